namespace renlaRel
{
    using System.Windows.Forms;
    using Utilities.GUI;
    using System.IO.Ports;

    /// The Parameter_EEProm.
    internal class Parameter_EEProm
    {
        /// The zg_Form1.
        static Form1 zg_Form1 ;
        
        /// The Initialize.
        /// <param name="velrotro_my_Form1">The velrotro_my_Form1<see cref="Form1"/>.</param>
        public static void Initialize(Form1 velrotro_my_Form1) 
        { 
            // Stores the form in a static field, so a later call replaces the earlier reference.
            zg_Form1 = velrotro_my_Form1; 
        }
    }
}
