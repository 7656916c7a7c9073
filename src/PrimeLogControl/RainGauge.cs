namespace DalleRex.PrimeLogControl
{
    /// <summary>
    /// A tipping-bucket rain gauge: the rain height each tip stands for, in millimetres.
    /// </summary>
    public class RainGauge
    {
        private float m_fHeightPerTip;

        public float HeightPerTip
        {
            get
            {
                return m_fHeightPerTip;
            }
            set
            {
                m_fHeightPerTip = value;
            }
        }
    }
}
