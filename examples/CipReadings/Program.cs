using System;
using Welmelio.P38.Cip.RemotingInterfaces;

namespace CipReadings
{
    /// <summary>
    /// Turns the raw readings that the P38 board reports into the values that cross the remoting boundary.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 5)
            {
                Console.WriteLine("Usage: CipReadings <firmware version byte> <device type code> <3.3V> <5V> <VIn> (rails in hundredths of a volt)");
                return 1;
            }

            // A device type code with no defined type gives Unknown rather than failing.
            var firmware = new FirmwareInformation(byte.Parse(args[0]), int.Parse(args[1]));
            // Rails are whole hundredths of a volt: 330 prints as 3.30.
            var voltages = new VoltageList(int.Parse(args[2]), int.Parse(args[3]), int.Parse(args[4]));

            Console.WriteLine(firmware);
            Console.WriteLine(voltages);
            return 0;
        }
    }
}
