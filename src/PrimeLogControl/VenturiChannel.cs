/*
 * Plain holder of a Venturi channel's width, its two coefficients and the head range it is used
 * over. Each property stores and returns its float as given, with no conversion or check, and
 * every field starts at 0.
 */
namespace DalleRex.PrimeLogControl
{
    /// <summary>
    /// Dimensions and coefficients of a Venturi channel; lengths in metres.
    /// </summary>
    public class VenturiChannel
    {
        private float m_fChannelWidth;
        /// <summary>
        /// The two coefficient fields are not lengths, so the class's metre unit does not apply to
        /// them.
        /// </summary>
        private float m_fCoeffInVel;
        private float m_fCoeffWallFric;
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

        public float CoeffInVel
        {
            get
            {
                return m_fCoeffInVel;
            }
            set
            {
                m_fCoeffInVel = value;
            }
        }

        public float CoeffWallFric
        {
            get
            {
                return m_fCoeffWallFric;
            }
            set
            {
                m_fCoeffWallFric = value;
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
