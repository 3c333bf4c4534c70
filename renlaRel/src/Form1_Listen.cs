/*
 * Keeps the DXF elements in static, public lists on Form1 and defines the plain record classes
 * those lists hold: one master entry type used by both master lists, and one type each for lines,
 * circles, arcs and points. Because the lists are static, every Form1 instance and any other code
 * in the assembly see and change the same contents for the life of the process. Each record's
 * constructor copies its arguments unchanged into same-named public fields with no checks, so the
 * code that builds the entries must keep them consistent with one another.
 */
namespace renlaRel
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// The DXF element lists of the form.
    public partial class Form1 : Form
    {
        /// The logger.
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        /// The master list of all DXF elements.
        public static List<Form1.dxfMaster> dxfMaster1 = new List<Form1.dxfMaster>();

        /// The list of lines.
        public static List<Form1.dxfLine> dxfLine1 = new List<Form1.dxfLine>();

        /// The list of circles.
        public static List<Form1.dxfCircle> dxfCircle1 = new List<Form1.dxfCircle>();

        /// The list of arcs.
        public static List<Form1.dxfArc> dxfArc1 = new List<Form1.dxfArc>();

        /// The list of points.
        public static List<Form1.dxfPunkt> dxfPunkt1 = new List<Form1.dxfPunkt>();

        /// The second master list.
        public static List<Form1.dxfMaster> dxfMaster2 = new List<Form1.dxfMaster>();

        /// The dxf master entry.
        public class dxfMaster
        {
            public int lfdnr;
            public int referenz;
            public string art;
            public string art_partner_anfang;
            public string art_partner_ende;
            public int nr_partner_anfang;
            public int nr_partner_ende;
            public int kontur_nr;
            public bool swap;
            public bool ist_in_cnc;
            /// <summary>
            /// element_type is a raw int that nothing in this class ties to the string in art, so
            /// the two can disagree if callers set them differently.
            /// </summary>
            public int element_type;
            public bool anfang_verbunden;
            public bool ende_verbunden;
            public int nr_in_kontur;

            /// <summary>
            /// The parameter order differs from the field order because swap comes before kontur_nr
            /// here, so a positional call such as new dxfMaster(1, 2, a, b, c, 3, 4, true, 5, ...)
            /// stores true in swap and 5 in kontur_nr.
            /// </summary>
            public dxfMaster(int lfdnr, int referenz, string art, string art_partner_anfang, string art_partner_ende, int nr_partner_anfang, int nr_partner_ende, bool swap, int kontur_nr, bool ist_in_cnc, int element_type, bool anfang_verbunden, bool ende_verbunden, int nr_in_kontur)
            {
                this.lfdnr = lfdnr;
                this.referenz = referenz;
                this.art = art;
                this.art_partner_anfang = art_partner_anfang;
                this.art_partner_ende = art_partner_ende;
                this.nr_partner_anfang = nr_partner_anfang;
                this.nr_partner_ende = nr_partner_ende;
                this.swap = swap;
                this.kontur_nr = kontur_nr;
                this.ist_in_cnc = ist_in_cnc;
                this.element_type = element_type;
                this.anfang_verbunden = anfang_verbunden;
                this.ende_verbunden = ende_verbunden;
                this.nr_in_kontur = nr_in_kontur;
            }
        }

        /// The dxf line.
        public class dxfLine
        {
            public int lfdnr;
            public int referenz;
            public int speedXY;
            public int speedZ;
            public double x1;
            public double y1;
            public double x2;
            public double y2;
            public double zhoch;
            public double ztief;
            public string layer;

            /// <summary>
            /// speedXY and speedZ are declared first among the fields but come last here, so
            /// positional callers must pass x1, y1, x2, y2, layer, zhoch, ztief, speedXY, speedZ in
            /// that order.
            /// </summary>
            public dxfLine(int lfdnr, int referenz, double x1, double y1, double x2, double y2, string layer, double zhoch, double ztief, int speedXY, int speedZ)
            {
                this.lfdnr = lfdnr;
                this.referenz = referenz;
                this.x1 = x1;
                this.y1 = y1;
                this.x2 = x2;
                this.y2 = y2;
                this.layer = layer;
                this.zhoch = zhoch;
                this.ztief = ztief;
                this.speedXY = speedXY;
                this.speedZ = speedZ;
            }
        }

        /// The dxf circle.
        public class dxfCircle
        {
            public int lfdnr;
            public int referenz;
            public int speedXY;
            public int speedZ;
            public double mpx;
            public double mpy;
            public double radius;
            public double zhoch;
            public double ztief;
            public string layer;

            /// <summary>
            /// The trailing order is the same as for dxfLine: layer, zhoch, ztief, speedXY, speedZ.
            /// The radius is stored as given, so zero or negative values are accepted.
            /// </summary>
            public dxfCircle(int lfdnr, int referenz, double mpx, double mpy, double radius, string layer, double zhoch, double ztief, int speedXY, int speedZ)
            {
                this.lfdnr = lfdnr;
                this.referenz = referenz;
                this.mpx = mpx;
                this.mpy = mpy;
                this.radius = radius;
                this.layer = layer;
                this.zhoch = zhoch;
                this.ztief = ztief;
                this.speedXY = speedXY;
                this.speedZ = speedZ;
            }
        }

        /// The dxf arc.
        public class dxfArc
        {
            public int lfdnr;
            public int referenz;
            public int speedXY;
            public int speedZ;
            public double mpx;
            public double mpy;
            /// <summary>
            /// The angles are kept exactly as passed, with no range check or normalization.
            /// </summary>
            public double startwinkel;
            public double endewinkel;
            public double radius;
            public double zhoch;
            public double ztief;
            public double x1;
            public double y1;
            public double x2;
            public double y2;
            public string layer;

            /// <summary>
            /// The centre, radius, angles and the two points x1, y1, x2, y2 all come from the
            /// caller, and nothing here derives one from another, so they agree only if the caller
            /// computed them consistently. In the parameter list, radius follows the angles and
            /// comes before x1.
            /// </summary>
            public dxfArc(int lfdnr, int referenz, double mpx, double mpy, double startwinkel, double endewinkel, double radius, double x1, double y1, double x2, double y2, string layer, double zhoch, double ztief, int speedXY, int speedZ)
            {
                this.lfdnr = lfdnr;
                this.referenz = referenz;
                this.mpx = mpx;
                this.mpy = mpy;
                this.startwinkel = startwinkel;
                this.endewinkel = endewinkel;
                this.x1 = x1;
                this.y1 = y1;
                this.x2 = x2;
                this.y2 = y2;
                this.radius = radius;
                this.layer = layer;
                this.zhoch = zhoch;
                this.ztief = ztief;
                this.speedXY = speedXY;
                this.speedZ = speedZ;
            }
        }

        /// The dxf point.
        public class dxfPunkt
        {
            /// <summary>
            /// Unlike the other element types, a point carries no referenz, speeds or Z values.
            /// </summary>
            public int lfdnr;
            public double px;
            public double py;
            /// <summary>
            /// bulg is only stored next to the point and is not applied to px or py here.
            /// </summary>
            public double bulg;
            public string layer;

            /// <summary>
            /// The parameters follow the field order: lfdnr, px, py, bulg, layer.
            /// </summary>
            public dxfPunkt(int lfdnr, double px, double py, double bulg, string layer)
            {
                this.lfdnr = lfdnr;
                this.px = px;
                this.py = py;
                this.bulg = bulg;
                this.layer = layer;
            }
        }
    }
}
