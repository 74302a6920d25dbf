using System;
using System.Globalization;
using System.Text;

namespace Welmelio.P38.Cip.RemotingInterfaces
{
    /// <summary>
    /// Provides firmware version and device type information.
    /// </summary>
    [Serializable]
    public struct FirmwareInformation
    {
        /// <summary>
        /// Constructs an instance of <see cref="FirmwareInformation"/> class.
        /// </summary>
        /// <param name="versionToUse"><see cref="FirmwareInformation.VersionByte"/></param>
        /// <param name="deviceTypeToUse"><see cref="FirmwareInformation.DeviceType"/></param>
        public FirmwareInformation(byte versionToUse, FirmwareDeviceType deviceTypeToUse)
        {
            _versionByte = versionToUse;
            // The version byte counts tenths: 23 gives "2.3", 5 gives "0.5". Invariant culture
            // keeps the dot separator whatever the locale.
            _version     = (versionToUse / 10f).ToString("0.0", CultureInfo.InvariantCulture);
            _deviceType  = deviceTypeToUse;
        }

        /// <summary>
        /// Constructs an instance of <see cref="FirmwareInformation"/> class.
        /// </summary>
        public FirmwareInformation(byte versionToUse, int deviceType)
        {
            _versionByte = versionToUse;
            _version     = (versionToUse / 10f).ToString("0.0", CultureInfo.InvariantCulture);

            // Only this constructor checks the value; any undefined number becomes Unknown, while
            // the other constructor stores whatever enum value it is given.
            if (Enum.IsDefined(typeof (FirmwareDeviceType), deviceType))
            {
                _deviceType = (FirmwareDeviceType)deviceType;
            }
            else
            {
                _deviceType = FirmwareDeviceType.Unknown;
            }
        }

        /// <summary>
        /// Returns the raw firmware version byte.
        /// </summary>
        public byte VersionByte
        {
            get { return _versionByte; }
        }

        /// <summary>
        /// Returns the firmware version as version string.
        /// </summary>
        public string Version
        {
            get { return _version; }
        }

        /// <summary>
        /// Returns the firmware device type.
        /// </summary>
        public FirmwareDeviceType DeviceType
        {
            get {return _deviceType;}
        }

        /// <summary>
        /// Returns the firmware information as a string.
        /// </summary>
        /// <returns>String that provides the firmware information.</returns>
        public override string ToString()
        {
            var stringBuilder = new StringBuilder();

            // Prints the enum name, e.g. "P38 (v2.3)"; an undefined value from the first
            // constructor prints as its number.
            stringBuilder.Append(_deviceType);
            stringBuilder.Append(" (v");
            stringBuilder.Append(_version);
            stringBuilder.Append(")");

            return stringBuilder.ToString();
        }

        /// <summary>
        /// default(FirmwareInformation) leaves this null, so Version returns null and ToString
        /// gives "Unknown (v)".
        /// </summary>
        private string             _version;
        private byte               _versionByte;
        private FirmwareDeviceType _deviceType;
    }

    /// <summary>
    /// The possible device types.
    /// </summary>
    [Serializable]
    public enum FirmwareDeviceType
    {
        Unknown    = 0,
        Hammerhead = 1,
        Mako       = 2,
        Tiger      = 3,
        P38        = 4
    }
}
