namespace VipApplication
{
    /// <summary>
    /// A fibre end-face profile: core and cladding diameters (µm) and its zones, innermost first.
    /// The editors change the zones in place.
    /// </summary>
    public class Profile
    {
        private double coreDiameter;
        private double claddingDiameter;
        private Zone[] zones;

        public Profile(double coreDiameter, double claddingDiameter, params Zone[] zones)
        {
            this.coreDiameter = coreDiameter;
            this.claddingDiameter = claddingDiameter;
            this.zones = zones;
        }

        public int getZoneCount()
        {
            return zones.Length;
        }

        public Zone getZone(int index)
        {
            return zones[index];
        }

        public double getCoreDiameter()
        {
            return coreDiameter;
        }

        public double getCladdingDiameter()
        {
            return claddingDiameter;
        }
    }
}
