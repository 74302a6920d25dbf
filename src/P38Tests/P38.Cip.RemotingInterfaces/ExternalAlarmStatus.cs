/*
 * Immutable pair of external alarm flags, activated and tripped, both set once through the
 * constructor.
 */
using System;

namespace Welmelio.P38.Cip.RemotingInterfaces
{
    /// <summary>
    /// As a struct, default(ExternalAlarmStatus) leaves both flags false without running the
    /// two-argument constructor.
    /// </summary>
    [Serializable]
    public struct ExternalAlarmStatus
    {
        public ExternalAlarmStatus(bool isItActivated, bool isItTripped)
        {
            _activated = isItActivated;
            _tripped   = isItTripped;
        }

        public bool Activated
        {
            get { return _activated; }
        }

        public bool Tripped
        {
            get { return _tripped; }
        }

        private bool _activated;
        private bool _tripped;
    }
}
