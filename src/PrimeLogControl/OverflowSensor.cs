namespace DalleRex.PrimeLogControl
{
    /// <summary>
    /// An overflow sensor: the signal level that means overflowing.
    /// </summary>
    public class OverflowSensor
    {
        private bool m_bolActiveHigh;

        public bool ActiveHigh
        {
            get
            {
                return m_bolActiveHigh;
            }
            set
            {
                m_bolActiveHigh = value;
            }
        }
    }
}
