using System;
using System.Linq;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Windows;

namespace JALTANIX.EVNEVIO.Sources.Helper
{
    class BitmapUtil
    {
        /// <summary>
        /// from a png resource create a bitmap
        /// </summary>
        /// <param name="name">name of the image</param>
        /// <returns>a bitmap</returns>
        public static BitmapSource FromImages(String name)
        {
            // The name is given without extension; ".png" is appended and the image is looked up
            // in the EVNEVIO assembly's Images folder.
            return new BitmapImage(new Uri(String.Format("pack://application:,,,/EVNEVIO;component/Images/{0}.png", name)));
        }

        /// <summary>
        /// From an uri create a bitmap resized
        /// </summary>
        /// <param name="uri">uri of the image</param>
        /// <param name="buttonSize">size of the image</param>
        /// <returns>bitmap image</returns>
        public static BitmapSource ResizeImage(String uri,int buttonSize)
        {
            ImageDrawing img = new ImageDrawing();
            img.ImageSource = new BitmapImage(new Uri(uri));
            // The image is stretched into a buttonSize square, so its aspect ratio is not kept.
            img.Rect = new Rect(new Size(buttonSize, buttonSize));
            DrawingVisual drawingVisual = new DrawingVisual();
            DrawingContext drawingContext = drawingVisual.RenderOpen();
            drawingContext.DrawDrawing(img);
            // The drawing content is only committed on Close, so it must come before the bitmap is
            // rendered.
            drawingContext.Close();
            BitmapSource bitmapSource = JALTANIX.EVNEVIO.Drawings.DrawingUtil.CreateBitmapSource(buttonSize, buttonSize, drawingVisual);
            return bitmapSource;
        }

        /// <summary>
        /// get the pixel located on x, y
        /// </summary>
        public static System.Windows.Media.Color GetPixel(BitmapSource bitmap, int x, int y)
        {
            // Only upper bounds are tested, in pixels; callers must pass non-negative coordinates.
            if ((y < bitmap.PixelHeight) && (x < bitmap.PixelWidth))
            {
                var crop = new CroppedBitmap(bitmap, new Int32Rect(x, y, 1, 1));
                // The bitmap must use four bytes per pixel laid out B, G, R, A (such as Bgra32).
                // The stride is one pixel's size because a single pixel is copied.
                byte[] pixels = new byte[bitmap.Format.BitsPerPixel / 8];
                crop.CopyPixels(pixels, (bitmap.Format.BitsPerPixel / 8), 0);
                return System.Windows.Media.Color.FromArgb(pixels[3], pixels[2], pixels[1], pixels[0]);
            }
            else
                return System.Windows.Media.Color.FromArgb(0, 0, 0, 0); // return tranparent when the pixel is off field     
        }

        /// <summary>
        /// Pixel belongs to the field ? for point x,y
        /// </summary>
        /// <param name="bitmap">behind image</param>
        /// <param name="x">x position</param>
        /// <param name="y">y position</param>
        /// <returns>true if not transparente</returns>
        public static bool IsInField(BitmapSource bitmap, int x, int y)
        {
            // No bounds test here: x and y must lie inside the bitmap, which must use the same
            // four-byte B, G, R, A layout. Only the alpha byte is read.
            var crop = new CroppedBitmap(bitmap, new Int32Rect(x, y, 1, 1));
            byte[] pixels = new byte[bitmap.Format.BitsPerPixel / 8];
            crop.CopyPixels(pixels, (bitmap.Format.BitsPerPixel / 8), 0);
            if (pixels[3] != 0) // alpha 0
                return true;
            return false;
        }
    }
}
