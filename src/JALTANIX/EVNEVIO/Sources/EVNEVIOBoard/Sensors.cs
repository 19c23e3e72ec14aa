using System;

namespace JALTANIX.EVNEVIO.Sources.EVNEVIOBoard
{
    public class Sensors
    {
        #region attributes
        /// <summary>
        /// Green Letter state sent by the board
        /// </summary>
        public const char LETTER_GREEN = 'g';
        /// <summary>
        /// Orange Letter state sent by the board
        /// </summary>
        public const char LETTER_ORANGE = 'o';
        /// <summary>
        /// Red Letter state sent by the board
        /// </summary>
        public const char LETTER_RED = 'r';

        /// <summary>
        /// right sensor state sent when sensor detect an obstacle
        /// </summary>
        public const int STATE_RIGHT = 0;
        /// <summary>
        /// bottom sensor state sent when sensor detect an obstacle
        /// </summary>
        public const int STATE_BOTTOM = 2;
        /// <summary>
        /// /left sensor state sent when sensor detect an obstacle
        /// </summary>
        public const int STATE_LEFT = 4;
        /// <summary>
        /// top  sensor state sent when sensor detect an obstacle
        /// </summary>
        public const int STATE_TOP = 6;

        #endregion

        #region methods
        /// <summary>
        /// convert milliVolts to centimeters equivalent
        /// </summary>
        /// <param name="mv">milliVolts</param>
        /// <returns>the distance</returns>
        public static int MilliVoltsToCentimeters(int mv)
        {
            // Inverse linear fit: cm = 1 / (0.00005 * mv - 0.0106). Example: 400 mV gives 1 /
            // 0.0094, about 106 cm. At 212 mV the divisor is zero; Convert.ToInt32 throws
            // OverflowException on infinity.
            double i = 5 * Math.Pow(10, -5) * mv - 0.0106;
            return Convert.ToInt32(1 / i);
        }
        /// <summary>
        /// convert centimeters to milliVolts equivalent
        /// </summary>
        /// <param name="cm">centimeters</param>
        public static int CentimetersToMilliVolts(int cm)
        {
            // This is a separate fit, mv = 20215 / cm + 221.07, not an exact inverse of the method
            // above. Example: 100 cm gives 423 mV. cm = 0 yields infinity and Convert throws.
            double x = 1.0 / cm;
            return Convert.ToInt32(20215 * x + 221.07);
        }
        #endregion

    }
}
