/*
 * Event data for a power-button press: milliseconds left until shutdown and milliseconds the
 * button has been held, both fixed at construction and read-only afterwards.
 */
using System;

namespace Welmelio.P38.Cip.RemotingInterfaces
{
    [Serializable]
    public class PowerButtonPressedEventArgs : EventArgs
    {
        /// <summary>
        /// The parameterless form reports zero for both times.
        /// </summary>
        public PowerButtonPressedEventArgs() : this(0, 0) {}

        public PowerButtonPressedEventArgs(int millisecondsUntilShutdown, int millisecondsButtonHeldFor)
        {
            _millisecondsUntilShutdown = millisecondsUntilShutdown;
            _millisecondsButtonHeldFor = millisecondsButtonHeldFor;
        }

        public int MillisecondsUntilShutdown
        {
            get { return _millisecondsUntilShutdown; }
        }

        public int MillisecondsButtonHeldFor
        {
            get { return _millisecondsButtonHeldFor; }
        }

        private int _millisecondsUntilShutdown;
        private int _millisecondsButtonHeldFor;
    }
}
