/*
 * Builds a fixed, in-memory catalogue of building materials once, when the class is first used,
 * and answers lookups by exact name. The static constructor fills a base list in which each
 * material has a name, CO2 value, density, hazard flag and technical lifecycle. It then copies
 * every base entry into the Materials dictionary under its name. For each base entry whose
 * IsHazardousMaterial reads false, it also adds two derived entries, keyed by the base name plus
 * the suffix from one of the two name helpers. GetRbimMaterial reads the dictionary, and
 * GetMaterialsWithoutAdditionalHazards hands out the base list without the derived entries.
 */
using System;
using System.Collections.Generic;

namespace RbmCommon.Models
{
    /// <summary>
    /// All state lives in the two static fields. The runtime initializes them once, before any
    /// member is first used, and no member rebuilds them afterwards. Changing the catalogue's
    /// contents therefore means editing the table in the static constructor.
    /// </summary>
    public static class MaterialProvider
    {
        /// <summary>
        /// Name-keyed map of the base entries and their "_HSC" and "_HM" variants. Its initializer
        /// runs before the static constructor body, so the dictionary already exists when the loop
        /// adds to it. The setter is private, but callers receive the dictionary object itself, so
        /// anything they add or remove through this property is also seen by GetRbimMaterial. Keys
        /// use the default string comparer, which is exact and case-sensitive: "steel, wire" does
        /// not find "Steel, wire", and neither does a name with a trailing space.
        /// </summary>
        public static Dictionary<string,RbimMaterial> Materials { get; private set; } = new Dictionary<string,RbimMaterial>();
        /// <summary>
        /// Holds only the base entries, in the order the constructor writes them, and is assigned
        /// once, in the static constructor. GetMaterialsWithoutAdditionalHazards returns this same
        /// list object, so callers share it with the class rather than getting their own copy.
        /// </summary>
        private static List<RbimMaterial> materialsList;
        /// <summary>
        /// The runtime runs this body once, before the first access to Materials or to any method.
        /// If any Add below throws, the runtime reports a TypeInitializationException, and every
        /// later use of the class fails the same way. A single clashing name therefore disables the
        /// whole catalogue, not just one entry.
        /// </summary>
        static MaterialProvider()
        {
            // Each entry pairs a "Category, detail (usage)" name with its values. A material often
            // appears several times with only TechnicalLifecycle changing by usage: "Steel, pipe
            // (servicing: end pipes)" has 25 and "(servicing: main pipes)" has 50, with CO2 2.78
            // in both. CO2 is negative for cork, straw, cellulose, wood fibre and most timber
            // entries, so totals built from it can go down. Entries ending in " old" repeat an
            // earlier entry's CO2 and density with a longer lifecycle, for example "Clay, Brick"
            // at 100 against "Clay, Brick old" at 500. Every entry that sets HasHazardousMaterial
            // = true also passes true to the constructor.
            materialsList = new List<RbimMaterial>
            {
                new RbimMaterial(false){ Name = "Aluminium, profile (base: walls)", CO2 = 6.8252, Density = 2750.0 , HasHazardousMaterial = false, TechnicalLifecycle = 50},
                new RbimMaterial(false){ Name = "Aluminium, profile (curtain wall/window/door frame)", CO2 = 6.8252, Density = 2750.0 , HasHazardousMaterial = false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Aluminium, Sheet (finishing: roof, facade)", CO2 = 6.5812, Density = 2750.0 , HasHazardousMaterial = false, TechnicalLifecycle = 40},

                new RbimMaterial(true){ Name = "Asbestos, friable (sprayed coating, insulation, crocidolite, felt, etc.)", CO2 = 1.28, Density = 580.0 , HasHazardousMaterial = true, TechnicalLifecycle = 60},
                new RbimMaterial(true){ Name = "Asbestos, gaskets (rope, chrysotile-containing sealant)", CO2 = 3.31, Density = 950.0, HasHazardousMaterial = true, TechnicalLifecycle = 75},
                new RbimMaterial(true){ Name = "Asbestos, non-friable (asbestos-cement sheets for roofing, cladding, fire resistance, pipes, sill, etc.)", CO2 = 1.28, Density = 1600.0, HasHazardousMaterial = true, TechnicalLifecycle = 60},
                new RbimMaterial(false){ Name = "Bitumen, Straight-run", CO2 = 0.1909, Density = 1050.0, HasHazardousMaterial = false, TechnicalLifecycle = 30},

                new RbimMaterial(false){ Name = "Carpet, Nylon (Polyamide), pile weight 700 g/m2, 6mm", CO2 = 5.9152, Density = 357.833333333333, HasHazardousMaterial = false, TechnicalLifecycle = 30},
                new RbimMaterial(false){ Name = "Ceramics, Sanitary Products", CO2 = 1.61, Density = 2400.0, HasHazardousMaterial = false, TechnicalLifecycle = 50},
                new RbimMaterial(false){ Name = "Ceramics, Tiles and Cladding Panels (chemical connection)", CO2 = 0.78, Density = 1400.0, HasHazardousMaterial = false, TechnicalLifecycle = 40},
                new RbimMaterial(false){ Name = "Ceramics, Tiles and Cladding Panels (mechanical connection)", CO2 = 0.78, Density = 1400.0, HasHazardousMaterial = false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Clay, Brick (finishing: facade)", CO2 = 0.213, Density = 1893.81258023107, HasHazardousMaterial = false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Clay, Brick", CO2 = 0.213, Density = 1893.81258023107, HasHazardousMaterial = false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, 320 kg cement per m3, 30% cement replacement (PFA), reinforced", CO2 = 0.1263, Density = 2449.68152866242, HasHazardousMaterial = false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, 320 kg cement per m3, 50% cement replacement (GGBS), reinforced", CO2 = 0.1051, Density = 2449.68152866242, HasHazardousMaterial = false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, 320 kg cement per m3, CEM I, 30% aggregate replacement (recycled concrete), reinforced", CO2 = 0.1618, Density = 2449.68152866242, HasHazardousMaterial = false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, 320 kg cement per m3, CEM I, 30% cement replacement (recycled concrete), reinforced", CO2 = 0.1263, Density = 2449.68152866242, HasHazardousMaterial = false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, 320 kg cement per m3, CEM I, reinforced", CO2 = 0.1618, Density = 2449.68152866242, HasHazardousMaterial = false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, 420 kg cement per m3, 30% cement replacement (PFA), reinforced", CO2 = 0.1525, Density = 2449.68152866242, HasHazardousMaterial = false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, 420 kg cement per m3, 50% cement replacement (GGBS), reinforced", CO2 = 0.1247, Density = 2449.68152866242, HasHazardousMaterial = false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, 420 kg cement per m3, CEM I, 30% aggregate replacement (recycled concrete), reinforced", CO2 = 0.1991, Density = 2449.68152866242, HasHazardousMaterial = false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, 420 kg cement per m3, CEM I, 30% cement replacement (recycled concrete), reinforced", CO2 = 0.1525, Density = 2449.68152866242, HasHazardousMaterial = false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, 420 kg cement per m3, CEM I, reinforced", CO2 = 0.1991, Density = 2449.68152866242, HasHazardousMaterial = false, TechnicalLifecycle = 100},
                new RbimMaterial(true){ Name = "Concrete, 420 kg cement per m3, CEM I, reinforced treated with PCB-contaning coating", CO2 = 0.1991, Density = 2449.68152866242, HasHazardousMaterial = true, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, 500 kg cement per m3, 30% cement replacement (PFA), reinforced", CO2 = 0.1735, Density = 2449.68152866242, HasHazardousMaterial = false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, 500 kg cement per m3, 50% cement replacement (GGBS), reinforced", CO2 = 0.1404, Density = 2449.68152866242, HasHazardousMaterial = false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, 500 kg cement per m3, CEM I, 30% aggregate replacement (recycled concrete), reinforced", CO2 = 0.2289, Density = 2449.68152866242, HasHazardousMaterial = false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, 500 kg cement per m3, CEM I, 30% cement replacement (recycled concrete), reinforced", CO2 = 0.1735, Density = 2449.68152866242, HasHazardousMaterial = false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, 500 kg cement per m3, CEM I, reinforced", CO2 = 0.2289, Density = 2449.68152866242, HasHazardousMaterial = false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, block wall", CO2 = 0.0917, Density = 1409.44326990839, HasHazardousMaterial =  false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, block wall autoclaved aerated", CO2 = 0.28, Density = 600.0, HasHazardousMaterial =  false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, Pre-Cast beams and columns", CO2 = 0.247, Density = 2400.0, HasHazardousMaterial =  false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Concrete, Pre-Cast facade panels", CO2 = 0.247, Density = 2400.0, HasHazardousMaterial =  false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Concrete, Pre-Cast Glass Fiber Reinforced Concrete panels (facade)", CO2 = 0.7239, Density = 2200.0, HasHazardousMaterial =  false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Concrete, Pre-Cast hollowcore flooring", CO2 = 0.1828, Density = 2000.0, HasHazardousMaterial =  false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Copper, EU Tube & Sheet (servicing)", CO2 = 2.71, Density = 8790.0, HasHazardousMaterial =  false, TechnicalLifecycle = 50},
                new RbimMaterial(false){ Name = "Copper, Recycled (servicing)", CO2 = 0.84, Density = 8790.0, HasHazardousMaterial =  false, TechnicalLifecycle = 50},
                new RbimMaterial(false){ Name = "Copper, Virgin (facade)", CO2 = 3.81, Density = 8790.0, HasHazardousMaterial =  false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Copper, Virgin (servicing)", CO2 = 3.81, Density = 8790.0, HasHazardousMaterial =  false, TechnicalLifecycle = 50},
                new RbimMaterial(false){ Name = "Glass, General", CO2 = 1.437, Density = 2500.0, HasHazardousMaterial =  false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Glass, Glazing triple", CO2 = 1.747, Density = 2500.0, HasHazardousMaterial =  false, TechnicalLifecycle = 30},
                new RbimMaterial(false){ Name = "Glass, Glazing, Double", CO2 = 1.6256, Density = 2500.0, HasHazardousMaterial =  false, TechnicalLifecycle = 30},
                new RbimMaterial(false){ Name = "Glass, Multi layer safety, filled core, fire resistant, toughened", CO2 = 2.0818, Density = 2500.0, HasHazardousMaterial =  false, TechnicalLifecycle = 30},
                new RbimMaterial(false){ Name = "Glass, Structural", CO2 = 2.0818, Density = 2500.0, HasHazardousMaterial =  false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Glass, Toughened (finishing: facade, walls, etc.)", CO2 = 1.6672, Density = 2500.0, HasHazardousMaterial =  false, TechnicalLifecycle = 40},
                new RbimMaterial(false){ Name = "Insulation, Cellulose fiber (loose)", CO2 = -0.885, Density = 54.0, HasHazardousMaterial =  false, TechnicalLifecycle = 30},
                new RbimMaterial(false){ Name = "Insulation, Cork (carbon storage)", CO2 = -1.22, Density = 130.0, HasHazardousMaterial =  false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Insulation, Expanded Polystyrene (EPS, PIR)", CO2 = 3.29, Density = 22.5, HasHazardousMaterial =  false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Insulation, Fibreglass (Glasswool)", CO2 = 1.35, Density = 35.0, HasHazardousMaterial =  false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Insulation, Insulation General", CO2 = 1.86, Density = 35.0, HasHazardousMaterial =  false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Insulation, Mineral wool", CO2 = 1.28, Density = 50.0, HasHazardousMaterial =  false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Insulation, Paper wool / Cellulose", CO2 = 0.63, Density = 52.0, HasHazardousMaterial =  false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Insulation, Polyurethane Rigid Foam (PUR)", CO2 = 4.26, Density = 30.0, HasHazardousMaterial =  false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Insulation, Rockwool", CO2 = 1.12, Density = 50.0, HasHazardousMaterial =  false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Insulation, Sheep's wool", CO2 = 0.537, Density = 30.0, HasHazardousMaterial =  false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Insulation, Straw bales", CO2 = -1.25, Density = 109.0, HasHazardousMaterial =  false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Insulation, Wood fiber (loose)", CO2 = -0.804, Density = 50.0, HasHazardousMaterial =  false, TechnicalLifecycle = 30},
                new RbimMaterial(false){ Name = "Lead, General (finishing: roof)", CO2 = 1.6681, Density = 11350.0, HasHazardousMaterial =  false, TechnicalLifecycle = 25},
                new RbimMaterial(false){ Name = "Lead, Recycled (finishing: roof)", CO2 = 0.58, Density = 11350.0, HasHazardousMaterial =  false, TechnicalLifecycle = 25},
                new RbimMaterial(false){ Name = "Lead, Virgin (finishing: roof)", CO2 = 3.37, Density = 11350.0, HasHazardousMaterial =  false, TechnicalLifecycle = 25},
                new RbimMaterial(false){ Name = "Linoleum, General", CO2 = 1.21, Density = 1200.0, HasHazardousMaterial =  false, TechnicalLifecycle = 30},
                new RbimMaterial(false){ Name = "Plaster, Dried clay plaster", CO2 = 0.0922, Density = 1700.0, HasHazardousMaterial =  false, TechnicalLifecycle = 50},
                new RbimMaterial(false){ Name = "Plaster, Lime-cement plaster (outdoor)", CO2 = 0.155, Density = 1600.0, HasHazardousMaterial =  false, TechnicalLifecycle = 25},
                new RbimMaterial(true){ Name = "Plaster, Lime-cement plaster treated with PCB-contaning coating", CO2 = 0.155, Density = 1600.0, HasHazardousMaterial =  true, TechnicalLifecycle = 25},
                new RbimMaterial(false){ Name = "Plaster, Plaster General, Gypsum (indoor)", CO2 = 0.13, Density = 800.0, HasHazardousMaterial =  false, TechnicalLifecycle = 15},
                new RbimMaterial(false){ Name = "Plaster, Plasterboard (ceiling tiles)", CO2 = 0.39, Density = 800.0, HasHazardousMaterial =  false, TechnicalLifecycle = 20},
                new RbimMaterial(true){ Name = "Plaster, Plasterboard (ceiling tiles) treated with PCB-contaning coating", CO2 = 0.39, Density = 800.0, HasHazardousMaterial =  true, TechnicalLifecycle = 20},
                new RbimMaterial(false){ Name = "Plaster, Plasterboard (walls)", CO2 = 0.39, Density = 800.0, HasHazardousMaterial =  false, TechnicalLifecycle = 50},
                new RbimMaterial(false){ Name = "Plastics, EPDM (roofing)", CO2 = 3.31, Density = 950.0, HasHazardousMaterial =  false, TechnicalLifecycle = 30},
                new RbimMaterial(false){ Name = "Plastics, EPDM (servicing: waterproofing layer)", CO2 = 3.31, Density = 950.0, HasHazardousMaterial =  false, TechnicalLifecycle = 50},
                new RbimMaterial(false){ Name = "Plastics, General", CO2 = 3.31, Density = 950.0, HasHazardousMaterial =  false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Plastics, High-pressure laminate board such as trespa (finishing: facade, roof)", CO2 = 1.31, Density = 1400.0, HasHazardousMaterial =  false, TechnicalLifecycle = 25},
                new RbimMaterial(false){ Name = "Plastics, Polycarbonate", CO2 = 7.62, Density = 1200.0, HasHazardousMaterial =  false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Plastics, Polycarbonate panels 10mm, aluminium frame (finishing: roof)", CO2 = 2.0, Density = 281.736263736264, HasHazardousMaterial =  false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Plastics, Polycarbonate panels 50mm, aluminium frame (finishing: facade)", CO2 = 1.66, Density = 120.840336134454, HasHazardousMaterial =  false, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Plastics, Polyethylene (servicing: end pipes)", CO2 = 2.54, Density = 930.0, HasHazardousMaterial =  false, TechnicalLifecycle = 25},
                new RbimMaterial(false){ Name = "Plastics, Polyethylene (servicing: main pipes, waterproofing layer)", CO2 = 2.54, Density = 930.0, HasHazardousMaterial =  false, TechnicalLifecycle = 50},
                new RbimMaterial(false){ Name = "Plastics, PVC (roofing)", CO2 = 3.1, Density = 1405.0, HasHazardousMaterial =  false, TechnicalLifecycle = 30},
                new RbimMaterial(false){ Name = "Plastics, PVC (servicing: end pipes)", CO2 = 3.1, Density = 1405.0, HasHazardousMaterial =  false, TechnicalLifecycle = 25},
                new RbimMaterial(false){ Name = "Plastics, PVC (servicing: main pipes)", CO2 = 3.1, Density = 1405.0, HasHazardousMaterial =  false, TechnicalLifecycle = 50},
                new RbimMaterial(false){ Name = "Plastics, PVC (window/door frame)", CO2 = 3.1, Density = 1405.0, HasHazardousMaterial =  false, TechnicalLifecycle = 40},
                new RbimMaterial(true){ Name = "Polychlorinated Biphenyls (PCB), gaskets", CO2 = 3.31, Density = 950.0, HasHazardousMaterial =  true, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Rubber, Rubber General", CO2 = 2.85, Density = 1200.0, HasHazardousMaterial =  false, TechnicalLifecycle = 20},
                new RbimMaterial(false){ Name = "Sandwich panel, aluminium composite, PE core, 3mm", CO2 = 4.6337, Density = 1544.0, HasHazardousMaterial =  false, TechnicalLifecycle = 40},
                new RbimMaterial(false){ Name = "Sandwich panel, Aluminium sheet, PUR/EPS/PIR core 100mm", CO2 = 5.59, Density = 55.0, HasHazardousMaterial =  false, TechnicalLifecycle = 40},
                new RbimMaterial(false){ Name = "Sandwich panel, High-pressure laminate board such as trespa, XPS core 24mm", CO2 = 1.46, Density = 252.0, HasHazardousMaterial =  false, TechnicalLifecycle = 25},
                new RbimMaterial(false){ Name = "Sandwich panel, Polyester sheet, PUR/EPS/PIR core 100mm", CO2 = 2.76, Density = 27.6, HasHazardousMaterial =  false, TechnicalLifecycle = 30},
                new RbimMaterial(false){ Name = "Sandwich panel, PVC sheet, XPS core 24mm", CO2 = 3.12, Density = 195.0, HasHazardousMaterial =  false, TechnicalLifecycle = 30},
                new RbimMaterial(false){ Name = "Sandwich panel, Steel galvanised, polyester coated, PUR/EPS/PIR core 100mm", CO2 = 3.29, Density = 151.1, HasHazardousMaterial =  false, TechnicalLifecycle = 50},
                new RbimMaterial(false){ Name = "Steel, Bar and Rod recycled", CO2 = 0.73, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Steel, Bar and Rod virgin", CO2 = 1.99, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Steel, pipe (load bearing, window/door frame)", CO2 = 2.78, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Steel, pipe (servicing: end pipes)", CO2 = 2.78, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle = 25},
                new RbimMaterial(false){ Name = "Steel, pipe (servicing: main pipes)", CO2 = 2.78, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle = 50},
                new RbimMaterial(false){ Name = "Steel, pipe, recycled (load bearing, window/door frame)", CO2 = 1.4734, Density = 7848.0, HasHazardousMaterial =  false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Steel, pipe, recycled (servicing: end pipes)", CO2 = 1.4734, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle = 25},
                new RbimMaterial(false){ Name = "Steel, pipe, recycled (servicing: main pipes)", CO2 = 1.4734, Density = 7849.0, HasHazardousMaterial =  false, TechnicalLifecycle = 50},
                new RbimMaterial(false){ Name = "Steel, Section (base: non-load bearing walls)", CO2 = 1.55, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle = 50},
                new RbimMaterial(false){ Name = "Steel, Section (load bearing, window/door frame)", CO2 = 1.55, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle = 100},
                new RbimMaterial(true){ Name = "Steel, Section treated with chromium 6-contaning coating", CO2 = 2.33, Density = 7850.0, HasHazardousMaterial =  true, TechnicalLifecycle = 75},
                new RbimMaterial(true){ Name = "Steel, Section treated with PCB-contaning coating", CO2 = 2.33, Density = 7850.0, HasHazardousMaterial =  true, TechnicalLifecycle = 75},
                new RbimMaterial(false){ Name = "Steel, Section, recycled (base: non-load bearing walls)", CO2 = 1.2055, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle = 50},
                new RbimMaterial(false){ Name = "Steel, Section, recycled (load bearing, window/door frame)", CO2 = 1.2055, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Steel, Sheet (indoor)", CO2 = 2.28, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle = 100},
                new RbimMaterial(false){ Name = "Steel, Sheet galvanised (finishing outside: roofing)", CO2 = 2.76, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle = 15},
                new RbimMaterial(false){ Name = "Steel, Sheet galvanised (servicing: ventilation ducts)", CO2 = 2.76, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle =  50},
                new RbimMaterial(false){ Name = "Steel, Sheet galvanised, organic coated (finishing outside: roofing)", CO2 = 3.06, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle =  50},
                new RbimMaterial(false){ Name = "Steel, Sheet galvanised, recycled (finishing outside: roofing)", CO2 = 1.44, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle =  15},
                new RbimMaterial(false){ Name = "Steel, Sheet galvanised, recycled (servicing: ventilation ducts)", CO2 = 1.44, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle =  50},
                new RbimMaterial(false){ Name = "Steel, Sheet galvanised, recycled, organic coated (finishing outside: roofing)", CO2 = 1.74, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle =  50},
                new RbimMaterial(true){ Name = "Steel, Sheet treated with chromium 6-contaning coating", CO2 = 3.06, Density = 7850.0, HasHazardousMaterial =  true, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Steel, Sheet, recycled (indoor)", CO2 = 1.0746, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle =  100},
                new RbimMaterial(false){ Name = "Steel, wire", CO2 = 2.27, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle =  100},
                new RbimMaterial(false){ Name = "Steel, wire, recycled", CO2 = 1.1229, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle =  100},
                new RbimMaterial(false){ Name = "Stone, General (base)", CO2 = 0.079, Density = 2700.0, HasHazardousMaterial =  false, TechnicalLifecycle =  100},
                new RbimMaterial(false){ Name = "Stone, General (finishing: facade, roof)", CO2 = 0.079, Density = 2700.0, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Stone, Granite", CO2 = 0.7, Density = 2700.0, HasHazardousMaterial =  false, TechnicalLifecycle =  100},
                new RbimMaterial(false){ Name = "Stone, Limestone", CO2 = 0.09, Density = 2700.0, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Stone, Marble", CO2 = 0.13, Density = 2700.0, HasHazardousMaterial =  false, TechnicalLifecycle =  100},
                new RbimMaterial(false){ Name = "Stone, Marble tile", CO2 = 0.21, Density = 2700.0, HasHazardousMaterial =  false, TechnicalLifecycle =  100},
                new RbimMaterial(false){ Name = "Stone, Sandstone", CO2 = 0.06, Density = 2250.0, HasHazardousMaterial =  false, TechnicalLifecycle =  100},
                new RbimMaterial(false){ Name = "Timber, Cement bound particle board (indoor)", CO2 = 1.694, Density = 1200.0, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Timber, Cement bound particle board (outdoor)", CO2 = 1.694, Density = 1200.0, HasHazardousMaterial =  false, TechnicalLifecycle =  25},
                new RbimMaterial(false){ Name = "Timber, Chipboard", CO2 = -1.1207, Density = 590.016666666667, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Timber, CLT (load bearing)", CO2 = -1.2041, Density = 506.5, HasHazardousMaterial =  false, TechnicalLifecycle =  100},
                new RbimMaterial(false){ Name = "Timber, Fibreboard", CO2 = -0.8632, Density = 600.00741408, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Timber, General", CO2 = -1.0309, Density = 623.585083508992, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Timber, Glulam (load bearing)", CO2 = -0.8957, Density = 633.7085254, HasHazardousMaterial =  false, TechnicalLifecycle =  100},
                new RbimMaterial(false){ Name = "Timber, Hardboard", CO2 = -0.824, Density = 807.7056, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Timber, Hardwood (base: non-load bearing floor or wall)", CO2 = -1.286, Density = 742.111111111111, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Timber, Hardwood (load bearing)", CO2 = -1.286, Density = 742.111111111111, HasHazardousMaterial =  false, TechnicalLifecycle =  100},
                new RbimMaterial(false){ Name = "Timber, Hardwood, treated (window/door frame)", CO2 = -1.286, Density = 742.111111111111, HasHazardousMaterial =  false, TechnicalLifecycle =  50},
                new RbimMaterial(false){ Name = "Timber, Hardwood, treated european hardwood or meranti (finishing: roof, facade)", CO2 = -1.286, Density = 742.111111111111, HasHazardousMaterial =  false, TechnicalLifecycle =  40},
                new RbimMaterial(false){ Name = "Timber, Hardwood, treated tropical hardwood or oak, robinia, western red cedar (finishing: roof, facade)", CO2 = -1.286, Density = 742.111111111111, HasHazardousMaterial =  false, TechnicalLifecycle =  60},
                new RbimMaterial(false){ Name = "Timber, Laminate (load bearing)", CO2 = -0.5804, Density = 622.5, HasHazardousMaterial =  false, TechnicalLifecycle =  100},
                new RbimMaterial(false){ Name = "Timber, Laminated strand lumber", CO2 = -1.0841, Density = 615.5382345, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Timber, Laminated veneer lumber", CO2 = -1.2466, Density = 525.920997253333, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Timber, MDF", CO2 = -0.6437, Density = 756.059955656, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Timber, OSB", CO2 = -1.0473, Density = 603.125593142857, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Timber, Parquet (finishing floor)", CO2 = -0.813, Density = 599.5025, HasHazardousMaterial =  false, TechnicalLifecycle =  40},
                new RbimMaterial(false){ Name = "Timber, Particle Board", CO2 = -0.815, Density = 686.846153846154, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Timber, Plywood (finishing: facade, exterior doors)", CO2 = -0.9331, Density = 507.5017987, HasHazardousMaterial =  false, TechnicalLifecycle =  30},
                new RbimMaterial(false){ Name = "Timber, Plywood (indoor)", CO2 = -0.9331, Density = 507.5017987, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Timber, Softwood (base: non-load bearing floor or wall)", CO2 = -1.2919, Density = 538.286425806452, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Timber, Softwood (load bearing)", CO2 = -1.2919, Density = 538.286425806452, HasHazardousMaterial =  false, TechnicalLifecycle =  100},
                new RbimMaterial(false){ Name = "Timber, Softwood, treated (window/door frame, finishing facade)", CO2 = -1.2919, Density = 538.286425806452, HasHazardousMaterial =  false, TechnicalLifecycle =  30},
                new RbimMaterial(true){ Name = "Timber, treated with toxic wood preservatives and pesticides (CCA, PCP, DDT, PAH, etc.)", CO2 = -1.0309, Density = 623.585083508992, HasHazardousMaterial =  true, TechnicalLifecycle =  30},
                new RbimMaterial(false){ Name = "Timber, Wood-plastic composite", CO2 = 0.58, Density = 825.0, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Zinc, General (finishing: facade, roof)", CO2 = 3.09, Density = 7120.0, HasHazardousMaterial =  false, TechnicalLifecycle =  40},
                new RbimMaterial(false){ Name = "Zinc, General (servicing: rainwater)", CO2 = 3.09, Density = 7120.0, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Zinc, Recycled (finishing: facade, roof)", CO2 = 0.52, Density = 7120.0, HasHazardousMaterial =  false, TechnicalLifecycle =  40},
                new RbimMaterial(false){ Name = "Zinc, Recycled (servicing: rainwater)", CO2 = 0.52, Density = 7120.0, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){ Name = "Zinc, Virgin (finishing: facade, roof)", CO2 = 4.18, Density = 7120.0, HasHazardousMaterial =  false, TechnicalLifecycle =  40},
                new RbimMaterial(false){ Name = "Zinc, Virgin (servicing: rainwater)", CO2 = 4.18, Density = 7120.0, HasHazardousMaterial =  false, TechnicalLifecycle =  75},
                new RbimMaterial(false){Name =  "Ceramics, Tiles and Cladding Panels (chemical connection) old", CO2 = 0.78, Density = 1400.0, HasHazardousMaterial =  false, TechnicalLifecycle =  300},
                new RbimMaterial(false){Name =  "Ceramics, Tiles and Cladding Panels (mechanical connection) old", CO2 = 0.78, Density = 1400.0, HasHazardousMaterial =  false, TechnicalLifecycle =  300},
                new RbimMaterial(false){Name =  "Clay, Brick (finishing: facade) old", CO2 = 0.213, Density = 1893.81258023107, HasHazardousMaterial =  false, TechnicalLifecycle =  500},
                new RbimMaterial(false){Name =  "Clay, Brick old", CO2 = 0.213, Density = 1893.81258023107, HasHazardousMaterial =  false, TechnicalLifecycle =  500},
                new RbimMaterial(false){Name =  "Glass, General old", CO2 = 1.437, Density = 2500.0, HasHazardousMaterial =  false, TechnicalLifecycle =  500},
                new RbimMaterial(false){Name =  "Steel, Section (load bearing, window/door frame) old", CO2 = 1.55, Density = 7850.0, HasHazardousMaterial =  false, TechnicalLifecycle =  300},
                new RbimMaterial(false){Name =  "Stone, General (base) old", CO2 = 0.079, Density = 2700.0, HasHazardousMaterial =  false, TechnicalLifecycle =  500},
                new RbimMaterial(false){Name =  "Stone, General (finishing: facade, roof) old", CO2 = 0.079, Density = 2700.0, HasHazardousMaterial =  false, TechnicalLifecycle =  500},
                new RbimMaterial(false){Name =  "Stone, Granite old", CO2 = 0.7, Density = 2700.0, HasHazardousMaterial =  false, TechnicalLifecycle =  500},
                new RbimMaterial(false){Name =  "Stone, Limestone old", CO2 = 0.09, Density = 2700.0, HasHazardousMaterial =  false, TechnicalLifecycle =  500},
                new RbimMaterial(false){Name =  "Stone, Marble old", CO2 = 0.13, Density = 2700.0, HasHazardousMaterial =  false, TechnicalLifecycle =  500},
                new RbimMaterial(false){Name =  "Stone, Marble tile old", CO2 = 0.21, Density = 2700.0, HasHazardousMaterial =  false, TechnicalLifecycle =  500},
                new RbimMaterial(false){Name =  "Stone, Sandstone old", CO2 = 0.06, Density = 2250.0, HasHazardousMaterial =  false, TechnicalLifecycle =  500},
                new RbimMaterial(false){Name =  "Timber, General old", CO2 = -1.0309, Density = 623.585083508992, HasHazardousMaterial =  false, TechnicalLifecycle =  300},
                new RbimMaterial(false){Name =  "Timber, Glulam (load bearing) old", CO2 = -0.8957, Density = 633.7085254, HasHazardousMaterial =  false, TechnicalLifecycle =  500},
                new RbimMaterial(false){Name =  "Timber, Hardwood (base: non-load bearing floor or wall) old", CO2 = -1.286, Density = 742.111111111111, HasHazardousMaterial =  false, TechnicalLifecycle =  300},
                new RbimMaterial(false){Name =  "Timber, Hardwood (load bearing) old", CO2 = -1.286, Density = 742.111111111111, HasHazardousMaterial =  false, TechnicalLifecycle =  500},
                new RbimMaterial(false){Name =  "Timber, Hardwood, treated (window/door frame) old", CO2 = -1.286, Density = 742.111111111111, HasHazardousMaterial =  false, TechnicalLifecycle =  300},
                new RbimMaterial(false){Name =  "Timber, Hardwood, treated european hardwood or meranti (finishing: roof, facade) old", CO2 = -1.286, Density = 742.111111111111, HasHazardousMaterial =  false, TechnicalLifecycle =  300},
                new RbimMaterial(false){Name =  "Timber, Hardwood, treated tropical hardwood or oak, robinia, western red cedar (finishing: roof, facade) old", CO2 = -1.286, Density = 742.111111111111, HasHazardousMaterial =  false, TechnicalLifecycle =  500},
                new RbimMaterial(false){Name =  "Timber, Parquet (finishing floor) old", CO2 = -0.813, Density = 599.5025, HasHazardousMaterial =  false, TechnicalLifecycle =  200},
            };
            // The count is read once, before the loop. That is enough because the loop only reads
            // the list and never adds to it or removes from it.
            int count = materialsList.Count;
            // Walks the base list in table order. With n base entries, of which h report
            // IsHazardousMaterial as true, the dictionary ends up with n + 2 × (n − h) keys. For
            // example, 10 entries with 2 hazardous give 10 + 16 = 26 keys.
            for (int i = 0; i < count; i++)
            {
                // The base entry goes in first, under its own Name. Dictionary.Add throws
                // ArgumentException if the key already exists. Names must therefore be unique
                // across the table, and no name may equal another entry's name plus "_HSC" or
                // "_HM", or a later Add would collide with a derived key.
                Materials.Add(materialsList[i].Name, materialsList[i]);
                // Entries for which IsHazardousMaterial is true get no variants, so only their
                // plain name is a valid key, and a lookup of that name plus "_HSC" returns null.
                // Example: if "Steel, wire" reads false here, the keys "Steel, wire", "Steel,
                // wire_HSC" and "Steel, wire_HM" all exist afterwards.
                if (!materialsList[i].IsHazardousMaterial)
                {
                    //first create the hsc material variant
                    var name = CreteMaterialNameWithHazardousCoating(materialsList[i].Name);
                    // The "_HSC" variant is built from the base entry and the new key with the
                    // two-argument constructor, and stored under that key. What the variant copies
                    // from the base or changes is up to RbimMaterial. The key comes from
                    // CreteMaterialNameWithHazardousCoating, so changing the suffix there changes
                    // the lookup string every caller must use.
                    Materials.Add(name, new RbimMaterial(materialsList[i],name));
                    //then create the hm material variant
                    name = CreteMaterialNameWithHazardousProperties(materialsList[i].Name);
                    // Uses the same base entry and the "_HM" key. The only difference from the
                    // "_HSC" construction above is the extra true argument. Both variants are
                    // added straight after their base entry, so a clash here leaves the dictionary
                    // partly filled and then makes type initialization fail.
                    Materials.Add(name, new RbimMaterial(materialsList[i],name,true));

                }
            }
        }
        /// <summary>
        /// Actually just adds a "_HSC" to the name
        /// </summary>
        /// <param name="name"></param>
        public static string CreteMaterialNameWithHazardousCoating(string name)
        {
            // Appends the suffix with no separator and no check. "Glass, General" becomes "Glass,
            // General_HSC", and calling the method twice gives a doubled "_HSC_HSC". A null name
            // yields just "_HSC", because string concatenation treats null as empty. Callers
            // building lookup keys should call this method rather than repeat the literal, so
            // their keys stay in step with those the constructor stored.
            return name + "_HSC";
        }
        /// <summary>
        /// Actually just adds a "_HM" to the name
        /// </summary>
        /// <param name="name"></param>
        public static string CreteMaterialNameWithHazardousProperties(string name)
        {
            // Same pattern with "_HM": "Timber, OSB" gives "Timber, OSB_HM", and null gives "_HM".
            // The two suffixes differ, so one base name always produces two distinct derived keys.
            return name + "_HM";
        }
        /// <summary>
        /// Returns the table's base entries in table order, including those whose hazard flag is
        /// set. Only the suffixed "_HSC" and "_HM" variants that exist solely in Materials are left
        /// out.
        /// </summary>
        public static List<RbimMaterial> GetMaterialsWithoutAdditionalHazards()
        {
            // Returns the list instance itself. Adding, removing or reordering through the result
            // changes what later calls see. The Materials dictionary was filled once in the
            // constructor and does not follow such changes.
            return materialsList;
        }
        /// <summary>
        /// Get a Rbim Material for the given name
        /// </summary>
        /// <param name="materialName"></param>
        /// <returns>Returns the RbimMaterial or, if the given material was not found, null</returns>
        public static RbimMaterial GetRbimMaterial(string materialName)
        {
            // A null materialName makes ContainsKey throw ArgumentNullException, so null never
            // reaches the null return below. Only a non-null name that matches no key exactly
            // takes that path.
            if (Materials.ContainsKey(materialName))
            {
                // The existence check comes first, so a missing key goes to the null branch
                // instead of causing the KeyNotFoundException that the indexer alone would throw.
                return Materials[materialName];
            }
            // Callers must check for null. For example, "Glass, general" with a lower-case g, or a
            // variant suffix on a hazardous base name, ends up here.
            return null;
        }
    }
}
