/*
 * Renders a square arrow icon as a bitmap. It picks a red, orange or green image from the state
 * character and rotates it to face the requested orientation. The configuration objects are read
 * once in the constructor. Each call takes its size from the ellipse width and its orange rule
 * from the sensor settings, composes the image on a DrawingVisual, and hands it to DrawingUtil to
 * rasterise.
 */
using System;
using JALTANIX.EVNEVIO.Configuration;
using JALTANIX.EVNEVIO.Values;
using System.Drawing;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace JALTANIX.EVNEVIO.Drawings
{
    internal class Drawing4Directions
    {

        private static readonly string arrowRed = "/Images/arrow_red.png";
        private static readonly string arrowOrange = "/Images/arrow_orange.png";
        private static readonly string arrowGreen = "/Images/arrow_green.png";

        private Config _config;
        private ConfigSensors _configSensors;
        private JALTANIX.Logging.Logger _logger;

        public Drawing4Directions()
	    {
            _config = Config.GetConfig();
            _configSensors = ConfigSensors.GetConfig();
            _logger = new JALTANIX.Logging.Logger(GetType());
	    }

        public BitmapSource GetDirection(JALTANIX.EVNEVIO.Configuration.Orientation orientation)
        {
            // Defaults to state 'g', which falls through to the green arrow.
            return GetDirection(orientation, 'g');
        }

        public BitmapSource GetDirection(JALTANIX.EVNEVIO.Configuration.Orientation orientation, char state)
        {
            // Rotation horaire.
            RotateTransform rotateTransform = new RotateTransform();
            
            ImageDrawing arrowDrawing = new ImageDrawing();

            // Only 'r' gives red. 'o' gives orange only while orange zones are displayed; any
            // other character, or 'o' with orange zones off, gives green.
            if(state == 'r')
                arrowDrawing.ImageSource = new BitmapImage(new Uri(Constants.DIRECTORY_PATH + arrowRed, UriKind.Relative));
            else if (state == 'o' && _configSensors.DisplayOrangeZones)
                arrowDrawing.ImageSource = new BitmapImage(new Uri(Constants.DIRECTORY_PATH + arrowOrange, UriKind.Relative));
            else
                arrowDrawing.ImageSource = new BitmapImage(new Uri(Constants.DIRECTORY_PATH + arrowGreen, UriKind.Relative));

            int width = _config.EllipseWidth;
            // Height also takes EllipseWidth, so the image is square and the width/height swaps
            // below leave the rect unchanged. For 40 the rotation centre is (20, 20), while an odd
            // 41 truncates to 20.
            int height = _config.EllipseWidth;
            arrowDrawing.Rect = new Rect(new System.Windows.Size(width, height));

            // Rotate for the orientation
            if (orientation == JALTANIX.EVNEVIO.Configuration.Orientation.LEFT)
            {
                // A negative angle turns anticlockwise, so -90 points the arrow left. An
                // orientation matching none of the three tests keeps angle 0 and draws the image
                // as loaded.
                rotateTransform.Angle = -90;
                rotateTransform.CenterX = width/2;
                rotateTransform.CenterY = height/2;

                arrowDrawing.Rect = new Rect(new System.Windows.Size(height, width));
            }

            if (orientation == JALTANIX.EVNEVIO.Configuration.Orientation.BOTTOM)
            {
                rotateTransform.Angle = 180;
                rotateTransform.CenterX = width/2;
                rotateTransform.CenterY = height/2;

                arrowDrawing.Rect = new Rect(new System.Windows.Size(width, height));
            }

            if (orientation == JALTANIX.EVNEVIO.Configuration.Orientation.RIGHT)
            {
                rotateTransform.Angle = 90;
                rotateTransform.CenterX = height/2;
                rotateTransform.CenterY = width/2;

                arrowDrawing.Rect = new Rect(new System.Windows.Size(height, width));
            }

            // Composition

            DrawingVisual drawingVisual = new DrawingVisual();

            DrawingContext drawingContext = drawingVisual.RenderOpen();

            // The transform must be pushed before DrawDrawing, since it only affects content drawn
            // after it.
            drawingContext.PushTransform(rotateTransform);
            drawingContext.DrawDrawing(arrowDrawing);

            // Closing the context commits the drawing to the visual, which has to happen before
            // the visual is rendered to a bitmap.
            drawingContext.Close();

            BitmapSource bitmapSource = DrawingUtil.CreateBitmapSource(width, height, drawingVisual);

            return bitmapSource;
        }


    }
}
