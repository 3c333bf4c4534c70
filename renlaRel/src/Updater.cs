namespace renlaRel
{
    using System;
    using System.IO.Ports;

    /// The updater.
    class Updater
    {
        /// The isreachableuri.
        /// <param name="uriInput">The uriInput<see cref="string"/>.</param>
        public static bool IsReachableUri(string uriInput) 
        {
            bool test_url = false;

            // Fifteen seconds; any exception, including an invalid address, a timeout or an HTTP
            // error status, yields false.
            try
            {
                System.Net.WebRequest req = System.Net.WebRequest.Create(uriInput);
                req.Timeout = 15000;
                //make the request
                System.Net.WebResponse resp = req.GetResponse();
                test_url = true;
                resp.Close();
            }
            catch
            {
                test_url = false;
            }
            return test_url;
        }

        /// The version_vorhanden.
        public static bool version_vorhanden()
        {
            // The flag set here gates lese_version_txt, so this check must run first.
            if (Updater.IsReachableUri(variablen.url_version_file))
            {
                variablen.version_text_vorhanden = true;
                return true;
            } else {
                variablen.version_text_vorhanden = false;
                return false;
            }
        }

        /// The msi_vorhanden.
        public static bool msi_vorhanden()
        {
            // Uses lines two and three from lese_version_txt, so that method must run before this
            // one.
            if(Updater.IsReachableUri(variablen.url_version_zeile_2 + variablen.url_version_zeile_3))
            {
                return true;
            } else {
                return false;
            }
        }

        /// The lese_version_txt.
        public static void lese_version_txt()
        {   // die txt datei muss 4 Zeilen besitzen
            // Version\r\n  
            // url für msi\r\n
            // Datendateiname\r\n
            // reset?
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(variablen.url_version_file);
            // Sends an empty POST body, so ContentLength is set to zero.
            request.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
            request.Method = "POST"; // For posting data
            request.ContentLength = 0;
            if (variablen.version_text_vorhanden == true)
            {   // we are allowed to execute the following command
                using (System.Net.WebResponse resp = request.GetResponse())
                using (System.IO.Stream str = resp.GetResponseStream())
                using (System.IO.StreamReader sr = new System.IO.StreamReader(str, System.Text.Encoding.UTF8))
                    {
                        variablen.url_version_zeile_1 = sr.ReadLine(); // the first is the version
                        variablen.url_version_zeile_2 = sr.ReadLine(); // the second is the update msi url
                        variablen.url_version_zeile_3 = sr.ReadLine(); // the third the data msi url
                        variablen.url_version_zeile_merker = sr.ReadLine(); // the forth = reset?
                        // Lines after the third are appended to url_kommentar, each ending in
                        // CRLF; the comment text keeps growing if the method runs more than once.
                        while (variablen.url_version_zeile_merker != null)
                        {   // read all other kommentar lines
                            variablen.url_kommentar = variablen.url_kommentar + variablen.url_version_zeile_merker + "\r\n";
                            variablen.url_version_zeile_merker = sr.ReadLine();
                        }
                    }
            } else
            {   // no net
                // Placeholders without digits make Convert.ToInt32 throw in ist_die_version_neuer,
                // so that comparison must not run without a network.
                variablen.url_version_zeile_1 = "leer 1";    // Return the first is the version
                variablen.url_version_zeile_2 = "leer 2"; // Return the second is the update msi url
                variablen.url_version_zeile_3 = "leer 3"; // Return the third the data msi url
            }
        }

        /// The ist_die_version_neuer.
        /// <returns>The <see cref="bool"/>.</returns>
        public static bool ist_die_version_neuer()
        {
            // Dots are removed and the digits compared as one integer: 2.0.9 becomes 209 and 2.1.0
            // becomes 210. Part lengths must match across versions, since 2.0.10 becomes 2010.
            string eigene_version_text = variablen.Version.Replace(".",""); // we have 2.0.9
            string server_version_text = variablen.url_version_zeile_1.Replace(".", ""); // we schould have 2.0.9

            int eigene_version = System.Convert.ToInt32(eigene_version_text);
            // Only a strictly higher number counts as new; an equal version returns false.
            if (System.Convert.ToInt32(server_version_text) > eigene_version) {
                // Neue Version!
                return true;
            } else {
                // Keine neue Version
                return false;
            }
        }
    }
}
