namespace renlaRel
{
    using System;

    /// <summary>
    /// Rechenhilfen für Zeichnungen (Helfer im Tab Entwickler).
    /// </summary>
    public class zeichnen
    {
        /// <summary>
        /// Polarwinkel des Punktes (x, y) in Grad plus drehwinkel, zurückgeführt auf eine Teilung
        /// von 360 / anzSpitzen Grad; das Ergebnis liegt zwischen 0 und der Teilung.
        /// </summary>
        public static double winkel(double drehwinkel, double anzSpitzen, double x, double y)
        {
            double teilung = 360 / anzSpitzen;
            double winkel_grad = Math.Atan2(y, x) * 180 / Math.PI + drehwinkel;

            winkel_grad = winkel_grad % teilung;
            if (winkel_grad < 0)
            {
                winkel_grad = winkel_grad + teilung;
            }
            return winkel_grad;
        }
    }
}
