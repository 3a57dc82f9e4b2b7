using System;

namespace RbmCommon
{
  /// <summary>
  /// Contains a ranges of values of integer constants defined in Enumerations defined in <see cref="RbmConfig"/>
  /// </summary>
  public class GlobalModelConstants
  {
    /// <summary>
    /// Minimum numeric value of integer constants for defining a category type of building elements.
    /// </summary>
    public const int EnumCategoryTypeMin = 0;

    /// <summary>
    /// Maximum numeric value of integer constans for defining a category type of building elements.
    /// </summary>
    public const int EnumCategoryTypeMax = 99;

    /// <summary>
    /// Minimum numeric value of integer constans for defining link type (e.g. permanent, temporary, direct, indirect).
    /// </summary>
    public const int EnumConnectionTypeMin = 100;

    /// <summary>
    /// Maximum numeric value of integer constans for defining link type (e.g. permanent, temporary, direct, indirect).
    /// </summary>
    public const int EnumConnectionTypeMax = 199;

    /// <summary>
    /// Minimum numeric value of integer constants for defining types of connections between building elements (e.g. mortar, bolt, screw, hazardous)
    /// </summary>
    public const int EnumConnectionSubTypeMin = 200;

    /// <summary>
    /// Enumeration value for hazardous connection is in between Min and Max.
    /// </summary>
    public const int EnumConnectionSubTypeHazardous = 250;

    /// <summary>
    /// Maximum numeric value of integer constants for defining types of connections between building elements (e.g. mortar, bolt, screw, hazardous)
    /// </summary>
    public const int EnumConnectionSubTypeMax = 299;
  }

  /// <summary>
  ///Contains constants used for coloring Revit elements depending on its state in UI in element coloring tool and in other tools like Material passport.
  /// <para> <see cref="GreenAssemblySequence"/> and <see cref="YellowAssemblySequence"/>
  /// should be same as in <see cref="IAssemblyColor"/>.</para>
  ///</summary>
  public class GlobalColoringSettings
  {
    /// <summary>
    /// Number of Connections defined per element required for element to be highlighted green.
    /// </summary>
    public const int GreenNumberOfConnections = 4;

    /// <summary>
    /// Number of Connections defined per element required for element to be highlighted yellow.
    /// </summary>
    public const int YellowNumberOfConnections = 9;

    /// <summary>
    /// Number of Connections defined per element required for element to be highlighted red.
    /// </summary>
    public const int RedNumberOfConnections = 10;

    /// <summary>
    /// Sequence of 5 assemblies in model required for element to be highlighted green.
    /// </summary>
    public const int GreenAssemblySequence = 5;

    /// <summary>
    /// Sequence of 9 assemblies in model required for element to be highlighted yellow.
    /// </summary>
    public const int YellowAssemblySequence = 9;

    /// <summary>
    /// Sequence of 14 assemblies in model required for element to be highlighted orange.
    /// </summary>
    public const int OrangeAssemblySequence = 14;

    /// <summary>
    /// Sequence of 15 assemblies in model required for element to be highlighted red.
    /// </summary>
    public const int RedAssemblySequence = 15;
  }

  /// <summary>
  /// Contains tool settings like RBIM Shared Parameter names, Revit category names, property keys used in Revit UI and elsewhere.
  /// </summary>
  public class GlobalSettings
  {
    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string AssemblySequenceParameterName = "RBIM Assembly Sequence";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string DisassemblyStepsParameterName = "RBIM Disassembly Steps";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string MaterialParameterName = "RBIM Material";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string TotalReusePotentialParameterName = "RBIM Total Reversible-Reuse Potential";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string ProjectBuiltYearParameterName = "RBIM Year Built";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string InstanceRenovationYearParameterName = "RBIM Last Renovation";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string ElementEnclosingFunctionParameterName = "RBIM Enclosing";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string ElementEquipmentFunctionParameterName = "RBIM Equipment";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string ElementIntermediaryFunctionParameterName = "RBIM Intermediary";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string ElementLoadbearingFunctionParameterName = "RBIM Load-bearing (Base)";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string ElementMultifunctionalFunctionParameterName = "RBIM Multifunctional";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string ElementPartitioningFunctionParameterName = "RBIM Partitioning";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string ElementInstallationServicesFunctionParameterName = "RBIM Installation Services";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string ElementVerticalCommunicationFunctionParameterName = "RBIM Vertical Communication";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string ElementConditionParameterName = "RBIM Element Condition";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string OnSiteReuseParameterName = "RBIM On Site Reuse";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string DisassemblyTypologyParameterName = "RBIM Disassembly Typology";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string SpacesLogicalParameterName = "RBIM Spaces";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string ProductParameterName = "RBIM Product";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string LevelParameterName = "RBIM Level";

    /// <summary>
    /// RBIM Plugin Shared Parameter name.
    /// </summary>
    public const string CategoryParameterName = "RBIM Category";

    #region propeties for schedule creation
    /// <summary>
    /// Shared Parameter Name used to name assembly sequence. <see cref="AssemblySequenceParameterName"/>
    /// </summary>
    public static readonly Guid RbimAssemblySequenceParameterGuid = new Guid("a0431891-aa04-4763-b96a-ba603bc5587a");

    /// <summary>
    /// Shared Parameter Name used to summarize disassembly steps <see cref="DisassemblyStepsParameterName"/>
    /// </summary>
    public static readonly Guid RbimDisassemblyStepsParameterGuid = new Guid("d9b7d01e-475e-438f-94f7-3c05a8d16e6c");

    /// <summary>
    ///  Shared Parameter Name used to summarize material.
    /// </summary>
    public static readonly Guid RbimMaterialParameterGuid = new Guid("55e709a9-0e37-4341-bf83-7cb087fe91c1");

    /// <summary>
    ///  Shared Parameter Name used to summarize Total Reuse Potential.
    /// </summary>
    public static readonly Guid RbimTotalRpParameterGuid = new Guid("16f7056c-339a-4742-9d06-7929c46cf15c");

    /// <summary>
    ///  Shared Parameter Name used to summarize Project year built.
    /// </summary>
    public static readonly Guid RbimProjectYearBuiltParameterGuid = new Guid("d0e8668d-2547-42f9-9893-9f65b1529bc8");

    /// <summary>
    ///  Shared Parameter Name used to summarize Last Renovations.
    /// </summary>
    public static readonly Guid RbimLastRenovationParameterGuid = new Guid("c77ce4ee-45d3-4c81-846d-f9218e704308");

    /// <summary>
    ///  Shared Parameter Name used functional type enclosing.
    /// </summary>
    public static readonly Guid RbimEnclosingParameterGuid = new Guid("45e5e853-6844-402c-b54b-08bd6b866271");

    /// <summary>
    ///  Shared Parameter Name used to functional type equipment.
    /// </summary>
    public static readonly Guid RbimEquipmentParameterGuid = new Guid("f98958e9-4a64-4891-9881-f841714fbe7c");

    /// <summary>
    ///  Shared Parameter Name used to functional type intermediary.
    /// </summary>
    public static readonly Guid RbimIntermediaryParameterGuid = new Guid("9105ea7c-07f1-402a-b5d3-24aa1a0898f1");

    /// <summary>
    ///  Shared Parameter Name used to functional type loadbearing.
    /// </summary>
    public static readonly Guid RbimLoadBearingParameterGuid = new Guid("e3f0901f-88d4-46a5-8f70-aac85b515397");

    /// <summary>
    ///  Shared Parameter Name used to functional type multifunctinal.
    /// </summary>
    public static readonly Guid RbimMultifunctionalParameterGuid = new Guid("abf7bd13-4047-4cf1-94f9-02e41505aeda");

    /// <summary>
    ///  Shared Parameter Name used to functional type partitioning.
    /// </summary>
    public static readonly Guid RbimPartitioningParameterGuid = new Guid("4ad1a2dc-8ffd-4de3-ac5a-84ae350c80c4");

    /// <summary>
    ///  Shared Parameter Name used to functional type installation services.
    /// </summary>
    public static readonly Guid RbimInstallationServicesParameterGuid = new Guid("9751ac2b-124e-4823-aac2-55ca032b90d7");

    /// <summary>
    ///  Shared Parameter Name used to functional type vertical comunication.
    /// </summary>
    public static readonly Guid RbimVerticalComunicationParameterGuid = new Guid("f8be0902-ebab-4692-a87c-c54f8e2a08c5");

    /// <summary>
    /// Shared Parameter Name used to summarize element condition.
    /// </summary>
    public static readonly Guid RbimElementConditionParameterGuid = new Guid("a9167bf1-9083-45bf-8980-659106f4c69b");

    /// <summary>
    /// Shared Parameter Name used to summarize on site reuse.
    /// </summary>
    public static readonly Guid RbimOnSiteReuseParameterGuid = new Guid("c2085a67-fd07-4ac7-8d68-df6648ca770b");

    /// <summary>
    /// Shared Parameter Name used to summarize disassembly typology.
    /// </summary>
    public static readonly Guid RbimDisassemblyTypologyParameterGuid = new Guid("17a48f65-2e93-4c8f-8278-cc44dbee8484");

    /// <summary>
    /// Shared Parameter Name used to summarize spaces.
    /// </summary>
    public static readonly Guid RbimSpacesParameterGuid = new Guid("9422e61f-8468-4f97-b833-2d9cf523fd89");

    /// <summary>
    /// Shared Parameter Name used to summarize product.
    /// </summary>
    public static readonly Guid RbimProductParameterGuid = new Guid("66c5297d-2427-4a85-a87e-733b21bc732d");

    /// <summary>
    /// Shared Parameter Name used to summarize category.
    /// </summary>
    public static readonly Guid RbimCategoryParameterGuid = new Guid("33c574e2-995e-4b73-887d-b42cc7f4087f");

    /// <summary>
    /// Shared Parameter Name used to summarize number of connections.
    /// </summary>
    public static readonly Guid RbimNumberOfConnectionParameterGuid = new Guid("dafd1814-974b-4f53-aed1-3450f9ea0ac1");

    /// <summary>
    /// Shared Parameter Name used to summarize material in tons.
    /// </summary>
    public static readonly Guid RbimMaterialTonParameterGuid = new Guid("a6b1d62e-b6a8-432e-b688-0cc454f5a479");

    /// <summary>
    /// Shared Parameter Name used to summarize reuse.
    /// </summary>
    public static readonly Guid RbimReuseParameterGuid = new Guid("79fce530-7764-401e-a1d4-3477f3ad906a");

    /// <summary>
    /// Shared Parameter Name used to summarize material volume.
    /// </summary>
    public static readonly Guid RbimVolumeParameterGuid = new Guid("2b8b6f9a-f8a8-4bca-a158-8299367da2be");

    /// <summary>
    /// Shared Parameter Name used to summarize building element id.
    /// </summary>
    public static readonly Guid RbimIdParameterGuid = new Guid("b8aad39f-86f9-4e5a-92fb-7e2d5189233d");

    /// <summary>
    /// Shared Parameter Name used to process EmbodiedCO2 values for each element, which are saved as attribute.
    /// </summary>
    public static readonly Guid RbimEmbodiedCo2ParameterGuid = new Guid("388426b0-57ed-4aea-b915-cced011bd861");

    /// <summary>
    /// Shared Parameter Name used to calculate remaining life cycle time of building elements
    /// </summary>
    public static readonly Guid RbimRemainingLifeCycleParameterGuid = new Guid("47895eee-e6d9-4366-94ba-8506f7044a32");
    #endregion

  }

  /// <summary>
  /// Contains constants exceptions.
  /// </summary>
  public class GlobalMessages
  {
    /// <summary>
    /// Throw when can not find json and not able to update model.
    /// </summary>
    public const string KeyNotFoundExceptionMessage = "One or more elements has invalid connection with element which does not exist in model (element is deleted).\nPlease, run \"Clean model\" tool first and try again!";

    /// <summary>
    /// Throw when files do not match
    /// </summary>
    public const string DifferentNumberOfAssemblyAndConnectionElements = "Some smart message that will tell user that he needs to define all connections and to create assembly sequence for all elements";
  }
}
