/*
 * Plain holder of a constricted rectangular weir's five dimensions. Each property stores and
 * returns its float exactly as given, with no range or unit check. Values such as a notch wider
 * than the channel are therefore kept as entered.
 */
namespace DalleRex.PrimeLogControl
{
    /// <summary>
    /// Dimensions of a constricted rectangular weir, in metres.
    /// </summary>
    public class ConstrictedRectangularWeir
    {
        /// <summary>
        /// Every field starts at 0, so a new weir has all dimensions zero until they are set.
        /// </summary>
        private float m_fChannelWidth;
        private float m_fNotchWidth;
        private float m_fCrestHeight;
        /// <summary>
        /// MinHead and MaxHead are set independently, in any order, and each keeps whatever value
        /// it is last given.
        /// </summary>
        private float m_fMinHead;
        private float m_fMaxHead;

        public float ChannelWidth
        {
            get
            {
                return m_fChannelWidth;
            }
            set
            {
                m_fChannelWidth = value;
            }
        }

        public float NotchWidth
        {
            get
            {
                return m_fNotchWidth;
            }
            set
            {
                m_fNotchWidth = value;
            }
        }

        public float CrestHeight
        {
            get
            {
                return m_fCrestHeight;
            }
            set
            {
                m_fCrestHeight = value;
            }
        }

        public float MinHead
        {
            get
            {
                return m_fMinHead;
            }
            set
            {
                m_fMinHead = value;
            }
        }

        public float MaxHead
        {
            get
            {
                return m_fMaxHead;
            }
            set
            {
                m_fMaxHead = value;
            }
        }
    }
}
