/*
 * Compares Resolution values by width and height only.
 */
using System.Collections.Generic;
using JALTANIX.EVNEVIO.Model;

namespace JALTANIX.EVNEVIO.Comparer
{
    class ResolutionComparer : IEqualityComparer<Resolution>
    {
        public bool Equals(Resolution x, Resolution y)
        {
            return x.Width == y.Width && x.Height == y.Height;
        }

        public int GetHashCode(Resolution resolution)
        {
           // Hash is width times height: 800x600 and 600x800 share 480000 yet remain unequal.
           return resolution.Width * resolution.Height;
        }
    }
}
