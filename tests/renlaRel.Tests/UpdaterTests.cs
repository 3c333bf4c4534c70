/*
 * Checks the updater's version check against a local HTTP server that answers every request with
 * the contents of a temporary file. The test points variablen.url_version_file at that server,
 * then calls version_vorhanden, lese_version_txt and ist_die_version_neuer in that order.
 * Rewriting the file between rounds changes what the next request returns.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace renlaRel.Tests
{
    public class UpdaterTests
    {
        /// <summary>Serves the file on 127.0.0.1 until stopped, answering every method.</summary>
        private static HttpListener Server(int port, string datei)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                // Close ends IsListening; the blocked GetContext then throws, and the catches
                // below let the loop re-check the flag and exit.
                while (listener.IsListening)
                {
                    try
                    {
                        var ctx = listener.GetContext();
                        // The file is read on each request, so a rewrite takes effect on the next
                        // call without restarting the server.
                        byte[] daten = File.ReadAllBytes(datei);
                        ctx.Response.ContentLength64 = daten.Length;
                        ctx.Response.OutputStream.Write(daten, 0, daten.Length);
                        ctx.Response.Close();
                    }
                    catch (HttpListenerException) { }
                    catch (System.ObjectDisposedException) { }
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static int FreierPort()
        {
            // Port 0 makes the OS choose a free loopback port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void Update_Pruefung_erkennt_neue_gleiche_und_fehlende_Version()
        {
            int port = FreierPort();
            variablen.url_version_file = "http://127.0.0.1:" + port + "/version.txt";
            string datei = Path.GetTempFileName();
            File.WriteAllText(datei, "2.1.0\r\nhttp://127.0.0.1:" + port + "/\r\nsetup.msi\r\nNeue Grafik\r\nFehler behoben\r\n");
            var server = Server(port, datei);
            try
            {
                // Cleared first, so the assertion below sees only the comment lines of this file,
                // from its fourth line on.
                variablen.url_kommentar = "";
                Assert.True(Updater.version_vorhanden());
                Updater.lese_version_txt();
                Assert.True(Updater.ist_die_version_neuer());
                Assert.Equal("Neue Grafik\r\nFehler behoben\r\n", variablen.url_kommentar);
                Assert.Equal("http://127.0.0.1:" + port + "/setup.msi", variablen.url_version_zeile_2 + variablen.url_version_zeile_3);

                // Writing the program's own version is expected to report no newer version.
                File.WriteAllText(datei, variablen.Version + "\r\nhttp://127.0.0.1:" + port + "/\r\nsetup.msi\r\n");
                Assert.True(Updater.version_vorhanden());
                Updater.lese_version_txt();
                Assert.False(Updater.ist_die_version_neuer());
            }
            finally
            {
                server.Close();
            }
            // Once the server is closed, nothing answers, so the version file is expected to be
            // absent.
            Assert.False(Updater.version_vorhanden());
            // Without the server the placeholders are no address: no installer, and no exception
            Updater.lese_version_txt();
            Assert.False(Updater.msi_vorhanden());
        }
    }
}
