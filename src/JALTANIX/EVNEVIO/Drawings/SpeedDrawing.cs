/*
 * Draws a vertical gauge bitmap: an outlined box of the requested size with a bar filled up from
 * the bottom to the given percentage, in a highlight colour when selected. GetSpeed builds the
 * vector drawing in DrawSpeed and passes it to DrawingUtil to rasterise at the same width and
 * height.
 */
using System;
using System.Linq;
using JALTANIX.EVNEVIO.Configuration;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace JALTANIX.EVNEVIO.Drawings
{
    internal class SpeedDrawing
    {

        public BitmapSource GetSpeed(int width, int height, int percent, bool selected)
        {

            DrawingVisual drawingVisual = DrawSpeed(width, height, percent, selected);
            BitmapSource bitmapSource = DrawingUtil.CreateBitmapSource(width, height, drawingVisual);

            return bitmapSource;

        }

        private DrawingVisual DrawSpeed(int width, int height, int percent,bool selected)
        {

            // Draw line around.
            int penWidth = 5;

             // Draw colors
            Color emptyColor = Colors.Transparent;
            Color fillColor = Color.FromRgb(52,73,94);
            Color fillColorSelected = Color.FromRgb(26, 188, 156);
            Color lineColor = Color.FromRgb(236, 240, 241);

            // Draw rectangle
            Pen borderPen = new Pen(new SolidColorBrush(lineColor), penWidth);
            // The outer box has a transparent fill, so only its border shows.
            SolidColorBrush brushBox = new SolidColorBrush(emptyColor);
            SolidColorBrush brushPercent = new SolidColorBrush(fillColor);
            SolidColorBrush brushPercentSelected = new SolidColorBrush(fillColorSelected);

            // Drawing Group
            DrawingGroup speedDrawing = new DrawingGroup();
            System.Windows.Size rectAllSize = new System.Windows.Size(width,height);
            // All integer arithmetic. For height 200 and percent 50 the bar is 200*50/100-5 = 95
            // high and starts at y = 2+200-100 = 102, so it ends at 197, inside the border.
            // Math.Max keeps a size of 0 when the percentage is small or a side is under the pen
            // width, because Size rejects negative values.
            System.Windows.Size rectSize = new System.Windows.Size(Math.Max(0, width-penWidth), Math.Max(0, height*percent/100-penWidth));
            System.Windows.Point rectPos = new System.Windows.Point(penWidth/2, penWidth/2 + height - height * percent/100);

            RectangleGeometry geometryAllRect = new RectangleGeometry(new System.Windows.Rect(rectAllSize));
            RectangleGeometry geometryRect = new RectangleGeometry(new System.Windows.Rect(rectPos, rectSize));

            GeometryDrawing allSpeedGeoDrawing = new GeometryDrawing();
            allSpeedGeoDrawing.Brush = brushBox;
            allSpeedGeoDrawing.Pen = borderPen;
            allSpeedGeoDrawing.Geometry = geometryAllRect;

            GeometryDrawing geoDrawing = new GeometryDrawing();
            if (selected)
                geoDrawing.Brush = brushPercentSelected;
            else
                geoDrawing.Brush = brushPercent;

            geoDrawing.Geometry = geometryRect;

            // The outline is added first so the bar is drawn on top of it.
            speedDrawing.Children.Add(allSpeedGeoDrawing);
            speedDrawing.Children.Add(geoDrawing);

            DrawingVisual drawingVisual = new DrawingVisual();

            DrawingContext drawingContext = drawingVisual.RenderOpen();

            drawingContext.DrawDrawing(speedDrawing);

            drawingContext.Close();

            return drawingVisual;
        }



    }
}
