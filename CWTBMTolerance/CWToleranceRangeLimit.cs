/*
 * Stores a band's lower and upper tolerance limits and tests values against them, with both ends
 * inclusive. After construction only the upper limit can change.
 */
namespace CWTBMTolerance
{
    public class CWToleranceRangeLimit
    {
        /// <summary>
        /// Takes the upper limit before the lower one, the reverse of the order in which
        /// GetRangeLimits returns them.
        /// </summary>
        public CWToleranceRangeLimit(double iUpperTolerance, double iLowerTolerance)
        {
            m_UpperToleranceRangeLimit = iUpperTolerance;
            m_LowerToleranceRangeLimit = iLowerTolerance;
        }

        public bool IsToleranceRangeInLimit(double dToleranceRangeVal)
        {
            bool bInRangeLimit = false;
            // A value equal to either limit is inside. If the limits were given in reverse order,
            // every test fails.
            if ((m_LowerToleranceRangeLimit <= dToleranceRangeVal) && (m_UpperToleranceRangeLimit >= dToleranceRangeVal))
            {
                bInRangeLimit = true;
            }
            return bInRangeLimit;
        }

        public void GetRangeLimits(ref double outLowerLimit, ref double outUpperLimit)
        {
            outLowerLimit = m_LowerToleranceRangeLimit;
            outUpperLimit = m_UpperToleranceRangeLimit;
        }


        public string GetToleranceRangeString(double dConvFactor)
        {
            string strToleranceRange = "";
            double dLowerTR = m_LowerToleranceRangeLimit;
            double dUpperTR = m_UpperToleranceRangeLimit;
            // Both limits are divided by the factor and printed with default formatting, so limits
            // 0 and 12.7 with factor 25.4 give 0 to 0.5 in.
            dLowerTR = dLowerTR / dConvFactor;
            dUpperTR = dUpperTR / dConvFactor;
            strToleranceRange = dLowerTR.ToString();
            strToleranceRange += " to ";
            strToleranceRange += dUpperTR.ToString();
            // Exactly 1 selects millimetres; any other factor is labelled inches.
            if (1 == dConvFactor)
            {
                strToleranceRange += " mm";
            }
            else
            {
                strToleranceRange += " in";
            }
            return strToleranceRange;
        }

        public bool IsLowerRangeMatch(double dLowerTR)
        {
            bool bLowerRangeMatch = false;
            // The comparison is exact, so a lower limit computed differently, such as 0.1 obtained
            // from 0.3 minus 0.2, does not match.
            if (m_LowerToleranceRangeLimit == dLowerTR)
            {
                bLowerRangeMatch = true;
            }
            return bLowerRangeMatch;
        }

        #region "Internal Methods"

        /// <summary>
        /// This method provides the update for the upper tolerance value
        /// </summary>
        /// <param name="dUpperTR"></param>
        internal void UpdateUpperTolaranceRange(double dUpperTR)
        {
            m_UpperToleranceRangeLimit = dUpperTR;
        }

        #endregion


        private double m_UpperToleranceRangeLimit;
        private double m_LowerToleranceRangeLimit;
    }
}
