/*
 * Holds the three surface finish numbers parsed from a symbol and picks one roughness value from
 * them.
 */
namespace SWClient
{
    public class CWSurfaceFinishValue
    {
        private double m_dMaxRoughness;
        private double m_dMinRoughness;
        private double m_dProductionMethod;

        public CWSurfaceFinishValue(double dMaxRoughness, double dMinRoughness, double dProductionMethod)
        {
            m_dMaxRoughness = dMaxRoughness;
            m_dMinRoughness = dMinRoughness;
            m_dProductionMethod = dProductionMethod;
        }

        public double GetRoughnessValue()
        {
            // Precedence is production method, then maximum, then minimum: with production method
            // 0, maximum 3.2 and minimum 0.8 the result is 3.2, and all zeros give 0.
            if(0.0 != m_dProductionMethod)
            {
                return m_dProductionMethod;
            }
            if (0.0 != m_dMaxRoughness)
            {
                return m_dMaxRoughness;
            }
            return m_dMinRoughness;
        }
    }
}
