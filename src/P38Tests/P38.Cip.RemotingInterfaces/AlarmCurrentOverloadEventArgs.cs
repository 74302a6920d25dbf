/*
 * Carries two alarm flags to handlers of the AlarmCurrentOverload event; both are set once through
 * a constructor and are read-only afterwards.
 */
using System;

namespace Welmelio.P38.Cip.RemotingInterfaces
{
    [Serializable]
    public class AlarmCurrentOverloadEventArgs : EventArgs
    {
        /// <summary>
        /// The shorter constructors chain with false for each omitted flag, so the parameterless
        /// form reports Alarmed and AlarmCurrentOverload both as false.
        /// </summary>
        public AlarmCurrentOverloadEventArgs() : this(false) {}
        public AlarmCurrentOverloadEventArgs(bool alarmStatus) : this(alarmStatus, false) {}
        public AlarmCurrentOverloadEventArgs(bool alarmStatus, bool alarmOverloadStatus)
        {
            _alarmed             = alarmStatus;
            _alarmCurrentOverload = alarmOverloadStatus;
        }

        public bool Alarmed
        {
            get { return _alarmed; }
        }

        public bool AlarmCurrentOverload
        {
            get { return _alarmCurrentOverload; }
        }

        private bool _alarmed;
        private bool _alarmCurrentOverload;
    }
}
