/*
 * Supplies a fixed set of eight arcs whose bounds chain end to start around one full turn.
 */
using System.Collections.Generic;

namespace JALTANIX.EVNEVIO.Model
{

    public class Arc
    {
        private double startAngle;
        private double endAngle;

        public double StartAngle { get { return startAngle; } }
        public double EndAngle { get { return endAngle; } }

        private Arc()
        {
            
        }

        private Arc(double startAngle)
        {
            this.startAngle = startAngle;
        }

        private Arc(double startAngle, double endAngle)
        {
            this.startAngle = startAngle;
            this.endAngle = endAngle;
        }

        /// <summary>
        /// Builds a new list on each call. Arcs 16 wide, centred on 0, 90, 180 and 270, alternate
        /// with arcs 74 wide between them, and the eight spans sum to 360.
        /// </summary>
        public static IList<Arc> GetArcs()
        {

            IList<Arc> arcs = new List<Arc>();

            Arc first = new Arc(-8, 8);
            Arc second = new Arc(8, 82);
            Arc third = new Arc(82, 98);
            Arc fourth = new Arc(98, 172);
            Arc fifth = new Arc(172, 188);
            Arc sixth = new Arc(188, 262);
            Arc seventh = new Arc(262, 278);
            // This arc wraps: its end -8 is below its start, and taken as 352 it spans 74 like the
            // other wide arcs.
            Arc eighth = new Arc(278, -8);

            arcs.Add(first);
            arcs.Add(second);
            arcs.Add(third);
            arcs.Add(fourth);
            arcs.Add(fifth);
            arcs.Add(sixth);
            arcs.Add(seventh);
            arcs.Add(eighth);

            return arcs;
        }
    }

}
