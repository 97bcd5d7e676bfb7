namespace VipApplication
{
    /// <summary>
    /// One ring of a profile: its diameters (µm), its name, the particle and scratch limits and
    /// whether each limit is in use (1) or not (0).
    /// </summary>
    public class Zone
    {
        public double m_dInnerDiameter;
        public double m_dOuterDiameter;
        public string m_wsProfileZoneName;

        public double m_dFailAnyParticleAreaGreaterThan;
        public double m_dIgnoreAnyParticleAreaLessThan;
        public double m_dFailParticleCountGreaterThan;
        public double m_dFailAnyScratchWidthGreaterThan;
        public double m_dIgnoreAnyScratchWidthLessThan;
        public double m_dFailScratchCountGreaterThan;

        public int m_nFailAnyParticleAreaGreaterThanEnabled;
        public int m_nIgnoreAnyParticleAreaLessThanEnabled;
        public int m_nFailParticleCountGreaterThanEnabled;
        public int m_nFailAnyScratchWidthGreaterThanEnabled;
        public int m_nIgnoreAnyScratchWidthLessThanEnabled;
        public int m_nFailScratchCountGreaterThanEnabled;
    }
}
