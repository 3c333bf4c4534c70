/*
 * Sends "$C" and sets variablen.Endstufe_ist_gesperrt from the reply. It becomes true when the
 * reply contains "MSG:Enabled", false when it contains "MSG:Disabled", and stays unchanged
 * otherwise.
 */
using System;
using System.Linq;

namespace renlaRel.Commands
{
    public class Enstufe_EinAus : CommandBase
    {
        public Enstufe_EinAus()
        {
            Instruction = ConvertToByteArray("$C" + EnvironmentExt.NewLine);
            InfoText = ">>> $C";
        }

        public override void ParseReceivedData()
        {
               base.ParseReceivedData();
                string receiv = ConvertToString(ReceivedData).ToLower();
                // A reply holding "]" also counts as complete, on top of the base class's own
                // check.
                IsReceivedDataComplete = IsReceivedDataComplete || receiv.Contains("]");
                
                // The text was lowercased above, so the search must ignore case. "Enabled" is
                // tested first and returns, so it wins if both words appear.
                if (receiv.IndexOf("MSG:Enabled", 0, StringComparison.InvariantCultureIgnoreCase) >= 0) {
                    variablen.Endstufe_ist_gesperrt = true; // Endstufe ist (noch) AUS!
                    return;
                }
                if  (receiv.IndexOf("MSG:Disabled", 0, StringComparison.InvariantCultureIgnoreCase) >= 0) 
                   {
                       variablen.Endstufe_ist_gesperrt = false; //Endstufe ist (schon) EIN!
                   }
        }
    }
}
