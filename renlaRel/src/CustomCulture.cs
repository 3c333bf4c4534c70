/*
 * Switches the current thread to a point as decimal separator, keeping its other culture settings.
 */
namespace renlaRel
{
    public static class CustomCulture
    {
        public static void SetCommaToPoint()
        {
            // The clone is writable, while the current culture object may be read-only.
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture.Clone() as System.Globalization.CultureInfo;
            ci.NumberFormat.NumberDecimalSeparator = ".";

            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
        }

    }
}
