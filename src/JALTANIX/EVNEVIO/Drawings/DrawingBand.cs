/*
 * Renders a filled, black-outlined rectangle as a bitmap whose fill colour shows a zone state.
 * Colours, opacity and outline width come from the shared Config and the orange-zone switch from
 * ConfigSensors, both captured as references when the object is built. The vector drawing is
 * turned into pixels by DrawingUtil.CreateBitmapSource.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using JALTANIX.EVNEVIO.Configuration;
using JALTANIX.EVNEVIO.Exceptions;
using JALTANIX.EVNEVIO.Sources;
using JALTANIX.EVNEVIO.Values;
namespace JALTANIX.EVNEVIO.Drawings
{
    class DrawingBand
    {
        Config _config;
        ConfigSensors _configSensors;
        public DrawingBand()
        {
            _config = Config.GetConfig();
            _configSensors = ConfigSensors.GetConfig();
        }

        public BitmapSource GetBand(int width, int height)
        {

            // Defaults to state 'g', which reaches the green branch like any character other than
            // 'r' or an allowed 'o'.
            return GetBand(width, height, 'g');
        }

        /// <summary>
        /// Méthode qui dessine visuellement un rectangle dont on spécifie la taille en paramètre. Le rendu est une Bitmap Source (Image)
        /// </summary>
        public BitmapSource GetBand(int width, int height, char state)
        {
            RectangleGeometry rectangleGeometry = new RectangleGeometry(new Rect(new Size(width, height)));
            

            System.Windows.Media.Color drawingColor;

            GeometryDrawing drawing = new GeometryDrawing();

            Pen p = new Pen(new SolidColorBrush(Colors.Black), _config.POINT);


            
            // 'r' is always red; 'o' is orange only while DisplayOrangeZones is true and is
            // otherwise drawn green like every other state.
            if (state == 'r')
            {
                drawingColor = _config.COLOR_RED;
                // Color is a value type, so setting A alters only this local copy and leaves the
                // configured colour untouched.
                drawingColor.A = (byte)_config.OPACITY;
                SolidColorBrush newBrush = new SolidColorBrush(drawingColor);
                drawing.Brush = newBrush;
            }
            else if (state == 'o' && _configSensors.DisplayOrangeZones)
            {
                drawingColor = _config.COLOR_ORANGE;
                drawingColor.A = (byte)_config.OPACITY;
                SolidColorBrush newBrush = new SolidColorBrush(drawingColor);
                drawing.Brush = newBrush;
            }
            else
            {
                drawingColor = _config.COLOR_GREEN;
                drawingColor.A = (byte)_config.OPACITY;
                SolidColorBrush newBrush = new SolidColorBrush(drawingColor);
                drawing.Brush = newBrush;
            }

            drawing.Pen = p;
            drawing.Geometry = rectangleGeometry;
            DrawingVisual drawingVisual = new DrawingVisual();

            DrawingContext drawingContext = drawingVisual.RenderOpen();
            drawingContext.DrawDrawing(drawing);
            // Close commits the recorded drawing to the visual; it has to come before the visual
            // is rendered into the bitmap.
            drawingContext.Close();
			
            BitmapSource bitmap = DrawingUtil.CreateBitmapSource(width, height, drawingVisual);

            return bitmap;
        }
    }
}
