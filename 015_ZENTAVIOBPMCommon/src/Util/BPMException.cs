/*
 * Exception carrying an IsWarning flag, false unless the two-argument constructor sets it, which
 * callers can read to treat the message as a warning.
 */
using System;

namespace ZENTAVIO.BPM.Common.Util
{
    public class BPMException : Exception 
    {
        public bool IsWarning { get; private set; }

        public BPMException(string message) : base(message)
        {
            this.IsWarning = false;
        }

        public BPMException(string message, bool isWarning) : base(message)
        {
            this.IsWarning = isWarning;
        }
    }
}
