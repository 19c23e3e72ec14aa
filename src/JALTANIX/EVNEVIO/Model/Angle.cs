using System;

namespace JALTANIX.EVNEVIO.Model
{
    public class Angle
    {

        private int _degrees;
        private double _rad;
        /// <summary>
        /// Degrees per radian (about 57.2958): dividing by it converts degrees to radians.
        /// </summary>
        private static double _DegreesPerRadian = 180/Math.PI;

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
            _rad = degrees / _DegreesPerRadian;
        }

    }

}
