/*
 * Plain holder of a V-notch weir's channel width, notch angle, crest height and head range. Each
 * property stores and returns its float as given, with no unit conversion or range check, and
 * every field starts at 0.
 */
namespace DalleRex.PrimeLogControl
{
    /// <summary>
    /// Dimensions of a V-notch weir: lengths in metres, the notch angle in degrees.
    /// </summary>
    public class VNotchWeir
    {
        private float m_fChannelWidth;
        /// <summary>
        /// The angle is in degrees, unlike the other four values, which are in metres. A 90 degree
        /// notch is stored as 90, not as pi/2.
        /// </summary>
        private float m_fNotchAngle;
        private float m_fCrestHeight;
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

        public float NotchAngle
        {
            get
            {
                return m_fNotchAngle;
            }
            set
            {
                m_fNotchAngle = value;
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
