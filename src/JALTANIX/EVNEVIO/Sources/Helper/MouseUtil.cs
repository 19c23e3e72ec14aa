using System.Windows;

namespace JALTANIX.EVNEVIO.Sources.Helper
{
    class MouseUtil
    {
        /// <summary>
        /// percent positions in EVNEVIO
        /// </summary>
        /// <param name="mousePoint">mouse position</param>
        /// <returns>true is good</returns>

        public static bool IsValidPoint(Point mousePoint)
        {
            // Zero is accepted here, unlike the element overload, which needs strictly positive
            // coordinates.
            if ((mousePoint.X >= 0) && (mousePoint.Y >= 0))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// percent positions in EVNEVIO
        /// </summary>
        /// <param name="mousePoint">mouse position</param>
        /// <param name="element">element where the mouse point came</param>
        /// <returns>true is good</returns>
        public static bool IsValidPoint(Point mousePoint, FrameworkElement element)
        {
            // The point must be relative to the element. The right and bottom edges count as
            // inside but zero does not, and a hidden or collapsed element always rejects.
            if ((mousePoint.X > 0) && (mousePoint.Y > 0)
                && (mousePoint.X <= element.ActualWidth) && (mousePoint.Y <= element.ActualHeight)
                && (element.Visibility == Visibility.Visible))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
