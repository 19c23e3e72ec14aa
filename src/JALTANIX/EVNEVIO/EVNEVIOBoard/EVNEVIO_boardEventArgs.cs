using System;

namespace JALTANIX.EVNEVIO.EVNEVIOBoard
{
    /// <summary>
    /// Class containing the data received from the EVNEVIO board.
    /// </summary>
    public class EVNEVIO_boardEventArgs : EventArgs
    {
        /// <summary>
        /// Read-only once constructed; the text is kept exactly as given, null included.
        /// </summary>
        private string dataReceived;

        public string DataReceived
        {
            get { return this.dataReceived; }
        }

        public EVNEVIO_boardEventArgs(string dataReceived)
        {
            this.dataReceived = dataReceived;
        }
    }
}
