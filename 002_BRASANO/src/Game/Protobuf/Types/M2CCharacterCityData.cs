/*
 * Defines a protobuf message holding a trade resource type and amount, a start and end Timestamp
 * and a nested cost message, plus a reflection holder whose static constructor builds the file
 * descriptor once for three message types. Serialization runs through CalculateSize and then
 * WriteTo. Parsing runs through Parser and MergeFrom(CodedInputStream). Both paths skip fields
 * left at their default value. Almost every member first calls IFix.WrappersManagerImpl.IsPatched
 * with its own numeric id, and when that returns true it hands the call to GetPatch(id) and
 * returns that result instead of running its own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from M2CCharacterCityData.proto</summary>
  public static class M2CCharacterCityDataReflection {
    #region Descriptor
    /// <summary>File descriptor for M2CCharacterCityData.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get {
        // When this id is reported as patched, the object from GetPatch supplies the descriptor
        // and the cached field below is not read.
        if (IFix.WrappersManagerImpl.IsPatched(27655)) {
          return IFix.WrappersManagerImpl.GetPatch(27655).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    /// <summary>
    /// Assigned by the static constructor, which the runtime runs before Descriptor can return this
    /// field.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static M2CCharacterCityDataReflection() {
      // The pieces are joined in order and Base64-decoded into the serialized descriptor bytes, so
      // any change to a piece or to their order leaves FromGeneratedCode with bytes it cannot
      // parse.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpNMkNDaGFyYWN0ZXJDaXR5RGF0YS5wcm90bxofZ29vZ2xlL3Byb3RvYnVm",
            "L3RpbWVzdGFtcC5wcm90byLnAQoXTTJDQ2hhcmFjdGVyQ2l0eVN1YkRhdGES",
            "GQoRdHJhZGVSZXNvdXJjZVR5cGUYASABKAUSGwoTdHJhZGVSZXNvdXJjZUFt",
            "b3VudBgCIAEoAxIyCg50cmFkZVN0YXJ0VGltZRgDIAEoCzIaLmdvb2dsZS5w",
            "cm90b2J1Zi5UaW1lc3RhbXASMAoMdHJhZGVFbmRUaW1lGAQgASgLMhouZ29v",
            "Z2xlLnByb3RvYnVmLlRpbWVzdGFtcBIuCghjb3N0RGF0YRgFIAEoCzIcLk0y",
            "Q0Nvc3RSZXNvdXJjZVdpdGhUaW1lRGF0YSKzAQobTTJDQ29zdFJlc291cmNl",
            "V2l0aFRpbWVEYXRhEi0KCXN0YXJ0VGltZRgBIAEoCzIaLmdvb2dsZS5wcm90",
            "b2J1Zi5UaW1lc3RhbXASKwoHZW5kVGltZRgCIAEoCzIaLmdvb2dsZS5wcm90",
            "b2J1Zi5UaW1lc3RhbXASOAoUY29zdFJlc291cmNlRGF0YUxpc3QYAyADKAsy",
            "Gi5NMkNTaW5nbGVDb3N0UmVzb3VyY2VEYXRhIlEKGU0yQ1NpbmdsZUNvc3RS",
            "ZXNvdXJjZURhdGESGAoQY29zdFJlc291cmNlVHlwZRgBIAEoBRIaChJjb3N0",
            "UmVzb3VyY2VBbW91bnQYAiABKANCFqoCE0dhbWUuUHJvdG9idWYuVHlwZXNi",
            "BnByb3RvMw=="));
      // Timestamp's file descriptor is passed as the only dependency because the messages here
      // have Timestamp fields. Each message is bound to its CLR type, its parser and its property
      // names. The order of this list sets the MessageTypes indices, which puts
      // M2CCharacterCitySubData at index 0. Each name array must follow the order in which the
      // fields are declared in the descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CCharacterCitySubData), global::Game.Protobuf.Types.M2CCharacterCitySubData.Parser, new[]{ "TradeResourceType", "TradeResourceAmount", "TradeStartTime", "TradeEndTime", "CostData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CCostResourceWithTimeData), global::Game.Protobuf.Types.M2CCostResourceWithTimeData.Parser, new[]{ "StartTime", "EndTime", "CostResourceDataList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CSingleCostResourceData), global::Game.Protobuf.Types.M2CSingleCostResourceData.Parser, new[]{ "CostResourceType", "CostResourceAmount" }, null, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages

  /// <summary>
  /// One trade entry: a resource type and amount, a trade start and end time, and nested cost data.
  /// A scalar equal to 0 or a message field equal to null counts as absent and is not written.
  /// </summary>
  public sealed class M2CCharacterCitySubData : pb::IMessage<M2CCharacterCitySubData>, pb::IMessage, global::System.IEquatable<M2CCharacterCitySubData>, pb::IDeepCloneable<M2CCharacterCitySubData> {

    /// <summary>
    /// Holds fields read from input whose tags this type does not handle, so that MergeFrom,
    /// WriteTo, Equals and GetHashCode carry them along. It stays null until such a field is read
    /// or merged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    #region Static Fields

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<M2CCharacterCitySubData> Parser {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(27656)) {
          return IFix.WrappersManagerImpl.GetPatch(27656).__Gen_Wrap_3772();
        }
        return _parser;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(27657)) {
          return IFix.WrappersManagerImpl.GetPatch(27657).__Gen_Wrap_1736();
        }
        // Index 0 matches this type's position in the GeneratedClrTypeInfo list of the static
        // constructor, so reordering that list would return another message's descriptor.
        return global::Game.Protobuf.Types.M2CCharacterCityDataReflection.Descriptor.MessageTypes[0];
      }
    }

    #endregion


    #region IMessage

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(27658)) {
          return IFix.WrappersManagerImpl.GetPatch(27658).__Gen_Wrap_1737((M2CCharacterCitySubData)this);
        }
        return Descriptor;
      }
    }

    #endregion


    #region Constructors

    /// <summary>Constructor type of M2CCharacterCitySubData</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CCharacterCitySubData() {
    }

    /// <summary>
    /// Makes a deep copy. Scalars are copied by value, while the Timestamp and cost sub-messages
    /// are cloned so that changes to the copy do not reach the source. A null field stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public M2CCharacterCitySubData(M2CCharacterCitySubData other) : this() {
      tradeResourceType_ = other.tradeResourceType_;
      tradeResourceAmount_ = other.tradeResourceAmount_;
      tradeStartTime_ = other.tradeStartTime_ != null ? other.tradeStartTime_.Clone() : null;
      tradeEndTime_ = other.tradeEndTime_ != null ? other.tradeEndTime_.Clone() : null;
      costData_ = other.costData_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone<global::Game.Protobuf.Types.M2CCostResourceWithTimeData>(other.costData_) : null;
      // Unknown fields are copied too, so the clone writes the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    M2CCharacterCitySubData pb::IDeepCloneable<M2CCharacterCitySubData>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(27659)) {
        return IFix.WrappersManagerImpl.GetPatch(27659).__Gen_Wrap_3773(this);
      }
      // Delegates to the copy constructor, so the clone is exactly as deep as that constructor
      // makes it.
      return new M2CCharacterCitySubData(this);
    }

    #endregion


    #region Properties

    /// <summary>Field number for the "tradeResourceType" field.</summary>
    public const int TradeResourceTypeFieldNumber = 1;
    /// <summary>
    /// 0 is the default value, and WriteTo leaves it off the wire.
    /// </summary>
    private int tradeResourceType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TradeResourceType {
      get {
        // The getter and the setter each have their own patch id, so either one can be replaced on
        // its own.
        if (IFix.WrappersManagerImpl.IsPatched(27660)) {
          return IFix.WrappersManagerImpl.GetPatch(27660).__Gen_Wrap_34((M2CCharacterCitySubData)this);
        }
        return tradeResourceType_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(27661)) {
          IFix.WrappersManagerImpl.GetPatch(27661).__Gen_Wrap_8((M2CCharacterCitySubData)this, value);
          return;
        }
        tradeResourceType_ = value;
      }
    }

    /// <summary>Field number for the "tradeResourceAmount" field.</summary>
    public const int TradeResourceAmountFieldNumber = 2;
    /// <summary>
    /// Encoded as an int64 varint under tag 16.
    /// </summary>
    private long tradeResourceAmount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long TradeResourceAmount {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(27662)) {
          return IFix.WrappersManagerImpl.GetPatch(27662).__Gen_Wrap_401((M2CCharacterCitySubData)this);
        }
        return tradeResourceAmount_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(27663)) {
          IFix.WrappersManagerImpl.GetPatch(27663).__Gen_Wrap_789((M2CCharacterCitySubData)this, value);
          return;
        }
        tradeResourceAmount_ = value;
      }
    }

    /// <summary>Field number for the "tradeStartTime" field.</summary>
    public const int TradeStartTimeFieldNumber = 3;
    /// <summary>
    /// Null means unset. WriteTo, CalculateSize, GetHashCode and MergeFrom test this backing field
    /// rather than the property.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp tradeStartTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp TradeStartTime {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(27664)) {
          return IFix.WrappersManagerImpl.GetPatch(27664).__Gen_Wrap_545((M2CCharacterCitySubData)this);
        }
        return tradeStartTime_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(27665)) {
          IFix.WrappersManagerImpl.GetPatch(27665).__Gen_Wrap_2((M2CCharacterCitySubData)this, value);
          return;
        }
        tradeStartTime_ = value;
      }
    }

    /// <summary>Field number for the "tradeEndTime" field.</summary>
    public const int TradeEndTimeFieldNumber = 4;
    private global::Google.Protobuf.WellKnownTypes.Timestamp tradeEndTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp TradeEndTime {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(27666)) {
          return IFix.WrappersManagerImpl.GetPatch(27666).__Gen_Wrap_545((M2CCharacterCitySubData)this);
        }
        return tradeEndTime_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(27667)) {
          IFix.WrappersManagerImpl.GetPatch(27667).__Gen_Wrap_2((M2CCharacterCitySubData)this, value);
          return;
        }
        tradeEndTime_ = value;
      }
    }

    /// <summary>Field number for the "costData" field.</summary>
    public const int CostDataFieldNumber = 5;
    /// <summary>
    /// Null when absent. Both MergeFrom overloads create it when they need it.
    /// </summary>
    private global::Game.Protobuf.Types.M2CCostResourceWithTimeData costData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Game.Protobuf.Types.M2CCostResourceWithTimeData CostData {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(27668)) {
          return IFix.WrappersManagerImpl.GetPatch(27668).__Gen_Wrap_3774((M2CCharacterCitySubData)this);
        }
        return costData_;
      }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(27669)) {
          IFix.WrappersManagerImpl.GetPatch(27669).__Gen_Wrap_2((M2CCharacterCitySubData)this, value);
          return;
        }
        costData_ = value;
      }
    }
    #endregion


    #region Methods

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(27670)) {
        return IFix.WrappersManagerImpl.GetPatch(27670).__Gen_Wrap_20((M2CCharacterCitySubData)this, other);
      }
      // An argument of any other type becomes null through "as" and therefore compares unequal.
      return ((global::System.IEquatable<M2CCharacterCitySubData>)this).Equals(other as M2CCharacterCitySubData);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<M2CCharacterCitySubData>.Equals(M2CCharacterCitySubData other) {
      if (IFix.WrappersManagerImpl.IsPatched(27671)) {
        return IFix.WrappersManagerImpl.GetPatch(27671).__Gen_Wrap_20((M2CCharacterCitySubData)this, other);
      }
      // A null argument is unequal, and the same reference is equal without comparing any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TradeResourceType != other.TradeResourceType) return false;
      if (TradeResourceAmount != other.TradeResourceAmount) return false;
      // object.Equals treats two nulls as equal and one null as unequal before it calls the
      // sub-message's own Equals.
      if (!object.Equals(TradeStartTime, other.TradeStartTime)) return false;
      if (!object.Equals(TradeEndTime, other.TradeEndTime)) return false;
      if (!object.Equals(CostData, other.CostData)) return false;
      // Unknown fields count as well, so two messages with matching known fields but different
      // unknown fields are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }


    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(27672)) {
        return IFix.WrappersManagerImpl.GetPatch(27672).__Gen_Wrap_34((M2CCharacterCitySubData)this);
      }
      // Starts at 1 and XORs in only fields that are not at their default, matching Equals so that
      // equal messages hash alike. With type 3 and amount 3L, both hash codes are 3, so the hash
      // is 1 ^ 3 ^ 3 = 1, the same as an empty message. Equals still tells the two apart.
      int hash = 1;
      if (TradeResourceType != 0) hash ^= TradeResourceType.GetHashCode();
      if (TradeResourceAmount != 0L) hash ^= TradeResourceAmount.GetHashCode();
      if (tradeStartTime_ != null) hash ^= TradeStartTime.GetHashCode();
      if (tradeEndTime_ != null) hash ^= TradeEndTime.GetHashCode();
      if (costData_ != null) hash ^= CostData.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(27673)) {
        return IFix.WrappersManagerImpl.GetPatch(27673).__Gen_Wrap_0((M2CCharacterCitySubData)this);
      }
      // Renders the message in JsonFormatter's diagnostic JSON form for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(27674)) {
        IFix.WrappersManagerImpl.GetPatch(27674).__Gen_Wrap_2((M2CCharacterCitySubData)this, output);
        return;
      }
      // Each tag is the field number shifted left by three, ORed with the wire type. Field 1 as a
      // varint is 1<<3|0 = 8 and field 2 is 16. Fields 3, 4 and 5 are length-delimited (wire type
      // 2), giving 26, 34 and 42. Fields are written in number order, and zero or null fields are
      // skipped.
      if (TradeResourceType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TradeResourceType);
      }
      if (TradeResourceAmount != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TradeResourceAmount);
      }
      if (tradeStartTime_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(TradeStartTime);
      }
      if (tradeEndTime_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(TradeEndTime);
      }
      if (costData_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(CostData);
      }
      // Unknown fields are written last, so bytes this type could not interpret pass on unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(27675)) {
        return IFix.WrappersManagerImpl.GetPatch(27675).__Gen_Wrap_34((M2CCharacterCitySubData)this);
      }
      // Must test exactly the same conditions as WriteTo, because callers size buffers and length
      // prefixes from this result. Each field costs one tag byte plus its value. TradeResourceType
      // = 300 takes 1 + 2 = 3 bytes. A negative int32 is sign-extended to a 10-byte varint, so -1
      // takes 11.
      int size = 0;
      if (TradeResourceType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TradeResourceType);
      }
      if (TradeResourceAmount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TradeResourceAmount);
      }
      // ComputeMessageSize counts the nested message's length prefix as well as its body.
      if (tradeStartTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TradeStartTime);
      }
      if (tradeEndTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TradeEndTime);
      }
      if (costData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CostData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<M2CCharacterCitySubData>.MergeFrom(M2CCharacterCitySubData other) {
      if (IFix.WrappersManagerImpl.IsPatched(27676)) {
        IFix.WrappersManagerImpl.GetPatch(27676).__Gen_Wrap_2((M2CCharacterCitySubData)this, other);
        return;
      }
      // Merging a null source changes nothing.
      if (other == null) {
        return;
      }
      // Scalars are overwritten only when the source value is non-zero, so a merge never resets a
      // value to 0.
      if (other.TradeResourceType != 0) {
        TradeResourceType = other.TradeResourceType;
      }
      if (other.TradeResourceAmount != 0L) {
        TradeResourceAmount = other.TradeResourceAmount;
      }
      // Sub-messages are merged field by field into this instance's own object, which is created
      // first when absent, instead of taking the source's reference.
      if (other.tradeStartTime_ != null) {
        if (tradeStartTime_ == null) {
          TradeStartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        TradeStartTime.MergeFrom(other.TradeStartTime);
      }
      if (other.tradeEndTime_ != null) {
        if (tradeEndTime_ == null) {
          TradeEndTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        TradeEndTime.MergeFrom(other.TradeEndTime);
      }
      if (other.costData_ != null) {
        if (costData_ == null) {
          CostData = new global::Game.Protobuf.Types.M2CCostResourceWithTimeData();
        }
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom<global::Game.Protobuf.Types.M2CCostResourceWithTimeData>(CostData, other.CostData);
      }
      // Unknown fields from the source are combined with this message's own.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(27677)) {
        IFix.WrappersManagerImpl.GetPatch(27677).__Gen_Wrap_2((M2CCharacterCitySubData)this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each case value is a tag
      // computed as in WriteTo.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed is kept in _unknownFields instead of causing an error. This
            // includes a known field number arriving with another wire type, such as field 1 as
            // tag 10.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If a scalar tag appears more than once, each read overwrites the last, so the last
            // value wins.
            TradeResourceType = input.ReadInt32();
            break;
          }
          case 16: {
            TradeResourceAmount = input.ReadInt64();
            break;
          }
          case 26: {
            // A repeated message tag merges into the instance already read instead of replacing
            // it.
            if (tradeStartTime_ == null) {
              TradeStartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(TradeStartTime);
            break;
          }
          case 34: {
            if (tradeEndTime_ == null) {
              TradeEndTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(TradeEndTime);
            break;
          }
          case 42: {
            if (costData_ == null) {
              CostData = new global::Game.Protobuf.Types.M2CCostResourceWithTimeData();
            }
            input.ReadMessage(CostData);
            break;
          }
        }
      }
    }

    #endregion


    #region Nested types
    #endregion

    #region Static Fields
    /// <summary>
    /// The factory gives Parser a fresh empty message to fill on each parse.
    /// </summary>
    private static readonly pb::MessageParser<M2CCharacterCitySubData> _parser = new pb::MessageParser<M2CCharacterCitySubData>(() => new M2CCharacterCitySubData());
    #endregion

  }

  #endregion Messages

}

#endregion Designer generated code
