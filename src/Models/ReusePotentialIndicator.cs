using RbmCommon.Helpers;
using RbmCommon.Models.Attributes;
using System;
using System.Linq;

namespace RbmCommon.Models
{
    /// <summary>
    /// This class represents an indicator class for the Reuse Potential algorithm. It includes values for all criteria's 
    /// for element to be taken into consideration for Reuse Potential algorithm.
    /// </summary>
    public class ReusePotentialIndicator
    {
        public ReusePotentialIndicator(bool hasHazardousMaterial, string condition, bool onSiteReuse, HazardType hazardType = HazardType.None)
        {
            this.HasHazardousMaterial = hasHazardousMaterial;
            this.Hazard = hazardType;
            this.IsDamaged = ElementConditionProvider.IsDamaged(condition);
            this.OnSiteReuse = onSiteReuse;
            // The partial and full flags are only evaluated for damaged elements and otherwise
            // stay false.
            if (this.IsDamaged)
            {
                this.IsPartlyDamaged = ElementConditionProvider.IsDamaged(ElementCondition.PartlyDamaged, condition);
                this.IsFullyDamaged = ElementConditionProvider.IsDamaged(ElementCondition.FullyDamaged, condition);
            }
        }

        /// <summary>
        /// This property states if element has hazardous material.
        /// Boolean type. If element don't have material assignment then its default value is False.
        /// </summary>
        public bool HasHazardousMaterial { get; private set; }
        /// <summary>
        /// This property states if element has hazardous material but its located on element surface (property ElementData1 '.232').
        /// This property will evaluate based on Hazardous Material Database.
        /// </summary>
        public HazardType Hazard { get; private set; }

        /// <summary>
        /// This property represents a RP1 (Reuse Potential 1) criteria.
        /// Can not have higher value from 1.0.
        /// By default have a value of 1.0.
        /// </summary>
        public double R1 { get; set; }
        /// <summary>
        /// This property represents a RP2 (Reuse Potential 2) criteria.
        /// Can not have higher value from 1.0.
        /// By default have a value of 1.0.
        /// </summary>
        public double R2 { get; set; }
        /// <summary>
        /// This property represents a RP3 (Reuse Potential 3) criteria.
        /// Can not have higher value from 1.0.
        /// By default have a value of 1.0.
        /// </summary>
        public double R3 { get; set; }
        /// <summary>
        /// This property represents a RP4 (Reuse Potential 4) criteria.
        /// Can not have higher value from 1.0.
        /// By default have a value of 1.0.
        /// </summary>
        public double R4 { get; set; }
        /// <summary>
        /// This property represents a RP5 (Reuse Potential 5) criteria.
        /// Can not have higher value from 1.0.
        /// By default have a value of 1.0.
        /// </summary>
        public double R5 { get; set; }
        /// <summary>
        /// This property represents a RP6 (Reuse Potential 6) criteria.
        /// Can not have higher value from 1.0.
        /// By default have a value of 1.0.
        /// </summary>
        public double R6 { get; set; }
        /// <summary>
        /// This property represents a RP7 (Reuse Potential 7) criteria.
        /// Can not have higher value from 1.0.
        /// By default have a value of 1.0.
        /// </summary>
        public double R7 { get; set; }
        /// <summary>
        /// This property represents a RP8 (Reuse Potential 8) criteria.
        /// Can not have higher value from 1.0.
        /// By default have a value of 1.0.
        /// </summary>
        public double R8 { get; set; }

        /// <summary>
        /// This property represents if a design has damaged element. 
        /// If element is damaged (any degree) than this property will have a value of True.
        /// </summary>
        public bool IsDamaged { get; set; }
        /// <summary>
        /// This property represents if element is partly damaged. (Type parameter 'Comments2' has value 'PartlyDamaged').
        /// </summary>
        public bool IsPartlyDamaged { get; set; }
        /// <summary>
        /// This property represents if element is fully damaged. (Type parameter 'Comments2' has value 'FullyDamaged').
        /// </summary>
        public bool IsFullyDamaged { get; set; }
        /// <summary>
        /// This property represents if element is on site reused (parameter ElementData1 has value '.238').
        /// </summary>
        public bool OnSiteReuse { get; set; }


        /// <summary>
        /// This property represents if an element have a direct-chemical (type number D3) or direct-insert (type number D4) connection. This property will be used in a 
        /// Reuse Potential algortihm to check if element is damaged or has a totally damaged connection in order to be used further for reuse. In both states
        /// (P2 is equal to 2 or P6 is equal to 2) element would have a potential to be reused in next life but they need manual labour to be separated. 
        /// In that case, reuse potential will have a low value.
        /// </summary>
        public bool HasD3D4Connection { get; set; }
        /// <summary>
        /// This property represents a mapping between Reuse Potential criterias and element reuse potential.
        /// Lower value is better: (all rpValue must be 0.0)
        /// - Reuse Potential (Indicator) (RP(I)) - element is used on site - value 0.99
        /// - Reuse Potential 1 (RP(1)) - material has special characteristics (hazardous/toxic material) - value 0.99
        /// - Reuse Potential 2 (gross weight) (RP(2)) - gross weight p(2) is equal to 1
        /// - Reuse Potential 3 (gross weight) (RP(3)) - gross weight p(3) is equal to 1
        /// - Reuse Potential 5 (gross weight) (RP(5)) - gross weight p(5) is equal to 1
        /// - Reuse Potential 7 (gross weight) (RP(7)) - gross weight p(7) is equal to 1
        /// - Reuse Potential 8 (gross weight) (RP(8)) - gross weight p(8) is equal to 1
        ///
        /// High value is better:
        /// - RP4 mapping with a score 2 and in the same time 0.1 chemical irreversible connection
        /// - RP6 high value is better -> mapping: 0: 0.0    1: 0.2   2: 0.2   4: 0.4 - value that is between 0.0 and 1.0 -> rp-score = RP6
        /// - RP(I) mapping if both criteria are fullfilled 0: 0.99  1: 0.1
        ///
        /// - totalRp = (RP(1)*2 + RP(2)*5 + RP(3) + RP(4)*5 + RP(5)*5 + RP(6) + RP(7) + RP(8)*5)/25
        /// </summary>
        public double TotalRPScore
        {
            get
            {
                // The order of these checks matters: on-site reuse wins over everything, then a
                // non-surface hazard caps the score at 0.1, then the R4 and damage rules apply.
                if (OnSiteReuse)
                    return 0.99;

                if (HasHazardousMaterial && Hazard != HazardType.Surface)
                    return 0.1;

                // IsEqualOnFirstDecimal looks at the first decimal digit, so this is true for R4
                // in the range 0.2 to 0.299, not for R4 equal to 2.
                if (SimpleMathHelper.IsEqualOnFirstDecimal(R4, 2))
                    return GetTotalRPIfMaterialHasHazardousCoating(0.2);

                double reduceValue = 0;
                if (IsDamaged)
                {
                    // A fully damaged element with a hazardous surface material falls through with
                    // no reduction and is scored by the R6 and total rules below.
                    if (IsFullyDamaged)
                    {
                        if (!HasHazardousMaterial)
                        {
                            if (HasD3D4Connection)
                                return 0.2;
                            else
                                return 0.3;
                        }
                    }
                    else
                    {
                        // Partial damage lowers the score by 0.1, for example 0.5 becomes 0.4
                        // before the surface-hazard mapping is applied.
                        reduceValue = 0.1;
                    }
                }

                // R6 in either the 0.1 or the 0.2 band gives the same result.
                // IsEqualOnFirstDecimal also treats R6 below 0.1 as the 0.1 band.
                if (SimpleMathHelper.IsEqualOnFirstDecimal(R6, 1))
                    return GetTotalRPIfMaterialHasHazardousCoating(0.2 - reduceValue);

                if (SimpleMathHelper.IsEqualOnFirstDecimal(R6, 2))
                    return GetTotalRPIfMaterialHasHazardousCoating(0.2 - reduceValue);

                if (SimpleMathHelper.IsEqualOnFirstDecimal(R6, 4))
                {
                    double totalRPValue = GetTotalRPValue();
                    // The weighted total is capped at 0.4 when R6 is in the 0.4 band, but the cap
                    // becomes 0.1 if R4 is in the 0.1 band or below 0.1.
                    if (totalRPValue > 0.4)
                    {
                        if (SimpleMathHelper.IsEqualOnFirstDecimal(R4, 1))
                            return 0.1;
                        else
                            return GetTotalRPIfMaterialHasHazardousCoating(0.4 - reduceValue);
                    }
                    else
                        return GetTotalRPIfMaterialHasHazardousCoating(totalRPValue - reduceValue);
                }

                return GetTotalRPIfMaterialHasHazardousCoating(GetTotalRPValue() - reduceValue);
            }
        }

        /// <summary>
        /// This method calculates the value of total Reuse Potential
        /// </summary>
        /// <returns>Total Reuse Potential value</returns>
        private double GetTotalRPValue()
        {
            // The weights sum to 25, so if every R is 1.0 the result is 1.0. For example, with all
            // R at 0.5 except R4 at 0.3, the numerator is 11.5 and the result is 0.46.
            return (R1 * 2 + (R2 * 5) + R3 + (R4 * 5) + (R5 * 5) + R6 + R7 + (R8 * 5)) / 25;
        }

        /// <summary>
        /// This method returns the value of Reuse Potential if hazard type for element is a surface hazard. 
        /// If element does not contains surface hazard (with some exceptions) then this method just returned the current Reuse Potential value. 
        /// Pseudocode:
        /// <code>
        /// Current Reuse Potential -> Reuse Potential after adding hazards on surface
        /// 0.2                     -> 0.1
        /// 0.3                     -> 0.1
        /// 0.4                     -> 0.2
        /// 0.5                     -> 0.35
        /// 0.6                     -> 0.4
        /// 0.7                     -> 0.5
        /// 0.8                     -> 0.6
        /// 0.9                     -> 0.6 (exception)
        /// </code>
        /// </summary>
        /// <param name="totalRPValue">Current Reuse Potential value</param>
        /// <returns>Total Reuse Potential value after adding hazards on surface (if hazard type is set to Surface).</returns>
        private double GetTotalRPIfMaterialHasHazardousCoating(double totalRPValue)
        {
            if (this.Hazard != HazardType.Surface)
                return totalRPValue;

            // IsAlmostEqual accepts values within 0.1 and the first matching line wins, so an
            // input such as 0.25 hits the 0.2 line. Anything from just above 0.1 up to just under
            // 1.0 is caught by one of these lines.
            if (SimpleMathHelper.IsAlmostEqual(totalRPValue, 0.2)) { return 0.1; }
            if (SimpleMathHelper.IsAlmostEqual(totalRPValue, 0.3)) { return 0.1; }
            if (SimpleMathHelper.IsAlmostEqual(totalRPValue, 0.4)) { return 0.2; }
            if (SimpleMathHelper.IsAlmostEqual(totalRPValue, 0.5)) { return 0.35; }
            if (SimpleMathHelper.IsAlmostEqual(totalRPValue, 0.6)) { return 0.4; }
            if (SimpleMathHelper.IsAlmostEqual(totalRPValue, 0.7)) { return 0.5; }
            if (SimpleMathHelper.IsAlmostEqual(totalRPValue, 0.8)) { return 0.6; }
            if (SimpleMathHelper.IsAlmostEqual(totalRPValue, 0.9)) { return 0.6; }

            // Values at or below 0.1, and values of 1.0 or more, also end at 0.1.
            return 0.1;
        }

        /// <summary>
        /// This method visualize a Reuse Potential value for element. It contains information about numbers for criterias
        /// for each Reuse Potential.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // R7 and R8 are left out of this text even though they count toward the total.
            return $"RP1 = {R1}\n" +
                $"RP2 = {R2}\n" +
                $"RP3 = {R3}\n" +
                $"RP4 = {R4}\n" +
                $"RP5 = {R5}\n" +
                $"RP6 = {R6}\n" +
                $"Total = {TotalRPScore}";
        }
    }
}
