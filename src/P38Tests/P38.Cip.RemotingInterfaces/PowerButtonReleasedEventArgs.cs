/*
 * Event data for a power-button release, carrying only the hold time in milliseconds, set at
 * construction.
 */
using System;

namespace Welmelio.P38.Cip.RemotingInterfaces
{
    [Serializable]
    public class PowerButtonReleasedEventArgs : EventArgs
    {
        /// <summary>
        /// The parameterless form reports a hold time of 0.
        /// </summary>
        public PowerButtonReleasedEventArgs() : this(0) {}

        public PowerButtonReleasedEventArgs(int millisecondsButtonHeldFor)
        {
            _millisecondsButtonHeldFor = millisecondsButtonHeldFor;
        }

        public int MillisecondsButtonHeldFor
        {
            get { return _millisecondsButtonHeldFor; }
        }

        private int _millisecondsButtonHeldFor;
    }
}
