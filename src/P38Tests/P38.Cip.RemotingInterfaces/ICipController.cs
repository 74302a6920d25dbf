/*
 * Device controller contract that adds to IController's Start/Stop lifecycle: readings such as
 * voltages, firmware, hardware id, serial, PSU temperature and supply current; external alarm
 * state; overload and power-button events; and switches for USB power and two DVI ports. Each DVI
 * port has a read-only monitor type and two settable backlight level properties, plus one switch
 * for the port and one for its video.
 */
using System;

namespace Welmelio.P38.Cip.RemotingInterfaces
{
    public interface ICipController : IController
    {
        VoltageList         Voltage         { get; }
        FirmwareInformation FirmwareVersion { get; }
        byte                HardwareId      { get; }
        string              ProductSerial   { get; }
        float               PsuTemperature  { get; }
        bool                ExternalAlarmActivated     { get; }
        bool                ExternalAlarmCurrentOverload { get; }
        int                 SupplyCurrent   { get; }
        /// <summary>
        /// These events carry the event-argument classes in this namespace, so their data holds
        /// only the flags and millisecond counts those classes define.
        /// </summary>
        event EventHandler<AlarmCurrentOverloadEventArgs> AlarmCurrentOverload;
        event EventHandler<PowerButtonPressedEventArgs>   PowerButtonPressed;
        event EventHandler<PowerButtonReleasedEventArgs>  PowerButtonReleased;

        /// <summary>
        /// MonitorType also has None and Unknown, so callers must handle those as well as the two
        /// concrete monitor values.
        /// </summary>
        MonitorType DviPortDigitalAnalogueMonitorType { get; }

        float       DviPortDigitalAnalogueBacklightLevel { get; set; }

        float       DviPortDigitalAnalogueBacklightLevelConfigFile { get; set; }

        MonitorType DviPortDigitalOnlyMonitorType { get; }

        float       DviPortDigitalOnlyBacklightLevel { get; set; }

        float       DviPortDigitalOnlyBacklightLevelConfigFile { get; set; }

        void ClearAlarms();
        void TurnOnExternalAlarm();
        void EnablePowerButton();
        void EnableUsbPower(bool enabled);
        void EnableDviPortDigitalAnalogue(bool enabled);
        void EnableDviPortDigitalAnalogueVideo(bool enabled);
        void EnableDviPortDigitalOnly(bool enabled);
        void EnableDviPortDigitalOnlyVideo(bool enabled);
    }
}
