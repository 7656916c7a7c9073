/*
 * Stores a calibration polynomial of flow against head as seven independent floats: the five
 * values A, B, C, D and N, and the head range the polynomial holds for. Nothing is evaluated here.
 * Each property just reads or writes its field, and every field starts at 0.
 */
namespace DalleRex.PrimeLogControl
{
    /// <summary>
    /// Calibration polynomial of flow against head, with the head range it holds for.
    /// </summary>
    public class PolynomialFormula
    {
        /// <summary>
        /// A, B, C, D and N are kept exactly as set; this class does not fix which term of the
        /// polynomial each one belongs to.
        /// </summary>
        private float m_fA;
        private float m_fB;
        private float m_fC;
        private float m_fD;
        private float m_fN;
        /// <summary>
        /// MinHead and MaxHead are set independently, in any order. Setting one changes nothing
        /// else in the formula.
        /// </summary>
        private float m_fMinHead;
        private float m_fMaxHead;

        public float A
        {
            get
            {
                return m_fA;
            }
            set
            {
                m_fA = value;
            }
        }

        public float B
        {
            get
            {
                return m_fB;
            }
            set
            {
                m_fB = value;
            }
        }

        public float C
        {
            get
            {
                return m_fC;
            }
            set
            {
                m_fC = value;
            }
        }

        public float D
        {
            get
            {
                return m_fD;
            }
            set
            {
                m_fD = value;
            }
        }

        public float N
        {
            get
            {
                return m_fN;
            }
            set
            {
                m_fN = value;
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
