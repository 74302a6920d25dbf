/*
 * Monitor kinds, numbered implicitly from 0 to 3, with None at 2 and Unknown at 3.
 */
using System;

namespace Welmelio.P38.Cip.RemotingInterfaces
{
    [Serializable]
    public enum MonitorType
    {
        LorneviaDI10  = 0,
        LorneviaDI15,
        None,
        Unknown
    }
}
