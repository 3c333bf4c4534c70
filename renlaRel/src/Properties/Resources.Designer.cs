namespace renlaRel.Properties
{
    /// <summary>
    /// Zugriff auf die Ressourcen des Programms (Resources.resx).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("renlaRel.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// Auslieferzustand der grbl-Parameter der MF70, je Zeile ein $n=Wert.
        /// </summary>
        internal static string Factory_SetUp_MF70
        {
            get { return ResourceManager.GetString("Factory_SetUp_MF70", resourceCulture); }
        }
    }
}
