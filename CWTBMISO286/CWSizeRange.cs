/*
 * Holds an inclusive size interval for a strategy condition, with exact comparison, a copy
 * constructor and a rounded membership test.
 */
using System;

namespace CWTBMISO286
{
    public class CWSizeRange
    {
        private double m_dLowerSize;
        private double m_dUpperSize;

        public override string ToString()
        {
            // Uses current-culture number formatting and always adds the mm label.
            string strText = m_dLowerSize.ToString() + " to " + m_dUpperSize.ToString() + " mm";
            return strText;
        }
        public CWSizeRange(double dLowerSize, double dUpperSize)
        {

            m_dLowerSize = dLowerSize;
            m_dUpperSize = dUpperSize;
        }

        public CWSizeRange( CWSizeRange objSizeRange)
        {
            
            m_dLowerSize = objSizeRange.m_dLowerSize;
            m_dUpperSize = objSizeRange.m_dUpperSize;
        }

        /// <summary>
        /// Requires exact double equality of both bounds, with no tolerance.
        /// </summary>
        public bool Compare(CWSizeRange objSizeRange)
        {
            if (this.m_dUpperSize == objSizeRange.m_dUpperSize && this.m_dLowerSize == objSizeRange.m_dLowerSize)
            {
                return true;
            }
            return false;
        }

        public Double GetLowerSize()
        {
            return m_dLowerSize;
        }

        public Double GetUpperSize()
        {
            return m_dUpperSize;
        }

        /// <summary>
        /// Only the tested size is rounded to six decimals and both ends are inclusive: with bounds
        /// 5 and 10, a size of 10.0000004 rounds to 10 and is in range.
        /// </summary>
        public bool IsInRange(double dSize)
        {
            dSize = Math.Round(dSize, 6);
            return dSize >= m_dLowerSize && dSize <= m_dUpperSize;
        }
    }
}
