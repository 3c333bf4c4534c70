/*
 * Opens a prefilled Outlook support mail for the user to review and send. It attaches the log file
 * when present, sets recipients and a subject naming variablen.CncVersion, then shows the draft
 * without sending it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace renlaRel
{
    public class DisplayMail
    {
        /// <summary>
        /// Outlook wird aufgerufen
        /// </summary>
        public void DisplayOutlook()
        {

            Outlook.Application outlookApp = new Outlook.Application(); // Outlook starten

            Outlook.MailItem mailItem = outlookApp.CreateItem(Outlook.OlItemType.olMailItem);

            // Attaching only an existing log still yields a mail when no log was written.
            if (File.Exists(konstanten.Log_FileName))//Log Datei wird als Anhang angehängt.
            {
                mailItem.Attachments.Add(konstanten.Log_FileName, Outlook.OlAttachmentType.olEmbeddeditem, 1, "nc-control Logdatei");
            }
            mailItem.CC = "contact@mail.example";

            mailItem.To = "service@vendor.example";

            mailItem.Subject = "Support - Anfrage gemäß beiliegender Log - Datei (" + variablen.CncVersion + ")";
            ((Outlook._MailItem)mailItem).Display(System.Type.Missing);

        }
    }
}
