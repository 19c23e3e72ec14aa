/*
 * Rasterises a WPF DrawingVisual into a new RenderTargetBitmap of the requested pixel size in
 * premultiplied 32-bit BGRA format; DrawingBand uses it to turn its rectangle into an image.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Ink;
using System.Windows.Controls;
using JALTANIX.EVNEVIO.Configuration;
using JALTANIX.EVNEVIO.Sources;
using JALTANIX.EVNEVIO.Values;
using JALTANIX.EVNEVIO.Exceptions;


namespace JALTANIX.EVNEVIO.Drawings
{
    class DrawingUtil
    {
        public static BitmapSource CreateBitmapSource(int width, int height, DrawingVisual drawingVisual)
        {
            RenderTargetBitmap bitmap = new RenderTargetBitmap(width, height, 0, 0, PixelFormats.Pbgra32);
            bitmap.Render(drawingVisual);
            return bitmap;
        }
    }
}
