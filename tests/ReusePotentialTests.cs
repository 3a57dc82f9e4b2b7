/*
 * Checks reuse-potential scoring and the material catalogue. Element builds a
 * ReusePotentialElement from a catalogue material, a condition text and the on-site-reuse flag.
 * Score then sets six criteria to one shared value, R4 and R6 separately and the D3/D4 connection
 * flag, before reading TotalRPScore. The theories pin how hazard kind, damage, on-site reuse and
 * low criteria move the total, and how RoundForReport bands it. The facts pin the catalogue's
 * hazard variants and ElementInfo's JSON names and copy constructor.
 */
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RbmCommon.Helpers;
using RbmCommon.Models;
using Xunit;

namespace RbmCommon.Tests
{
    public class ReusePotentialTests
    {
        private const string Brick = "Clay, Brick";
        private const string Asbestos = "Asbestos, gaskets (rope, chrysotile-containing sealant)";

        /// <summary>
        /// The empty default condition is the unset state, which is neither damaged condition.
        /// </summary>
        private static ReusePotentialElement Element(string material, string condition = "", bool onSiteReuse = false)
        {
            return new ReusePotentialElement(new ElementInfo
            {
                Material = MaterialProvider.GetRbimMaterial(material),
                ElementCondition = condition,
                OnSiteReuse = onSiteReuse
            });
        }

        /// <summary>
        /// With every criterion at 0.55, a plain undamaged brick scores 0.55, the baseline the
        /// theory rows below start from.
        /// </summary>
        private static double Score(ReusePotentialElement element, double r = 0.55, double r4 = 0.55, double r6 = 0.55, bool hasD3D4Connection = false)
        {
            var indicator = element.ReusePotentialIndicator;
            indicator.R1 = indicator.R2 = indicator.R3 = indicator.R5 = indicator.R7 = indicator.R8 = r;
            indicator.R4 = r4;
            indicator.R6 = r6;
            indicator.HasD3D4Connection = hasD3D4Connection;
            return indicator.TotalRPScore;
        }

        [Fact]
        public void ElementScoreIsRoundedForReport()
        {
            var element = Element(Brick);
            // These criteria give a total of 0.872, and RoundForReport bands it down to 0.8.
            var score = Score(element, r: 0.9, r4: 0.8, r6: 0.7);

            Assert.Equal(0.872, score, 10);
            Assert.Equal(0.8, SimpleMathHelper.RoundForReport(score));
        }

        /// <summary>
        /// At the 0.55 baseline: plain 0.55, surface-coated 0.35, hazardous-properties 0.1, and a
        /// hazardous base 0.1, or 0.99 with on-site reuse. Partly damaged: brick 0.45, coated 0.2.
        /// Fully damaged: brick 0.3, coated 0.35.
        /// </summary>
        [Theory]
        [InlineData(Brick, "", false, 0.55)]
        [InlineData(Brick + "_HSC", "", false, 0.35)]
        [InlineData(Brick + "_HM", "", false, 0.1)]
        [InlineData(Asbestos, "", false, 0.1)]
        [InlineData(Asbestos, "", true, 0.99)]
        [InlineData(Brick, "PartlyDamaged", false, 0.45)]
        [InlineData(Brick + "_HSC", "PartlyDamaged", false, 0.2)]
        [InlineData(Brick, "FullyDamaged", false, 0.3)]
        [InlineData(Brick + "_HSC", "FullyDamaged", false, 0.35)]
        public void ScoreFollowsMaterialHazardConditionAndOnSiteReuse(string material, string condition, bool onSiteReuse, double expected)
        {
            Assert.Equal(expected, Score(Element(material, condition, onSiteReuse)), 10);
        }

        [Fact]
        public void FullyDamagedElementWithD3D4ConnectionScoresLower()
        {
            // A D3/D4 connection lowers the fully damaged brick from 0.3 to 0.2.
            Assert.Equal(0.2, Score(Element(Brick, "FullyDamaged"), hasD3D4Connection: true), 10);
        }

        /// <summary>
        /// R4 at 0.25 or R6 at 0 gives 0.2, and all 1.0 with R6 at 0.45 gives 0.4. R4 at 0.15 gives
        /// 0.1. All 0.3 with R6 at 0.45 gives 0.306, left unbanded.
        /// </summary>
        [Theory]
        [InlineData(0.5, 0.25, 0.5, 0.2)]
        [InlineData(0.5, 0.5, 0.0, 0.2)]
        [InlineData(1.0, 1.0, 0.45, 0.4)]
        [InlineData(1.0, 0.15, 0.45, 0.1)]
        [InlineData(0.3, 0.3, 0.45, 0.306)]
        public void CriteriaBandsOverrideTheWeightedTotal(double r, double r4, double r6, double expected)
        {
            Assert.Equal(expected, Score(Element(Brick), r, r4, r6), 10);
        }

        [Theory]
        [InlineData(0.35, 0.3)]
        [InlineData(0.05, 0.1)]
        [InlineData(0.1 + 0.7, 0.8)]
        [InlineData(1.0, 0.9)]
        [InlineData(1.5, 1000)]
        public void RoundForReportBandsTheScore(double score, double expected)
        {
            Assert.Equal(expected, SimpleMathHelper.RoundForReport(score));
        }

        [Fact]
        public void CatalogueHoldsBothHazardVariantsOfEachPlainMaterial()
        {
            // Each plain base material adds an "_HSC" and an "_HM" variant, while a hazardous base
            // adds none. The catalogue size is therefore the bases plus twice the plain ones.
            var bases = MaterialProvider.GetMaterialsWithoutAdditionalHazards();
            var plain = bases.Where(m => !m.IsHazardousMaterial).ToList();

            Assert.Equal(bases.Count + 2 * plain.Count, MaterialProvider.Materials.Count);
            var brick = MaterialProvider.GetRbimMaterial(Brick);
            var coated = MaterialProvider.GetRbimMaterial(Brick + "_HSC");
            var properties = MaterialProvider.GetRbimMaterial(Brick + "_HM");
            Assert.Equal(HazardType.None, brick.GetMaterialHazardType());
            Assert.Equal(HazardType.Surface, coated.GetMaterialHazardType());
            Assert.Equal(HazardType.Properties, properties.GetMaterialHazardType());
            Assert.True(coated.IsHazardousMaterial && properties.IsHazardousMaterial);
            Assert.Equal(Brick + "_HM", properties.Name);
            Assert.Equal(brick.Density, properties.Density);
            Assert.Equal(brick.CO2, coated.CO2);
            Assert.Equal(brick.TechnicalLifecycle, coated.TechnicalLifecycle);
        }

        [Fact]
        public void HazardousBaseMaterialHasNoVariants()
        {
            var asbestos = MaterialProvider.GetRbimMaterial(Asbestos);

            Assert.Equal(HazardType.Material, asbestos.GetMaterialHazardType());
            // An unknown name returns null rather than throwing.
            Assert.Null(MaterialProvider.GetRbimMaterial(Asbestos + "_HSC"));
            Assert.Null(MaterialProvider.GetRbimMaterial(Asbestos + "_HM"));
        }

        [Fact]
        public void ElementInfoSerializesToServiceJsonAndCopies()
        {
            var info = new ElementInfo
            {
                ElementId = 7,
                Category = "Walls",
                Space = "Office",
                ElementCondition = "PartlyDamaged",
                Material = MaterialProvider.GetRbimMaterial(Brick),
                DisassemblyTypology = DisassemblyTypology.Parallel
            };

            // JSON uses the service's camelCase names: ElementId is written as elementId and Space
            // as spaces. Material is written under neither spelling, and Category round-trips.
            var json = JObject.Parse(JsonConvert.SerializeObject(info));
            Assert.Equal(7, (int)json["elementId"]);
            Assert.Equal("Office", (string)json["spaces"]);
            Assert.Null(json["Material"]);
            Assert.Null(json["material"]);
            Assert.Equal("Walls", JsonConvert.DeserializeObject<ElementInfo>(json.ToString()).Category);

            // The copy shares the same material instance and keeps the condition, but
            // DisassemblyTypology comes back as None.
            var copy = new ElementInfo(info);
            Assert.Same(info.Material, copy.Material);
            Assert.Equal("PartlyDamaged", copy.ElementCondition);
            Assert.Equal(DisassemblyTypology.None, copy.DisassemblyTypology);
        }
    }
}
