namespace RbmCommon.Models
{
    /// <summary>
    /// A material of the MaterialProvider catalogue. A base material is built with its hazard flag;
    /// its "_HSC" and "_HM" variants are copies of a base material under a new name, carrying a
    /// hazardous surface coating or hazardous properties.
    /// </summary>
    public class RbimMaterial
    {
        private readonly HazardType hazardType;

        public string Name { get; set; }
        public double CO2 { get; set; }
        public double Density { get; set; }
        public bool HasHazardousMaterial { get; set; }
        public int TechnicalLifecycle { get; set; }

        /// <summary>
        /// True for a hazardous base material and for every variant.
        /// </summary>
        public bool IsHazardousMaterial => hazardType != HazardType.None;

        /// <summary>
        /// A base material of the catalogue.
        /// </summary>
        public RbimMaterial(bool isHazardousMaterial)
        {
            hazardType = isHazardousMaterial ? HazardType.Material : HazardType.None;
        }

        /// <summary>
        /// The "_HSC" variant: the base material with a hazardous surface coating.
        /// </summary>
        public RbimMaterial(RbimMaterial baseMaterial, string name) : this(baseMaterial, name, false)
        {
        }

        /// <summary>
        /// The "_HM" variant when hasHazardousProperties is true: the base material with hazardous
        /// properties. CO2, Density and TechnicalLifecycle are the base material's.
        /// </summary>
        public RbimMaterial(RbimMaterial baseMaterial, string name, bool hasHazardousProperties)
        {
            Name = name;
            CO2 = baseMaterial.CO2;
            Density = baseMaterial.Density;
            TechnicalLifecycle = baseMaterial.TechnicalLifecycle;
            HasHazardousMaterial = true;
            hazardType = hasHazardousProperties ? HazardType.Properties : HazardType.Surface;
        }

        /// <summary>
        /// The hazard that ReusePotentialIndicator scores for this material.
        /// </summary>
        public HazardType GetMaterialHazardType()
        {
            return hazardType;
        }
    }
}
