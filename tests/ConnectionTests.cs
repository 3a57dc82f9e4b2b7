/*
 * Pins the fixed connection tables and the helpers built on them. It covers subtype scores and
 * impact factors, mapping between hazardous and plain subtypes, the category, type and subtype
 * hierarchy, and an element's connection counts, text form and ordering. It also covers enum
 * descriptions and colours, element colouring by count and by sequence, and typology and
 * product-type lookups. Each fact builds its own objects. The one exception is ElementColor, which
 * writes the static colours of RBMElementColor<Color>.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using RbmCommon.Helpers.Description;
using RbmCommon.Interfaces;
using RbmCommon.Models;
using Xunit;

namespace RbmCommon.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// The four colour fields are static on RBMElementColor&lt;Color&gt;, so constructing this
        /// subclass sets them for every user of that closed type. They are filled from the base
        /// class's RGB shade tuples.
        /// </summary>
        private class ElementColor : RBMElementColor<Color>
        {
            public ElementColor()
            {
                GreenColor = Color.FromArgb(GreenShade.Item1, GreenShade.Item2, GreenShade.Item3);
                YellowColor = Color.FromArgb(YellowShade.Item1, YellowShade.Item2, YellowShade.Item3);
                OrangeColor = Color.FromArgb(OrangeShade.Item1, OrangeShade.Item2, OrangeShade.Item3);
                RedColor = Color.FromArgb(RedShade.Item1, RedShade.Item2, RedShade.Item3);
            }
        }

        [Fact]
        public void SubtypeScoresAndImpactFactors()
        {
            // C1 scores 0.7 on its own and A1 has impact factor 4. The combined values are
            // floating-point, so they are compared to 10 decimals. None yields -1 and the
            // hazardous C2H scores 0.
            Assert.Equal(0.7, ConnectionSubtypeRPIndicatorStats.GetConnectionScore((int)ConnectionSubType.C1));
            Assert.Equal(4, ConnectionSubtypeRPIndicatorStats.GetImpactFactor((int)ConnectionSubType.A1));
            Assert.Equal(2.4, ConnectionSubtypeRPIndicatorStats.GetConnectionScoreWithImpactFactor((int)ConnectionSubType.C1), 10);
            Assert.Equal(0.1, ConnectionSubtypeRPIndicatorStats.GetConnectionScoreWithImpactFactor((int)ConnectionSubType.D3), 10);
            Assert.Equal(-1, ConnectionSubtypeRPIndicatorStats.GetConnectionScoreWithImpactFactor((int)ConnectionSubType.None));
            Assert.Equal(0, ConnectionSubtypeRPIndicatorStats.GetConnectionScore((int)ConnectionSubType.C2H));
        }

        [Fact]
        public void HazardousSubtypesMapToTheirPlainSubtypesAndBack()
        {
            // Both mappings are idempotent: a plain subtype stays plain under the non-hazardous
            // mapping, a hazardous one stays hazardous under the hazardous mapping, and None maps
            // to None.
            Assert.Equal(ConnectionSubType.C2, ConnectionSubTypeMapper.GetEquivalentNonHazardousConnection(ConnectionSubType.C2H));
            Assert.Equal(ConnectionSubType.C2H, ConnectionSubTypeMapper.GetEquivalentHazardousConnection(ConnectionSubType.C2));
            Assert.Equal(ConnectionSubType.C2, ConnectionSubTypeMapper.GetEquivalentNonHazardousConnection(ConnectionSubType.C2));
            Assert.Equal(ConnectionSubType.D4H, ConnectionSubTypeMapper.GetEquivalentHazardousConnection(ConnectionSubType.D4H));
            Assert.Equal(ConnectionSubType.None, ConnectionSubTypeMapper.GetEquivalentHazardousConnection(ConnectionSubType.None));
        }

        [Fact]
        public void EachPlainSubtypeStandsUnderOneTypeAndCategory()
        {
            // Flattens category to type to subtype into one row per subtype. Thirteen rows, all
            // distinct, means no subtype sits under two types or categories.
            var places = ConnectionTypesByCategoryHierarchy.SubTypesByCategory
                .SelectMany(category => category.Value.SelectMany(type => type.Value.Select(subtype => new { subtype, type = type.Key, category = category.Key })))
                .ToList();

            Assert.Equal(13, places.Count);
            Assert.Equal(places.Count, places.Select(p => p.subtype).Distinct().Count());
            // A hazardous subtype is placed in the hierarchy by first mapping it to its plain
            // equivalent.
            var c2 = places.Single(p => p.subtype == ConnectionSubTypeMapper.GetEquivalentNonHazardousConnection(ConnectionSubType.C2H));
            Assert.Equal(ConnectionType.DirectConWithAdditionalFixingDevice, c2.type);
            Assert.Equal(ConnectionCategory.DirectConnections, c2.category);
        }

        [Fact]
        public void ElementConnectionsAreCountedPrintedAndOrdered()
        {
            // ElementConnectionsStats is indexed by the subtype's integer value. The element with
            // the lower SequenceNumber is the one created second.
            var first = new ReusePotentialElement { ElementId = 11, SequenceNumber = 2 };
            var second = new ReusePotentialElement { ElementId = 12, SequenceNumber = 1 };
            first.ElementConnectionsStats[(int)ConnectionSubType.C1] += 2;
            first.ElementConnectionsStats[(int)ConnectionSubType.D3H] += 1;

            // The count is the sum of per-subtype counts (2 + 1 = 3), not the number of distinct
            // subtypes (2).
            Assert.Equal(3, first.ElementConnectionStatsCount);
            // The text starts with the id, a tab and the sequence number. Each subtype is then
            // written as NAME=count with padding, zero counts included, with A1 before A1H.
            var text = first.ToString();
            Assert.StartsWith("11\t2   ", text);
            Assert.Contains("C1=2    ", text);
            Assert.Contains("D3H=1    ", text);
            Assert.True(text.IndexOf("A1=0") < text.IndexOf("A1H=0"));

            var elements = new List<ReusePotentialElement> { first, second };
            // The element itself serves as the IComparer. The result 12, 11 matches ascending
            // SequenceNumber (1 before 2).
            elements.Sort(first);
            Assert.Equal(new[] { 12, 11 }, elements.Select(e => e.ElementId));
        }

        [Fact]
        public void ConnectionEnumsAreDescribedAndColoured()
        {
            // The expected text must match the stored description exactly, spelling included.
            Assert.Equal("Reversibile connections", ConnectionCategory.ReversibileConnections.GetSystemEnumDescription());
            Assert.Equal("Gravity connection", ConnectionType.GravityCon.GetSystemEnumDescription());
            // A subtype's description is its name followed by its text in parentheses.
            Assert.Equal("C2 (One access threaded connection (screw))", ConnectionSubType.C2.GetSystemEnumDescription());
            // The hex table is keyed by subtype name string and the byte table by enum value. The
            // two asserted values are one colour: 0xC6=198, 0xE0=224, 0xB4=180.
            Assert.Equal("#C6E0B4", new ConnectionSubTypesColors().Description[ConnectionSubType.C2H.ToString()]);
            Assert.Equal(new byte[] { 198, 224, 180 }, ConnectionSubTypesColors.ConnectionColorAsRGBBytes[ConnectionSubType.C2]);
        }

        [Fact]
        public void UndescribedEnumsAndHazardousSubtypesHaveNoDescription()
        {
            // An enum without descriptions throws NotImplementedException, and a hazardous subtype
            // throws KeyNotFoundException. A caller wanting text for C2H must map it to C2 first.
            Assert.Throws<NotImplementedException>(() => HazardType.Surface.GetSystemEnumDescription());
            Assert.Throws<KeyNotFoundException>(() => ConnectionSubType.C2H.GetSystemEnumDescription());
        }

        [Fact]
        public void ElementsAreColouredByConnectionCountAndAssemblySequence()
        {
            var colors = new ElementColor();

            // Connection counts 4, 9 and 10 fall in the green, yellow and red bands. The band
            // edges lie between these values.
            Assert.Equal(RBMElementColor<Color>.GreenColor, colors.GetColorByConnectionCount(4));
            Assert.Equal(RBMElementColor<Color>.YellowColor, colors.GetColorByConnectionCount(9));
            Assert.Equal(RBMElementColor<Color>.RedColor, colors.GetColorByConnectionCount(10));
            // Sequence colours are fixed RGB values, not the four shade fields: 5 is pure green, 6
            // is yellow, 14 is an intermediate shade and 15 is pure red.
            Assert.Equal(Color.FromArgb(0, 255, 0), colors.GetColorByAssemblySequence(5));
            Assert.Equal(Color.FromArgb(255, 255, 0), colors.GetColorByAssemblySequence(6));
            Assert.Equal(Color.FromArgb(244, 109, 67), colors.GetColorByAssemblySequence(14));
            Assert.Equal(Color.FromArgb(255, 0, 0), colors.GetColorByAssemblySequence(15));
        }

        [Fact]
        public void DisassemblyTypologyAndProductTypeMapping()
        {
            // Typology names match exactly and case-sensitively: "parallel" gives value 0, and
            // null gives None and counts as not set.
            Assert.Equal(DisassemblyTypology.Parallel, ElementDisassemblyTypologyProvider.GetTypology("Parallel"));
            Assert.Equal(0.9, ElementDisassemblyTypologyProvider.GetTypologyValue("Parallel"));
            Assert.Equal(0.3, ElementDisassemblyTypologyProvider.GetTypologyValue("Sequential"));
            Assert.Equal(0, ElementDisassemblyTypologyProvider.GetTypologyValue("parallel"));
            Assert.Equal(DisassemblyTypology.None, ElementDisassemblyTypologyProvider.GetTypology(null));
            Assert.True(ElementDisassemblyTypologyProvider.IsTypologySet("Sequential"));
            Assert.False(ElementDisassemblyTypologyProvider.IsTypologySet(null));
            // The two product dictionaries are inverses, one keyed by enum and one by name.
            Assert.Equal("Component", ProductTypeProvider.ProductMapping[RbimProductType.Component]);
            Assert.Equal(RbimProductType.Element, ProductTypeProvider.ProductMappingReverse["Element"]);
        }
    }
}
