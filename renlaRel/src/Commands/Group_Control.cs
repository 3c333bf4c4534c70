/*
 * Keeps a static Form1 reference set by Initialize; the class has no other state or behavior.
 */
using System.Windows.Forms;
using renlaRel;

namespace renlaRel.Commands
{
    public class Group_Control
    {
        private static Form1 velrotro_zugriff_Form1;

        public static void Initialize(Form1 velrotro_my_Form1)
        {
            velrotro_zugriff_Form1 = velrotro_my_Form1;
        }

        public Group_Control()
        { }
    }
}
