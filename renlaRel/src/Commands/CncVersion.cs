/*
 * Sends the "$I" query and, once the base parse marks the reply complete, stores the whole reply
 * text lowercased in variablen.CncVersion.
 */
using System;

namespace renlaRel.Commands
{
    public class CncVersion : CommandBase
    {
        public CncVersion()
            {
                Instruction = ConvertToByteArray("$I" + EnvironmentExt.NewLine);
                InfoText = ">>> $I";
            }
        public override void ParseReceivedData()
            {
                base.ParseReceivedData();

                if(IsReceivedDataComplete)
                {
                    variablen.CncVersion = ConvertToString(ReceivedData).ToLower();
                }
            }
    }
}
