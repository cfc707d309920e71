/*
 * Event arguments that carry one string of output text to event handlers.
 */
using System;

namespace TALTENIA.MineCraftController
{
    public class OutputEventArgs : EventArgs
    {
        public string Output = "";
        public OutputEventArgs(string output)
        {
            this.Output = output;
        }
    }
}
