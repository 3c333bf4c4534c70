using System;

namespace renlaRel.Commands
{
    public class Reset : CommandBase
    {
        /// <summary>
        /// Einige Befehle (ctrl-x) können bzw. dürfen in den Tx-Puffer nur dann gelangen
        /// wenn der Arduino ok zum Empfang signalisiert: ]
        /// Wenn sich ein solcher Befehl im Tx-Puffer befindet und der Benutzer den Reset-Button
        /// drückt, bleibt der ctrl-x Befehl im Tx-Puffer gefangen bis der Arduino ok signalisiert
        /// Setzt man den ctrl-x Befehl mit der Eigenschaft, dass er sofort übertragen wird 
        /// (IsRealTime = true), so gelangt der ctrl-x Befehl auch im busy-Status des Arduinos
        /// sofort auf die Schnittstelle
        /// </summary>
        public Reset()
        {
            // 0x18 is ctrl-X, the soft reset.
            Instruction = new byte[] { 0x18 };
            InfoText = ">>> ctrl - X";
            IsRealTime = true;
        }
        public override void ParseReceivedData()
        {
            // Completion depends on the closing bracket of the greeting message that follows a
            // reset, not on ok.
            string receivedData = ConvertToString(ReceivedData).ToLower().Trim();
            if (receivedData.Contains("]"))
            {
                // The idle state and ok are set directly; no status string is parsed for them.
                IsReceivedDataComplete = true;
                ResponseStatus = CncResponseStatus.Ok; // "ok"
                MachineStatus = CncMachineStatus.Idle; // "Leerlauf"
            }
        }
    }
}
