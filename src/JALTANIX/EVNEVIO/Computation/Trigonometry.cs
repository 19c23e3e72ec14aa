/*
 * Maps an angle to a point on one of two ellipses that share a centre at the outer rectangle's
 * (Width, Height), so the outer size serves both as radii and as centre offset, and the inner
 * rectangle's size gives the inner radii.
 */
using System;
using System.Windows;
using JALTANIX.EVNEVIO.Model;

namespace JALTANIX.EVNEVIO.Computation
{

    /// <summary>
    /// this is a geometric computation layer
    /// find external and internal points position
    /// </summary>
    public class Trigonometry
    {
        public static Point GetPointExternEllipse(Angle angle, Rect externEllipse)
        {
            Point externPoint = new Point();
            double x = Math.Cos(angle.Radians);
            double y = Math.Sin(angle.Radians);

            // Example: Width 100, Height 50, angle 0 gives (200, 50).
            externPoint.X = x * externEllipse.Width + externEllipse.Width;
            externPoint.Y = y * externEllipse.Height + externEllipse.Height;

            return externPoint;
        }
        public static Point GetPointInternEllipse(Angle angle, Rect externEllipse, Rect internEllipse)
        {
            Point internPoint = new Point();
            double x = Math.Cos(angle.Radians);
            double y = Math.Sin(angle.Radians);

            // Offset uses the outer size, so inner points stay centred with the outer ellipse.
            internPoint.X = x * internEllipse.Width + externEllipse.Width;
            internPoint.Y = y * internEllipse.Height + externEllipse.Height;

            return internPoint;
        }
    }
}
