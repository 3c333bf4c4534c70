/*
 * Reports the end of a streaming run: result status, info text, whether it was a test run, and the
 * row number of an error.
 */
using System;

namespace renlaRel.Commands {

	public class StreamingFinishedEventArgs : EventArgs {

        public CncResponseStatus Status { get; private set; }

        public string InfoText { get; private set; }

        public Boolean IsTesting { get; private set; }

        public int ErrorRowNumber { get; private set; }

        /// <summary>
        /// Leaves Status at 0, which is none of Ok, Error or None, and leaves InfoText null.
        /// </summary>
        public StreamingFinishedEventArgs()
            : base() { }

        public StreamingFinishedEventArgs(CncResponseStatus status,
                                          string infoText,
                                          Boolean isTesting,
                                          int errorRowNumber)
            : this()
        {
            Status = status;
            InfoText = infoText;
            IsTesting = isTesting;
            ErrorRowNumber = errorRowNumber;
        }

    } //</ StreamingFinishedEventArgs >
} //</ namespace >
