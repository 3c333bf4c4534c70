/*
 * Carries one piece of received controller text, unchanged, to event handlers.
 */
namespace renlaRel.Commands
{
    public class RawDataReceivedEventArgs
    {
        public RawDataReceivedEventArgs(string rawData)
        {
            RawData = rawData;
        }

        public string RawData { get; }
    }
}
