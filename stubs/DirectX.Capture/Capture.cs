// Stand-in for the DirectX.Capture webcam library (the camera is a device that can't be had
// here). It offers one video input device, and CaptureFrame makes a plain frame of FrameSize.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DirectX.Capture
{
    public class Filter
    {
        public readonly string Name;

        public Filter(string name)
        {
            Name = name;
        }
    }

    public class FilterCollection : List<Filter>
    {
    }

    public class Filters
    {
        public readonly FilterCollection VideoInputDevices = new FilterCollection { new Filter("Stand-in camera") };
    }

    public class Capture : IDisposable
    {
        public delegate void FrameCapHandler(PictureBox Frame);
        public event FrameCapHandler FrameCaptureComplete;

        public double FrameRate;
        public Size FrameSize = new Size(640, 480);
        public Control PreviewWindow;
        private bool disposed;

        public Capture(Filter videoDevice, Filter audioDevice)
        {
            if (videoDevice == null)
                throw new ArgumentNullException("videoDevice");
        }

        /// <summary>
        /// Grabs one frame into the preview PictureBox and hands that box to FrameCaptureComplete.
        /// </summary>
        public void CaptureFrame()
        {
            if (disposed)
                throw new ObjectDisposedException("Capture");
            PictureBox preview = (PictureBox)PreviewWindow;
            Bitmap frame = new Bitmap(FrameSize.Width, FrameSize.Height);
            using (Graphics g = Graphics.FromImage(frame))
                g.Clear(Color.DimGray);
            Image old = preview.Image;
            preview.Image = frame;
            if (old != null)
                old.Dispose();
            if (FrameCaptureComplete != null)
                FrameCaptureComplete(preview);
        }

        public void DisposeCapture()
        {
            disposed = true;
        }

        public void Close()
        {
            disposed = true;
        }

        public void Dispose()
        {
            disposed = true;
        }
    }
}
