/*
 * Immutable snapshot of three supply voltages in volts, for the 3.3 V rail, the 5 V rail and the
 * input. It is built from floats taken as they are, or from integer hundredths of a volt, and
 * ToString formats each value to two decimals.
 */
using System;
using System.Text;

namespace Welmelio.P38.Cip.RemotingInterfaces
{
    [Serializable]
    public struct VoltageList
    {
        public VoltageList(float voltage3p3toUse, float voltage5toUse, float voltageIntoUse)
        {
            _v3p3 = voltage3p3toUse;
            _v5   = voltage5toUse;
            _vIn  = voltageIntoUse;
        }

        /// <summary>
        /// Integer inputs are hundredths of a volt, so 330, 500 and 1200 become 3.3, 5.0 and 12.0.
        /// </summary>
        public VoltageList(int voltage3p3toUse, int voltage5toUse, int voltageIntoUse)
        {
            _v3p3 = voltage3p3toUse / 100f;
            _v5   = voltage5toUse   / 100f;
            _vIn  = voltageIntoUse  / 100f;
        }

        public float Voltage3p3
        {
            get { return _v3p3; }
        }
        
        public float Voltage5
        {
            get { return _v5; }
        }

        public float VoltageIn
        {
            get { return _vIn; }
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.Append("3.3V = ");
            // "0.00" uses the current culture, so the decimal separator can change; 3.3 may print
            // as 3,30.
            stringBuilder.Append(_v3p3.ToString("0.00"));
            stringBuilder.Append(", 5V = ");
            stringBuilder.Append(_v5.ToString("0.00"));
            stringBuilder.Append(", VIn = ");
            stringBuilder.Append(_vIn.ToString("0.00"));

            return stringBuilder.ToString();
        }

        private float _v3p3;
        private float _v5;
        private float _vIn;
    }
}
