/*
 * Plain holder of a rectangular weir's width, crest height and head range, all in metres. Each
 * property returns or replaces its float as given, with no checks.
 */
namespace DalleRex.PrimeLogControl
{
    /// <summary>
    /// Dimensions of a rectangular weir, in metres.
    /// </summary>
    public class RectangularWeir
    {
        /// <summary>
        /// All four fields start at 0 until the weir panel or another caller sets them.
        /// </summary>
        private float m_fWidth;
        private float m_fCrestHeight;
        private float m_fMinHead;
        private float m_fMaxHead;

        public float Width
        {
            get
            {
                return m_fWidth;
            }
            set
            {
                m_fWidth = value;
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
