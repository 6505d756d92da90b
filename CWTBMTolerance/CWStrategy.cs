/*
 * Holds three strategy names for a tolerance band and picks one by the sign of a tolerance mean:
 * negative means undersized, zero means nominal and positive means oversized. CWToleranceCondition
 * owns one instance and asks it for a name for each feature when a run applies strategies.
 */
namespace CWTBMTolerance
{
    public class CWStrategy
    {
        private CWStrategy()
        {
            m_strNominalStrategy = "";
            m_strUnderSizedStrategy = "";
            m_strOverSizedStrategy = "";
        }

        public CWStrategy(string istrUnderSizedStrategy, string istrNominalStrategy, string istrOverSizedStrategy)
        {
            m_strUnderSizedStrategy = istrUnderSizedStrategy;
            m_strNominalStrategy = istrNominalStrategy;
            m_strOverSizedStrategy = istrOverSizedStrategy;
        }

        /// <summary>
        /// Copies all three names out through the ref parameters in under, nominal, over order,
        /// which is the same order the constructor and SetStrategy take.
        /// </summary>
        public void GetStrategy(ref string istrUnderSizedStrategy, ref string istrNominalStrategy, ref string istrOverSizedStrategy)
        {
            istrUnderSizedStrategy = m_strUnderSizedStrategy;
            istrNominalStrategy = m_strNominalStrategy;
            istrOverSizedStrategy = m_strOverSizedStrategy;
        }

        #region "Internal Methods"

        /// <summary>
        /// This method sets the strategy
        /// </summary>
        /// <param name="istrUnderSizedStrategy"></param>
        /// <param name="istrNominalStrategy"></param>
        /// <param name="istrOverSizedStrategy"></param>
        internal void SetStrategy(string istrUnderSizedStrategy, string istrNominalStrategy, string istrOverSizedStrategy)
        {
            m_strUnderSizedStrategy = istrUnderSizedStrategy;
            m_strNominalStrategy = istrNominalStrategy;
            m_strOverSizedStrategy = istrOverSizedStrategy;
        }

        /// <summary>
        /// get the strategy name
        /// </summary>
        /// <param name="dTolMean"></param>
        /// <returns></returns>
        internal string GetStrategy(double dTolMean)
        {
            // The comparison with zero is exact, so a mean of -0.0 counts as nominal, and a NaN
            // mean fails both tests and falls through to the oversized name. For example, 0.02
            // gives the oversized name and -0.01 gives the undersized one.
            string strStrategy = "";
            if( 0 == dTolMean )
            {
                strStrategy = m_strNominalStrategy;
            }
            else if (0 > dTolMean)
            {
                strStrategy = m_strUnderSizedStrategy;
            }
            else
            {
                strStrategy = m_strOverSizedStrategy;
            }
            return strStrategy;
        }
        #endregion


        string m_strNominalStrategy ;
        string m_strUnderSizedStrategy ;
        string m_strOverSizedStrategy ;
    }
}
