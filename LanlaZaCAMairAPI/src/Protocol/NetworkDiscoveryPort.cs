#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace LanlaZa.CAMair.Api.Protocol {

  #region Enums
  /// <summary>
  /// ComponentDiscovery is a utility for components in the same CAM-air ecosystem to discover each other.
  /// It has 2 fields: DiscoveryPort and Version. Port is the port the component is listening to
  /// and Version is the implemented gRPC version. Discovery is sent by UDP broadcast on DiscoveryPort=6643.
  /// </summary>
  public enum NetworkDiscoveryPort {
    /// <summary>
    ///Do not use this value. The first value in enumeration needs to be zero.
    /// </summary>
    [pbr::OriginalName("do_not_use_this_value")] DoNotUseThisValue = 0,
    /// <summary>
    /// The discovery server binds to this value, so both components must agree on it. This file is
    /// generated, so edits here are lost when it is regenerated.
    /// </summary>
    [pbr::OriginalName("Value")] Value = 6643,
  }

  #endregion

}

#endregion Designer generated code
