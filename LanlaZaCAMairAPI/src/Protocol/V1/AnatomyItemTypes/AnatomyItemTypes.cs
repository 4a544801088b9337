/*
 * Protocol Buffers message classes for the AnatomyItemTypes proto file. NeededAnatomyItemData
 * carries two booleans, MarginLine and ToothAnatomicalDirections. AnatomyItemData carries the
 * same-named fields as a Polyline and a ToothAnatomicalDirections message from the
 * CAMairIntegration protocol. AnatomyItemTypesReflection builds the file descriptor once, in its
 * static constructor, and each message's Descriptor looks its own entry up there. Both classes
 * read and write the wire format themselves through IBufferMessage and keep unrecognised fields in
 * an UnknownFieldSet, which counts in equality, hashing, size and output.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace LanlaZa.CAMair.Api.Protocol.V1.AnatomyItemTypes {
  /// <summary>Holder for reflection information generated from V1/AnatomyItemTypes/AnatomyItemTypes.proto</summary>
  public static partial class AnatomyItemTypesReflection {

    #region Descriptor
    /// <summary>File descriptor for V1/AnatomyItemTypes/AnatomyItemTypes.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded base64 descriptor and links it to the CAMairIntegration descriptor it
    /// depends on, so that file's static setup runs first. The type-info list maps each class to
    /// its parser and its property names in declaration order.
    /// </summary>
    static AnatomyItemTypesReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CipWMS9BbmF0b215SXRlbVR5cGVzL0FuYXRvbXlJdGVtVHlwZXMucHJvdG8S",
            "L0xhbmxhWmEuQ0FNYWlyLkFwaS5Qcm90b2NvbC5WMS5BbmF0b215SXRlbVR5",
            "cGVzGhpWMS9DQU1haXJJbnRlZ3JhdGlvbi5wcm90byJOChVOZWVkZWRBbmF0",
            "b215SXRlbURhdGESEgoKTWFyZ2luTGluZRgBIAEoCBIhChlUb290aEFuYXRv",
            "bWljYWxEaXJlY3Rpb25zGAIgASgIIq0BCg9BbmF0b215SXRlbURhdGESPAoK",
            "TWFyZ2luTGluZRgBIAEoCzIoLkxhbmxhWmEuQ0FNYWlyLkFwaS5Qcm90b2Nv",
            "bC5WMS5Qb2x5bGluZRJcChlUb290aEFuYXRvbWljYWxEaXJlY3Rpb25zGAIg",
            "ASgLMjkuTGFubGFaYS5DQU1haXIuQXBpLlByb3RvY29sLlYxLlRvb3RoQW5h",
            "dG9taWNhbERpcmVjdGlvbnNiBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::LanlaZa.CAMair.Api.Protocol.V1.CAMairIntegrationReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::LanlaZa.CAMair.Api.Protocol.V1.AnatomyItemTypes.NeededAnatomyItemData), global::LanlaZa.CAMair.Api.Protocol.V1.AnatomyItemTypes.NeededAnatomyItemData.Parser, new[]{ "MarginLine", "ToothAnatomicalDirections" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LanlaZa.CAMair.Api.Protocol.V1.AnatomyItemTypes.AnatomyItemData), global::LanlaZa.CAMair.Api.Protocol.V1.AnatomyItemTypes.AnatomyItemData.Parser, new[]{ "MarginLine", "ToothAnatomicalDirections" }, null, null, null, null)
          }));
    }
    #endregion

  }

  public sealed partial class NeededAnatomyItemData : pb::IMessage<NeededAnatomyItemData>
      , pb::IBufferMessage
      {
    /// <summary>
    /// One parser is shared by all instances; its factory makes empty messages, which parsing then
    /// fills through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<NeededAnatomyItemData> _parser = new pb::MessageParser<NeededAnatomyItemData>(() => new NeededAnatomyItemData());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NeededAnatomyItemData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is this message's place in the file descriptor's message list; AnatomyItemData
      // uses index 1.
      get { return global::LanlaZa.CAMair.Api.Protocol.V1.AnatomyItemTypes.AnatomyItemTypesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NeededAnatomyItemData() {
      OnConstruction();
    }

    /// <summary>
    /// A partial hook run by every constructor, the copy constructor included since it chains to
    /// this(); with no body anywhere it compiles away.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NeededAnatomyItemData(NeededAnatomyItemData other) : this() {
      marginLine_ = other.marginLine_;
      toothAnatomicalDirections_ = other.toothAnatomicalDirections_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NeededAnatomyItemData Clone() {
      return new NeededAnatomyItemData(this);
    }

    /// <summary>Field number for the "MarginLine" field.</summary>
    public const int MarginLineFieldNumber = 1;
    private bool marginLine_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool MarginLine {
      get { return marginLine_; }
      set {
        marginLine_ = value;
      }
    }

    /// <summary>Field number for the "ToothAnatomicalDirections" field.</summary>
    public const int ToothAnatomicalDirectionsFieldNumber = 2;
    private bool toothAnatomicalDirections_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ToothAnatomicalDirections {
      get { return toothAnatomicalDirections_; }
      set {
        toothAnatomicalDirections_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NeededAnatomyItemData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NeededAnatomyItemData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two messages are equal when both flags match and their unknown-field sets are equal.
      if (MarginLine != other.MarginLine) return false;
      if (ToothAnatomicalDirections != other.ToothAnatomicalDirections) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that differ from their default. A message with
      // both flags false and no unknown fields therefore hashes to 1.
      int hash = 1;
      if (MarginLine != false) hash ^= MarginLine.GetHashCode();
      if (ToothAnatomicalDirections != false) hash ^= ToothAnatomicalDirections.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Goes through the output stream's buffer-based path, which calls InternalWriteTo below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // False flags are not written, since proto3 omits default values. Tag 8 is (field 1 << 3) |
      // wire type 0, a varint; tag 16 is field 2 with the same wire type.
      if (MarginLine != false) {
        output.WriteRawTag(8);
        output.WriteBool(MarginLine);
      }
      if (ToothAnatomicalDirections != false) {
        output.WriteRawTag(16);
        output.WriteBool(ToothAnatomicalDirections);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each true flag costs one tag byte plus one byte for the bool. Both true gives 4 bytes;
      // both false gives 0, plus any unknown fields.
      int size = 0;
      if (MarginLine != false) {
        size += 1 + 1;
      }
      if (ToothAnatomicalDirections != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NeededAnatomyItemData other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only true values are copied, so merging can never reset a flag to false.
      if (other.MarginLine != false) {
        MarginLine = other.MarginLine;
      }
      if (other.ToothAnatomicalDirections != false) {
        ToothAnatomicalDirections = other.ToothAnatomicalDirections;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      // Reads tags until ReadTag returns 0 at the end of input. A field that appears twice keeps
      // the later value, and any other tag is stored as an unknown field instead of causing an
      // error.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            MarginLine = input.ReadBool();
            break;
          }
          case 16: {
            ToothAnatomicalDirections = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Describes the parts available in our basic shared data 
  /// </summary>
  public sealed partial class AnatomyItemData : pb::IMessage<AnatomyItemData>
      , pb::IBufferMessage
      {
    private static readonly pb::MessageParser<AnatomyItemData> _parser = new pb::MessageParser<AnatomyItemData>(() => new AnatomyItemData());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AnatomyItemData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::LanlaZa.CAMair.Api.Protocol.V1.AnatomyItemTypes.AnatomyItemTypesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AnatomyItemData() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AnatomyItemData(AnatomyItemData other) : this() {
      // Unlike in NeededAnatomyItemData, the nested messages are cloned, so the copy and the
      // original can be changed independently.
      marginLine_ = other.marginLine_ != null ? other.marginLine_.Clone() : null;
      toothAnatomicalDirections_ = other.toothAnatomicalDirections_ != null ? other.toothAnatomicalDirections_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AnatomyItemData Clone() {
      return new AnatomyItemData(this);
    }

    /// <summary>Field number for the "MarginLine" field.</summary>
    public const int MarginLineFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent, and the getter then returns null rather than an empty
    /// Polyline.
    /// </summary>
    private global::LanlaZa.CAMair.Api.Protocol.V1.Polyline marginLine_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::LanlaZa.CAMair.Api.Protocol.V1.Polyline MarginLine {
      get { return marginLine_; }
      set {
        marginLine_ = value;
      }
    }

    /// <summary>Field number for the "ToothAnatomicalDirections" field.</summary>
    public const int ToothAnatomicalDirectionsFieldNumber = 2;
    private global::LanlaZa.CAMair.Api.Protocol.V1.ToothAnatomicalDirections toothAnatomicalDirections_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::LanlaZa.CAMair.Api.Protocol.V1.ToothAnatomicalDirections ToothAnatomicalDirections {
      get { return toothAnatomicalDirections_; }
      set {
        toothAnatomicalDirections_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AnatomyItemData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AnatomyItemData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls the nested message's own
      // Equals.
      if (!object.Equals(MarginLine, other.MarginLine)) return false;
      if (!object.Equals(ToothAnatomicalDirections, other.ToothAnatomicalDirections)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hashing, output and sizing check the backing fields for null, so an absent nested message
      // contributes nothing.
      if (marginLine_ != null) hash ^= MarginLine.GetHashCode();
      if (toothAnatomicalDirections_ != null) hash ^= ToothAnatomicalDirections.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is (field 1 << 3) | wire type 2, length-delimited; tag 18 is field 2 with the same
      // wire type. WriteMessage writes the nested message's length before its bytes.
      if (marginLine_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(MarginLine);
      }
      if (toothAnatomicalDirections_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ToothAnatomicalDirections);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (marginLine_ != null) {
        // Each present field costs a one-byte tag plus ComputeMessageSize, which counts the length
        // prefix and the body. An empty Polyline, for example, adds 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MarginLine);
      }
      if (toothAnatomicalDirections_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ToothAnatomicalDirections);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AnatomyItemData other) {
      if (other == null) {
        return;
      }
      // Nested messages are merged field by field rather than replaced. An absent target is first
      // created empty so the merge has something to fill.
      if (other.marginLine_ != null) {
        if (marginLine_ == null) {
          MarginLine = new global::LanlaZa.CAMair.Api.Protocol.V1.Polyline();
        }
        MarginLine.MergeFrom(other.MarginLine);
      }
      if (other.toothAnatomicalDirections_ != null) {
        if (toothAnatomicalDirections_ == null) {
          ToothAnatomicalDirections = new global::LanlaZa.CAMair.Api.Protocol.V1.ToothAnatomicalDirections();
        }
        ToothAnatomicalDirections.MergeFrom(other.ToothAnatomicalDirections);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // A nested field seen twice in the input is merged into the existing instance rather
          // than replacing it.
          case 10: {
            if (marginLine_ == null) {
              MarginLine = new global::LanlaZa.CAMair.Api.Protocol.V1.Polyline();
            }
            // ReadMessage reads the length prefix and limits parsing of the nested message to that
            // many bytes.
            input.ReadMessage(MarginLine);
            break;
          }
          case 18: {
            if (toothAnatomicalDirections_ == null) {
              ToothAnatomicalDirections = new global::LanlaZa.CAMair.Api.Protocol.V1.ToothAnatomicalDirections();
            }
            input.ReadMessage(ToothAnatomicalDirections);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
