/*
 * Event data that holds one received text line, passed in at construction and read back through
 * DataReceived.
 */
using System;

namespace EVNEVIO
{
    public class EVNEVIO_boardEventArgs : EventArgs
    {
        private String dataReceived;

        public String DataReceived
        {
            get
            {
                return dataReceived;
            }
        }

        public EVNEVIO_boardEventArgs(String dataReceived)
        {
            this.dataReceived = dataReceived;
        }
    }
}
