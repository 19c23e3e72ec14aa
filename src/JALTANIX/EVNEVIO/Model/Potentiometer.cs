/*
 * Holds two mutable integers, avance and tourne, and formats them as text.
 */
namespace JALTANIX.EVNEVIO.Model
{
    public class Potentiometer
    {

        private int avance;
        private int tourne;

        public Potentiometer()
        {

        }

        public Potentiometer(int avance, int tourne)
        {
            this.avance = avance;
            this.tourne = tourne;
        }

        public int Avance
        {
            get { return avance; }
            set { avance = value; }
        }

        public int Tourne
        {
            get { return tourne; }
            set { tourne = value; }
        }

        public override string ToString()
        {
            // Space-separated, avance first, so (3, -5) gives "3 -5". The parameterless
            // constructor leaves both at 0, giving "0 0".
            return this.avance.ToString() + " " + this.tourne.ToString();
        }
    }
}
