#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace LanlaZa.CAMair.Api.Protocol.V1 {

  /// <summary>Holder for reflection information generated from V1/PartnerComponentProtocol.proto</summary>
  public static partial class PartnerComponentProtocolReflection {

    #region Descriptor
    /// <summary>File descriptor for V1/PartnerComponentProtocol.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static PartnerComponentProtocolReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiFWMS9QYXJ0bmVyQ29tcG9uZW50UHJvdG9jb2wucHJvdG8SHkxhbmxhWmEu",
            "Q0FNYWlyLkFwaS5Qcm90b2NvbC5WMSocCg1FcnJvckNhdGVnb3J5EgsKB05v",
            "dFVzZWQQACqiAQoOSW5kaWNhdGlvblR5cGUSCwoHTm9WYWx1ZRAAEgkKBUNy",
            "b3duEAESCQoFSW5sYXkQAhIKCgZWZW5lZXIQAxIRCg1TdXJnaWNhbEd1aWRl",
            "EAQSFgoSU2NyZXdSZXRhaW5lZENyb3duEAUSCgoGU3BsaW50EAYSDQoJQXJj",
            "aE1vZGVsEAcSCgoGQnJpZGdlEAgSDwoLQ3Jvd25Qb250aWMQCSqdAQoJSm9i",
            "U3RhdHVzEhIKDk5vdEltcGxlbWVudGVkEAASGwoXSm9iUmVjZWl2ZWRTdWNj",
            "ZXNzZnVsbHkQARIRCg1Kb2JJblByb2dyZXNzEAISGwoXSm9iRmluaXNoZWRT",
            "dWNjZXNzZnVsbHkQAxINCglKb2JGYWlsZWQQBBIQCgxKb2JDYW5jZWxsZWQQ",
            "BRIOCgpKb2JJblF1ZXVlEAYqKwoOTWFqb3JWZXJzaW9uVjESDgoKZG9fbm90",
            "X3VzZRAAEgkKBVZhbHVlEAEqNgoMTWlub3JWZXJzaW9uEhkKFWRvX25vdF91",
            "c2VfdGhpc19maWVsZBAAEgsKB0N1cnJlbnQQA2IGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::LanlaZa.CAMair.Api.Protocol.V1.ErrorCategory), typeof(global::LanlaZa.CAMair.Api.Protocol.V1.IndicationType), typeof(global::LanlaZa.CAMair.Api.Protocol.V1.JobStatus), typeof(global::LanlaZa.CAMair.Api.Protocol.V1.MajorVersionV1), typeof(global::LanlaZa.CAMair.Api.Protocol.V1.MinorVersion), }, null, null));
    }
    #endregion

  }

  #region Enums
  /// <summary>
  /// Replicates gRPC Enum StatusCode.
  /// </summary>
  public enum ErrorCategory {
    /// <summary>
    /// Zero is the only value defined here.
    /// </summary>
    [pbr::OriginalName("NotUsed")] NotUsed = 0,
  }

  /// <summary>
  /// Needs to be aligned with CAM-air's enum IndicationType.
  /// </summary>
  public enum IndicationType {
    /// <summary>
    /// Zero is the protobuf default, so an unset indication reads as NoValue.
    /// </summary>
    [pbr::OriginalName("NoValue")] NoValue = 0,
    /// <summary>
    /// These numbers are what travel on the wire. Renumbering would break agreement with peers that
    /// still use the old values.
    /// </summary>
    [pbr::OriginalName("Crown")] Crown = 1,
    [pbr::OriginalName("Inlay")] Inlay = 2,
    [pbr::OriginalName("Veneer")] Veneer = 3,
    [pbr::OriginalName("SurgicalGuide")] SurgicalGuide = 4,
    [pbr::OriginalName("ScrewRetainedCrown")] ScrewRetainedCrown = 5,
    [pbr::OriginalName("Splint")] Splint = 6,
    [pbr::OriginalName("ArchModel")] ArchModel = 7,
    [pbr::OriginalName("Bridge")] Bridge = 8,
    [pbr::OriginalName("CrownPontic")] CrownPontic = 9,
  }

  /// <summary>
  /// Deprecated, but we can't remove it yet.
  /// </summary>
  public enum JobStatus {
    /// <summary>
    /// An unset status reads as NotImplemented because it is zero.
    /// </summary>
    [pbr::OriginalName("NotImplemented")] NotImplemented = 0,
    [pbr::OriginalName("JobReceivedSuccessfully")] JobReceivedSuccessfully = 1,
    [pbr::OriginalName("JobInProgress")] JobInProgress = 2,
    [pbr::OriginalName("JobFinishedSuccessfully")] JobFinishedSuccessfully = 3,
    [pbr::OriginalName("JobFailed")] JobFailed = 4,
    [pbr::OriginalName("JobCancelled")] JobCancelled = 5,
    [pbr::OriginalName("JobInQueue")] JobInQueue = 6,
  }

  /// <summary>
  /// Protocol version for MAJOR 1
  /// Description:
  /// The different protocol versions are maintained by the components and discovery messages.
  /// </summary>
  public enum MajorVersionV1 {
    [pbr::OriginalName("do_not_use")] DoNotUse = 0,
    /// <summary>
    /// The only real value, so this enum acts as a constant for major version 1.
    /// </summary>
    [pbr::OriginalName("Value")] Value = 1,
  }

  /// <summary>
  /// Protocol version for MINOR 3
  /// </summary>
  public enum MinorVersion {
    [pbr::OriginalName("do_not_use_this_field")] DoNotUseThisField = 0,
    /// <summary>
    /// The only real value, so this enum acts as a constant for minor version 3.
    /// </summary>
    [pbr::OriginalName("Current")] Current = 3,
  }

  #endregion

}

#region Enums
namespace LanlaZa.CAMair.Api.Protocol.V1.AnatomyItemTypes {
  /// <summary>
  /// Warning: These are added to each facet in CurvatureRegions
  /// The same enum must be setup in CAM-air too. If they don't match, CAM-air will be affected adversly.
  /// </summary>
  public enum AnatomyItemFacetMark {
    /// <summary>
    /// None is zero, so facets that have no mark read as None.
    /// </summary>
    [pbr::OriginalName("None")] None = 0,
    [pbr::OriginalName("OuterSurface")] OuterSurface = 1,
    [pbr::OriginalName("EnhancedCementGap")] EnhancedCementGap = 2,
    [pbr::OriginalName("CementGap")] CementGap = 3,
    [pbr::OriginalName("MarginLineArea")] MarginLineArea = 4,
    [pbr::OriginalName("EnhancedMarginLineArea")] EnhancedMarginLineArea = 5,
  }

}
namespace LanlaZa.CAMair.Api.Protocol.V1.ArchModelTypes {
  /// <summary>
  /// Warning: These are added to each facet in CurvatureRegions
  /// The same enum must be setup in CAM-air too. If they don't match, CAM-air will be affected adversly.
  /// </summary>
  public enum ArchModelFacetMark {
    [pbr::OriginalName("None")] None = 0,
  }

}
namespace LanlaZa.CAMair.Api.Protocol.V1.BridgeTypes {
  /// <summary>
  /// Warning: These are added to each facet in CurvatureRegions
  /// The same enum must be setup in CAM-air too. If they don't match, CAM-air will be affected adversly.
  /// </summary>
  public enum BridgeFacetMark {
    [pbr::OriginalName("None")] None = 0,
    /// <summary>
    /// Values 1 to 5 mean the same as in AnatomyItemFacetMark. Pontic exists only here.
    /// </summary>
    [pbr::OriginalName("OuterSurface")] OuterSurface = 1,
    [pbr::OriginalName("EnhancedCementGap")] EnhancedCementGap = 2,
    [pbr::OriginalName("CementGap")] CementGap = 3,
    [pbr::OriginalName("MarginLineArea")] MarginLineArea = 4,
    [pbr::OriginalName("EnhancedMarginLineArea")] EnhancedMarginLineArea = 5,
    [pbr::OriginalName("Pontic")] Pontic = 6,
  }

}
namespace LanlaZa.CAMair.Api.Protocol.V1.ScrewRetainedCrownTypes {
  /// <summary>
  /// Warning: These are added to each facet in CurvatureRegions
  /// The same enum must be setup in CAM-air too. If they don't match, CAM-air will be affected adversly.
  /// </summary>
  public enum ScrewRetainedCrownFacetMark {
    [pbr::OriginalName("None")] None = 0,
    /// <summary>
    /// The same numbers mean different things than in the other mark enums, so a mark can only be
    /// read together with its indication type.
    /// </summary>
    [pbr::OriginalName("Base")] Base = 1,
    [pbr::OriginalName("TopCap")] TopCap = 2,
    [pbr::OriginalName("ScrewHole")] ScrewHole = 3,
    [pbr::OriginalName("ExitProfile")] ExitProfile = 4,
  }

}
namespace LanlaZa.CAMair.Api.Protocol.V1.SplintTypes {
  /// <summary>
  /// Warning: These are added to each facet in CurvatureRegions
  /// The same enum must be setup in CAM-air too. If they don't match, CAM-air will be affected adversly.
  /// </summary>
  public enum SplintFacetMark {
    [pbr::OriginalName("None")] None = 0,
    [pbr::OriginalName("OuterSurface")] OuterSurface = 1,
    /// <summary>
    /// InnerSurface is 2 here but 3 in SurgicalGuideFacetMark.
    /// </summary>
    [pbr::OriginalName("InnerSurface")] InnerSurface = 2,
  }

}
namespace LanlaZa.CAMair.Api.Protocol.V1.SurgicalGuideTypes {
  /// <summary>
  /// Warning: These are added to each facet in CurvatureRegions
  /// The same enum must be setup in CAM-air too. If they don't match, CAM-air will be affected adversly.
  /// </summary>
  public enum SurgicalGuideFacetMark {
    [pbr::OriginalName("None")] None = 0,
    [pbr::OriginalName("OuterSurface")] OuterSurface = 1,
    /// <summary>
    /// SleeveCylinder and Sleeve are separate values, 2 and 4.
    /// </summary>
    [pbr::OriginalName("SleeveCylinder")] SleeveCylinder = 2,
    [pbr::OriginalName("InnerSurface")] InnerSurface = 3,
    [pbr::OriginalName("Sleeve")] Sleeve = 4,
  }

}
#endregion
#endregion Designer generated code
