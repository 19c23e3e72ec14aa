using System.IO.Ports;

/// <summary>
/// Class containing fonctions to get COM ports available on the machine.
/// </summary>

namespace JALTANIX.EVNEVIO.IO
{
    internal class COMPorts
    {
        /// <summary>
        /// Get the number of COM ports.
        /// </summary>
        public static int GetNbPortsCom()
        {
            // Each call asks the system again, so the count may differ from a later GetPortsCom
            // result.
            return SerialPort.GetPortNames().Length;
        }

        /// <summary>
        /// Get list if the COMs ports.
        /// </summary>
        public static string[] GetPortsCom()
        {
            return SerialPort.GetPortNames();
        }
    }
}
