using System;

namespace JALTANIX.EVNEVIO.Model
{
    public class Angle
    {

        private int _degrees;
        private double _rad;
        /// <summary>
        /// Despite the name, this holds degrees per radian (about 57.2958), so dividing by it
        /// converts degrees to radians.
        /// </summary>
        private static double _GradToRad = 180/Math.PI;

        public double Radians
        {
            get { return _rad; }
        }

        public int Degrees
        {
            get { return _degrees; }
        }

        public Angle(int degrees)
        {
            _degrees = degrees;
            // Example: 90 degrees gives 90 / 57.2958, about 1.5708 radians.
            _rad = (double) degrees * 1/_GradToRad;
        }

    }

}
