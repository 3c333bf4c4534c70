/*
 * Carries the controller parameters as a dictionary keyed by number. It hands over the dictionary
 * it was given.
 */
using System.Collections.Generic;

namespace renlaRel.Commands
{
    public class ParameterAusCncReceivedEventArgs
    {
        public ParameterAusCncReceivedEventArgs(Dictionary<int, string> parameter)
        {
            Parameter = parameter;
        }

        public Dictionary<int, string> Parameter { get; }
    }
}
