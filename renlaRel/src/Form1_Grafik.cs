/*
 * Renders a top-down preview of the G-code in g_code_fenster into a fresh bitmap on each call,
 * using the machine travel constants, the display settings in variablen and the active zero point
 * from aktiver_rb(). It draws in layers: background, optional bed frame, zero-point crosses, then
 * one line segment per motion line. Zero points must be drawn before the path because the path is
 * offset by the active point found in that loop. The finished bitmap then replaces the picture box
 * image.
 */
namespace renlaRel
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// The NC graphic of the form.
    public partial class Form1 : Form
    {
        /// <summary>
        /// Zeichnet die NC-Grafik neu in pictureBox1: Hintergrund, Maschinenbett, die sechs
        /// Nullpunkte und die XY-Bahn der G0/G1/G2/G3-Zeilen aus g_code_fenster. Gezeichnet wird in
        /// Maschinenkoordinaten (0 am oberen Ende, Verfahrweg ins Minus); die G-Code-Werte gelten
        /// absolut (G90) ab dem aktiven Nullpunkt, Bögen werden als gerade Strecke gezeichnet.
        /// Das Bett füllt die Box, mal grafik_zoom, verschoben um grafik_panX/Y.
        /// </summary>
        private void zeichne_gcode_aus_datei()
        {
            Bitmap bild = new Bitmap(pictureBox1.Width, pictureBox1.Height);
            // The smaller per-axis ratio makes both axes fit. For example, a 400×300 box with 200
            // mm by 100 mm of travel gives min(2, 3) = 2 px/mm before zoom.
            double massstab = Math.Min(bild.Width / konstanten.my_MF70_Verfahweg_x, bild.Height / konstanten.my_MF70_Verfahweg_y) * variablen.grafik_zoom;

            // Maschinenkoordinate (mm) in Bildpunkt, Y nach oben
            Func<double, double, PointF> punkt = (x, y) => new PointF(
                (float)((x + konstanten.my_MF70_Verfahweg_x) * massstab + variablen.grafik_panX),
                (float)(bild.Height - (y + konstanten.my_MF70_Verfahweg_y) * massstab - variablen.grafik_panY));

            using (Graphics g = Graphics.FromImage(bild))
            {
                g.Clear(variablen.grafik_color_hintergrund);

                if (variablen.grafik_bett_show)
                {
                    // Y = 0 is the bed's top edge, so (-travel_x, 0) is its top-left pixel, and
                    // the rectangle extends downward by the scaled Y travel.
                    PointF oben_links = punkt(-konstanten.my_MF70_Verfahweg_x, 0);
                    using (Pen stift = new Pen(variablen.grafik_color_bett, 2))
                    {
                        g.DrawRectangle(stift, oben_links.X, oben_links.Y,
                            (float)(konstanten.my_MF70_Verfahweg_x * massstab), (float)(konstanten.my_MF70_Verfahweg_y * massstab));
                    }
                }

                // Die Bahn beginnt im aktiven Nullpunkt; ohne gelesene Nullpunkte im Maschinennullpunkt
                double np_x = 0, np_y = 0;
                // The result is 1-based and is matched against i + 1. If no point matches, the
                // path stays at the machine origin.
                int aktiv = aktiver_rb();
                if (variablen.nps_gelesen)
                {
                    // Only the first six entries are used, even if NPs holds more.
                    for (int i = 0; i < variablen.NPs.Length && i < 6; i++)
                    {
                        bool ist_aktiv = (i + 1 == aktiv);
                        if (ist_aktiv)
                        {
                            np_x = variablen.NPs[i].X;
                            np_y = variablen.NPs[i].Y;
                        }
                        // The active point gets its own colour only while grafik_akt_NP_show is
                        // set. Otherwise it looks like the others.
                        Color farbe = (ist_aktiv && variablen.grafik_akt_NP_show) ? variablen.grafik_color_akt_NP : variablen.grafik_color_NPs;
                        if (variablen.grafik_NPs_show || (ist_aktiv && variablen.grafik_akt_NP_show))
                        {
                            PointF p = punkt(variablen.NPs[i].X, variablen.NPs[i].Y);
                            using (Pen stift = new Pen(farbe, 2))
                            {
                                // Each point is drawn as a 10-pixel cross centred on it.
                                g.DrawLine(stift, p.X - 5, p.Y, p.X + 5, p.Y);
                                g.DrawLine(stift, p.X, p.Y - 5, p.X, p.Y + 5);
                            }
                        }
                    }
                }

                #region Bahn

                Regex wort = new Regex(@"([GXYZ])\s*([-+]?[0-9]*\.?[0-9]+)", RegexOptions.IgnoreCase);
                // Motion is modal. Lines before the first G0–G3 are skipped, and later lines reuse
                // the last motion code.
                int bewegung = -1;
                double x_alt = 0, y_alt = 0, z = 0;
                using (Pen oben = new Pen(variablen.grafik_color_bahn_oben, 1))
                using (Pen unten = new Pen(variablen.grafik_color_bahn_unten, 1))
                {
                    foreach (string zeile in g_code_fenster.Lines)
                    {
                        // Kommentare in Klammern und nach ';' zählen nicht
                        string code = Regex.Replace(zeile.Split(';')[0], @"\([^)]*\)", "");
                        // Axes missing from a line keep their previous value.
                        double x_neu = x_alt, y_neu = y_alt;
                        bool hat_ziel = false;
                        foreach (Match m in wort.Matches(code))
                        {
                            // InvariantCulture makes '.' the decimal separator regardless of
                            // system locale.
                            double wert = double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture);
                            switch (char.ToUpper(m.Groups[1].Value[0]))
                            {
                                case 'G':
                                    // Other G codes, such as G90, leave the current motion
                                    // unchanged.
                                    if (wert == 0 || wert == 1 || wert == 2 || wert == 3)
                                    {
                                        bewegung = (int)wert;
                                    }
                                    break;
                                case 'X': x_neu = wert; hat_ziel = true; break;
                                case 'Y': y_neu = wert; hat_ziel = true; break;
                                case 'Z': z = wert; hat_ziel = true; break;
                            }
                        }
                        // Skipped lines also leave the start point of the next segment untouched.
                        if (!hat_ziel || bewegung < 0)
                        {
                            continue;
                        }
                        // Z carries over between lines and only selects the pen. Zero or positive
                        // counts as above the workpiece.
                        bool ist_oben = z >= 0;
                        if ((ist_oben && variablen.grafik_bahn_oben_show) || (!ist_oben && variablen.grafik_bahn_unten_show))
                        {
                            // G2/G3 end points are joined by a straight segment, offset by the
                            // active zero point.
                            g.DrawLine(ist_oben ? oben : unten, punkt(np_x + x_alt, np_y + y_alt), punkt(np_x + x_neu, np_y + y_neu));
                        }
                        x_alt = x_neu;
                        y_alt = y_neu;
                    }
                }

                #endregion Bahn
            }

            Image altes_bild = pictureBox1.Image;
            pictureBox1.Image = bild;
            // The old image is disposed only after the new one is assigned, so the box never holds
            // a disposed image.
            altes_bild?.Dispose();
        }
    }
}
