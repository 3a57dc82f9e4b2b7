using System.Linq;

namespace RbmCommon.Models
{
    /// <summary>
    /// An enum class which includes all connection subtypes from: "Buildings as material banks - Selective Demolition Deliverable 5.6 TNO.pdf".
    /// Added values ConnectionSubType.None and ConnectionSubType.Undefined that are used for Reuse Potential calculation.
    /// </summary>
    public enum ConnectionSubType
    {
        //
        // Summary:
        //     ConnectionSubType.Undefined has no visual representation in AssemblySequence
        Undefined = -1,
        //
        // Summary:
        //     ConnectionSubType.None has no visual representation in AssemblySequence
        None = -2,
        /// <summary>
        /// These numeric values are the keys used in ElementConnectionsStats, so renumbering them
        /// breaks the counts and the ToString output.
        /// </summary>
        A1 = 200,
        A2 = 201,
        B1 = 202,
        B2 = 203,
        C1 = 204,
        C2 = 205,
        C3 = 206,
        C4 = 207,
        C5 = 208,
        D1 = 209,
        D2 = 210,
        /// <summary>
        /// The indicator's HasD3D4Connection flag refers to D3 and D4.
        /// </summary>
        D3 = 211,
        D4 = 212,
        /// <summary>
        /// Each H member is its base subtype plus 50, for example A1 = 200 and A1H = 250.
        /// </summary>
        A1H = 250,
        A2H = 251,
        B1H = 252,
        B2H = 253,
        C1H = 254,
        C2H = 255,
        C3H = 256,
        C4H = 257,
        C5H = 258,
        D1H = 259,
        D2H = 260,
        D3H = 261,
        D4H = 262
    }

    /// <summary>
    /// An enum class which includes all connection types from: "Buildings as material banks - Selective Demolition Deliverable 5.6 TNO.pdf".
    /// </summary>
    public enum ConnectionType
    {
        //
        // Summary:
        //     ConnectionType.None has no visual representation in AssemblySequence
        None                                         = -1,
        /// <summary>
        /// These values overlap the ConnectionSubType range, so a cast between the two enums turns
        /// 200 into A1 rather than a matching type.
        /// </summary>
        DirectChemicalCon                            = 200,
        IndirectConWithIrreversibileChemicalConn     = 201,
        IndirectConWithReversibileChemicalCon        = 202,
        DirectInsertCon                              = 203,
        DirectConWithAdditionalFixingDevice          = 204,
        IndirectConViaDependentThirdComponent        = 205,
        DirectConBetweenTwoPreMadeComponents         = 206,
        IntermediaryCon                              = 207,
        GravityCon                                   = 208
    }
}
