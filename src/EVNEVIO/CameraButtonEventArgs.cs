/*
 * Event data that carries one Config.ButtonCameraState, set once by the constructor and readable
 * only through the State property.
 */
using System;
using System.Windows.Forms;

using DirectX.Capture;

namespace EVNEVIO
{
    public class CameraButtonEventArgs : EventArgs
    {
        private Config.ButtonCameraState state;

        public Config.ButtonCameraState State
        {
            get
            {
                return state;
            }
        }

        public CameraButtonEventArgs(Config.ButtonCameraState state)
        {
            this.state = state;
        }
    }
}
