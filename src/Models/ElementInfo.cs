/*
 * Carries the data for one building element. Properties sent or received through Newtonsoft.Json
 * have JSON names, and those kept only in memory are marked JsonIgnore. A copy constructor
 * duplicates an existing instance, and ToString gives a short multi-line summary.
 */
using System;
using Newtonsoft.Json;

namespace RbmCommon.Models
{
    public class ElementInfo
    {
        /// <summary>
        /// Backing fields for Volume and Area; the properties pass values through unchanged.
        /// </summary>
        private double area;
        private double volume;

        [JsonProperty("elementId")]
        public int ElementId { get; set; }
        [JsonProperty("category")]
        public string Category { get; set; }
        [JsonIgnore]
        public string FamilyName { get; set; } // Two elements may be the same Category but different family name. e.g. Wall basic could be Interior and Exterior, slab could be floor or ceiling.
        [JsonProperty("familyTypeName")]
        public string FamilyTypeName { get; set; }
        [JsonProperty("typeName")]
        public string TypeName { get; set; }
        [JsonProperty("volume")]
        public double Volume {
            get { return volume; }
            set { volume = value; }
        }
        /// <summary>
        /// Uses the current culture, so 1.5 becomes "1.50000 m³" or "1,50000 m³" depending on the
        /// culture's decimal separator.
        /// </summary>
        [JsonIgnore]
        public string VolumeString => $"{Volume:0.00000} m³"; // Format with 5 decimal
        [JsonProperty("area")]
        public double Area
        {
            get { return area; }
            set { area = value; }
        }
        [JsonIgnore]
        public string AreaString => $"{Area:0.00000} m²"; // Format to 5 decimal
        [JsonProperty("totalRP")]
        public double TotalRP { get; set; }
        [JsonProperty("disassemblySteps")]
        public string DisassemblySteps { get; set; }
        [JsonIgnore]
        public string AssemblySequenceNumber { get; set; }
        [JsonIgnore]
        public bool IsIntermediary { get; set; }
        [JsonProperty("levelName")]
        public string LevelName { get; set; } = String.Empty;

        [JsonIgnore]
        public RbimMaterial Material { get; set; }

        /// <summary>
        /// Treats any value whose absolute size is below 0.0001 as zero, e.g. 0.00005 counts as
        /// zero and 0.0002 does not.
        /// </summary>
        private static bool IsZero(double a)
        {
            return 0.0001 > Math.Abs(a);
        }

        [JsonProperty("renovationYear")]
        public int RenovationYear { get; set; }
        [JsonIgnore]
        public bool OnSiteReuse { get; set; }
        [JsonIgnore]
        public DisassemblyTypology DisassemblyTypology { get; set; }

        [JsonProperty("product")]
        public string Product { get; set; }

        [JsonProperty("elementCondition")]
        public string ElementCondition { get; set; } = String.Empty;

        /// <summary>
        /// Starts at int.MinValue instead of 0, so an unassigned value can be told apart from a
        /// real zero.
        /// </summary>
        [JsonIgnore]
        public int RemainingLifecycleValue { get; set; } = int.MinValue;

	    /// <summary>
	    /// Mapped to the JSON key "spaces", though the property holds a single string.
	    /// </summary>
	    [JsonProperty("spaces")]
	    public string Space { get; set; } = string.Empty;

		public ElementInfo()
        {
        }

        /// <summary>
        /// Copies the listed properties one by one. DisassemblyTypology and RemainingLifecycleValue
        /// are not assigned, so the copy keeps the enum default and int.MinValue. A null argument
        /// throws NullReferenceException at the first read.
        /// </summary>
        public ElementInfo(ElementInfo elementBasicInfo)
        {
            ElementId = elementBasicInfo.ElementId;
            Area = elementBasicInfo.Area;
            AssemblySequenceNumber = elementBasicInfo.AssemblySequenceNumber;
            Category = elementBasicInfo.Category;
            FamilyTypeName = elementBasicInfo.FamilyTypeName;
            FamilyName = elementBasicInfo.FamilyName;
            Volume = elementBasicInfo.Volume;
            TypeName = elementBasicInfo.TypeName;
            IsIntermediary = elementBasicInfo.IsIntermediary;
            LevelName = elementBasicInfo.LevelName;
            Material = elementBasicInfo.Material;
            RenovationYear = elementBasicInfo.RenovationYear;
            TotalRP = elementBasicInfo.TotalRP;
            DisassemblySteps = elementBasicInfo.DisassemblySteps;
            ElementCondition = elementBasicInfo.ElementCondition;
            OnSiteReuse = elementBasicInfo.OnSiteReuse;
            Space = elementBasicInfo.Space;
            Product = elementBasicInfo.Product;
        }

        public override string ToString()
        {
            // Lines are separated by a bare newline, and Volume and Area print unformatted, unlike
            // VolumeString and AreaString.
            return $"ID: {ElementId}\nCategory: {Category}\nVolume: {Volume}\nArea: {Area}";
        }
    }
}
