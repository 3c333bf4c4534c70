// Stand-in (Attrappe) für den Update-Server des Herstellers: ein kleiner HTTP-Server auf
// 127.0.0.1, der die Dateien eines Ordners ausliefert (version.txt, msi), auf GET, HEAD und POST
// gleich (Updater holt version.txt per POST). Fehlt die Datei, antwortet er 404.
// Aufruf: mono UpdateServer.exe <ordner> [port], Port vorgegeben 8765; läuft bis Strg+C.
using System;
using System.IO;
using System.Net;

namespace UpdateServer
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 1 || !Directory.Exists(args[0]))
            {
                Console.Error.WriteLine("Aufruf: mono UpdateServer.exe <ordner> [port]   (Port vorgegeben 8765)");
                return 1;
            }
            string ordner = Path.GetFullPath(args[0]).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            int port = args.Length > 1 ? int.Parse(args[1]) : 8765;

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Update-Server: http://127.0.0.1:" + port + "/ liefert " + ordner + " (Strg+C beendet)");

            while (true)
            {
                HttpListenerContext kontext = listener.GetContext();
                try
                {
                    Beantworten(kontext, ordner);
                }
                catch (Exception ex)
                {
                    // Ein abgebrochener Client beendet den Server nicht.
                    Console.Error.WriteLine("Fehler: " + ex.Message);
                }
            }
        }

        private static void Beantworten(HttpListenerContext kontext, string ordner)
        {
            HttpListenerRequest anfrage = kontext.Request;
            HttpListenerResponse antwort = kontext.Response;

            // Ein mitgeschickter Inhalt (POST) wird gelesen und verworfen.
            if (anfrage.HasEntityBody)
            {
                anfrage.InputStream.CopyTo(Stream.Null);
            }

            string pfad = Path.GetFullPath(Path.Combine(ordner, Uri.UnescapeDataString(anfrage.Url.AbsolutePath).TrimStart('/')));
            bool erlaubt = anfrage.HttpMethod == "GET" || anfrage.HttpMethod == "HEAD" || anfrage.HttpMethod == "POST";
            // Nur Dateien innerhalb des Ordners, kein Ausbruch mit "..".
            bool gefunden = pfad.StartsWith(ordner, StringComparison.Ordinal) && File.Exists(pfad);

            antwort.StatusCode = !erlaubt ? 405 : gefunden ? 200 : 404;
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + anfrage.HttpMethod + " " + anfrage.Url.AbsolutePath + " -> " + antwort.StatusCode);
            if (antwort.StatusCode == 200)
            {
                byte[] inhalt = File.ReadAllBytes(pfad);
                antwort.ContentType = pfad.EndsWith(".txt", StringComparison.OrdinalIgnoreCase) ? "text/plain; charset=utf-8" : "application/octet-stream";
                antwort.ContentLength64 = inhalt.Length;
                if (anfrage.HttpMethod != "HEAD")
                {
                    antwort.OutputStream.Write(inhalt, 0, inhalt.Length);
                }
            }
            antwort.Close();
        }
    }
}
