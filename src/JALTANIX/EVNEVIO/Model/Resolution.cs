/*
 * Holds a mutable width and height pair, compares two instances field by field, and formats them
 * as text such as 640x480.
 */
using System;
namespace JALTANIX.EVNEVIO.Model
{
    public class Resolution : IEquatable<Resolution>
    {
        private int width;
        private int height;

        public Resolution() { }
        public Resolution(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        /// <summary>
        /// Equal when both width and height match, so two separate 1280x720 instances compare
        /// equal.
        /// </summary>
        public bool Equals(Resolution resolution)
        {
            return this.width == resolution.width && this.height == resolution.height;
        }

        public override string ToString()
        {
            return this.width.ToString() + "x" + this.height.ToString();
        }
    }
}
