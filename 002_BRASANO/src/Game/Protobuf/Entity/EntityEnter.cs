/*
 * Defines a protobuf message that carries an integer type and at most one payload (a troop,
 * castle, resource or rally record) selected through a oneof. All four payload properties share
 * one object slot and a case enum, so setting one replaces whatever was held before, and reading
 * any other returns null. Serialization, size calculation, merging, cloning, equality and hashing
 * each branch on that case. Wire tags 8, 18, 26, 34 and 42 encode field numbers 1 to 5 together
 * with their wire types. Fields the parser does not recognize are kept in an unknown-field set and
 * written back out.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {
  #region Messages
  /// <summary>
  /// // 实体进入AOI
  /// </summary>
  public sealed class EntityEnter : pb::IMessage<EntityEnter> {
    /// <summary>
    /// The factory yields empty instances that the parser then fills through the stream-based
    /// MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<EntityEnter> _parser = new pb::MessageParser<EntityEnter>(() => new EntityEnter());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<EntityEnter> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects this message among the message types registered by
      // EntityTransferStateReflection.
      get { return EntityTransferStateReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EntityEnter() {
    }

    /// <summary>
    /// Deep copy: only the active payload is cloned, so the copy has the same case as the source,
    /// and a source with no payload yields a copy with case None.
    /// </summary>
    public EntityEnter(EntityEnter other) : this() {
      type_ = other.type_;
      switch (other.DataOneOfCase) {
        case DataOneOfOneofCase.Troop:
          Troop = pb::Compatibility.ProtobufExtensions.Clone(other.Troop);
          break;
        case DataOneOfOneofCase.Castle:
          Castle = pb::Compatibility.ProtobufExtensions.Clone(other.Castle);
          break;
        case DataOneOfOneofCase.Resource:
          Resource = pb::Compatibility.ProtobufExtensions.Clone(other.Resource);
          break;
        case DataOneOfOneofCase.Rally:
          Rally = pb::Compatibility.ProtobufExtensions.Clone(other.Rally);
          break;
      }

      // The unknown-field set is cloned rather than shared, so merging into the copy later leaves
      // the source untouched.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    EntityEnter pb::IDeepCloneable<EntityEnter>.Clone() {
      return new EntityEnter(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "troop" field.</summary>
    public const int TroopFieldNumber = 2;
    /// <summary>
    /// 部队数据
    /// </summary>
    public TroopDataToClient Troop {
      // Returns null unless the active case is Troop; after Castle is assigned, for example, Troop
      // reads null.
      get { return dataOneOfCase_ == DataOneOfOneofCase.Troop ? (TroopDataToClient) dataOneOf_ : null; }
      set {
        dataOneOf_ = value;
        // Assigning null sets the case to None and empties the shared slot, even when a different
        // payload was active before.
        dataOneOfCase_ = value == null ? DataOneOfOneofCase.None : DataOneOfOneofCase.Troop;
      }
    }

    /// <summary>Field number for the "castle" field.</summary>
    public const int CastleFieldNumber = 3;
    public CastleDataToClient Castle {
      get { return dataOneOfCase_ == DataOneOfOneofCase.Castle ? (CastleDataToClient) dataOneOf_ : null; }
      set {
        dataOneOf_ = value;
        dataOneOfCase_ = value == null ? DataOneOfOneofCase.None : DataOneOfOneofCase.Castle;
      }
    }

    /// <summary>Field number for the "resource" field.</summary>
    public const int ResourceFieldNumber = 4;
    /// <summary>
    /// 资源点数据
    /// </summary>
    public ResourceDataToClient Resource {
      get { return dataOneOfCase_ == DataOneOfOneofCase.Resource ? (ResourceDataToClient) dataOneOf_ : null; }
      set {
        dataOneOf_ = value;
        dataOneOfCase_ = value == null ? DataOneOfOneofCase.None : DataOneOfOneofCase.Resource;
      }
    }

    /// <summary>Field number for the "rally" field.</summary>
    public const int RallyFieldNumber = 5;
    /// <summary>
    /// 集结数据
    /// </summary>
    public RallyDataToClient Rally {
      get { return dataOneOfCase_ == DataOneOfOneofCase.Rally ? (RallyDataToClient) dataOneOf_ : null; }
      set {
        dataOneOf_ = value;
        dataOneOfCase_ = value == null ? DataOneOfOneofCase.None : DataOneOfOneofCase.Rally;
      }
    }

    /// <summary>
    /// Single storage slot shared by all four payload properties; its meaning depends on
    /// dataOneOfCase_.
    /// </summary>
    private object dataOneOf_;
    /// <summary>Enum of possible cases for the "dataOneOf" oneof.</summary>
    public enum DataOneOfOneofCase {
      /// <summary>
      /// Each case value equals the field number of its payload, and None (0) means no payload is
      /// set.
      /// </summary>
      None = 0,
      Troop = 2,
      Castle = 3,
      Resource = 4,
      Rally = 5,
    }
    private DataOneOfOneofCase dataOneOfCase_;
    public DataOneOfOneofCase DataOneOfCase {
      get { return dataOneOfCase_; }
    }

    /// <summary>
    /// Resets both the case and the slot, so every payload getter returns null afterwards.
    /// </summary>
    public void ClearDataOneOf() {
      dataOneOfCase_ = DataOneOfOneofCase.None;
      dataOneOf_ = null;
    }

    public override bool Equals(object other) {
      return Equals(other as EntityEnter);
    }

    public bool Equals(EntityEnter other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Payload getters return null for inactive cases, so messages holding different payload
      // kinds fail one of these comparisons.
      if (Type != other.Type) return false;
      if (!object.Equals(Troop, other.Troop)) return false;
      if (!object.Equals(Castle, other.Castle)) return false;
      if (!object.Equals(Resource, other.Resource)) return false;
      if (!object.Equals(Rally, other.Rally)) return false;
      // The case is compared after the payloads to catch any remaining mismatch in which payload
      // is active.
      if (DataOneOfCase != other.DataOneOfCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Type is mixed in only when non-zero, mirroring its omission from the wire when it is 0.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (dataOneOfCase_ == DataOneOfOneofCase.Troop) hash ^= Troop.GetHashCode();
      if (dataOneOfCase_ == DataOneOfOneofCase.Castle) hash ^= Castle.GetHashCode();
      if (dataOneOfCase_ == DataOneOfOneofCase.Resource) hash ^= Resource.GetHashCode();
      if (dataOneOfCase_ == DataOneOfOneofCase.Rally) hash ^= Rally.GetHashCode();
      // The case number is folded in as well, so the active payload kind contributes to the hash.
      hash ^= (int) dataOneOfCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // A Type of 0 is the default and is not written, so a reader that finds no tag 8 leaves Type
      // at 0.
      if (Type != 0) {
        // Tag 8 is field 1 shifted left by three bits with varint wire type 0.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (dataOneOfCase_ == DataOneOfOneofCase.Troop) {
        // Tag 18 is field 2 with wire type 2 (length-delimited). Tags 26, 34 and 42 follow the
        // same rule for fields 3, 4 and 5.
        output.WriteRawTag(18);
        output.WriteMessage(Troop);
      }
      if (dataOneOfCase_ == DataOneOfOneofCase.Castle) {
        output.WriteRawTag(26);
        output.WriteMessage(Castle);
      }
      if (dataOneOfCase_ == DataOneOfOneofCase.Resource) {
        output.WriteRawTag(34);
        output.WriteMessage(Resource);
      }
      if (dataOneOfCase_ == DataOneOfOneofCase.Rally) {
        output.WriteRawTag(42);
        output.WriteMessage(Rally);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // Every tag here is below 128, so it takes one byte. For example, Type 5 costs 1 + 1 = 2
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (dataOneOfCase_ == DataOneOfOneofCase.Troop) {
        // ComputeMessageSize covers the nested message's length prefix plus its body; the extra 1
        // is its tag.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Troop);
      }
      if (dataOneOfCase_ == DataOneOfOneofCase.Castle) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Castle);
      }
      if (dataOneOfCase_ == DataOneOfOneofCase.Resource) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Resource);
      }
      if (dataOneOfCase_ == DataOneOfOneofCase.Rally) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rally);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Type is overwritten only by a non-zero value. A payload of the same kind is merged field by
    /// field, while one of a different kind replaces the current payload, because the getter
    /// returns null and a fresh instance is created.
    /// </summary>
    void pb::IMessage<EntityEnter>.MergeFrom(EntityEnter other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      switch (other.DataOneOfCase) {
        case DataOneOfOneofCase.Troop:
          if (Troop == null) {
            Troop = new TroopDataToClient();
          }
          pb::Compatibility.ProtobufExtensions.MergeFrom(Troop, other.Troop);
          break;
        case DataOneOfOneofCase.Castle:
          if (Castle == null) {
            Castle = new CastleDataToClient();
          }
          pb::Compatibility.ProtobufExtensions.MergeFrom(Castle, other.Castle);
          break;
        case DataOneOfOneofCase.Resource:
          if (Resource == null) {
            Resource = new ResourceDataToClient();
          }
          pb::Compatibility.ProtobufExtensions.MergeFrom(Resource, other.Resource);
          break;
        case DataOneOfOneofCase.Rally:
          if (Rally == null) {
            Rally = new RallyDataToClient();
          }
          pb::Compatibility.ProtobufExtensions.MergeFrom(Rally, other.Rally);
          break;
      }

      // Unknown fields from the other message are added to this one's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are stored instead of being dropped, so WriteTo can emit them
            // again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // When the same payload field occurs again in the stream, the earlier value is merged
            // into the fresh builder first, so repeated occurrences combine. A payload of another
            // kind is discarded.
            TroopDataToClient subBuilder = new TroopDataToClient();
            if (dataOneOfCase_ == DataOneOfOneofCase.Troop) {
              pb::Compatibility.ProtobufExtensions.MergeFrom(subBuilder, Troop);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the property switches the active case to Troop.
            Troop = subBuilder;
            break;
          }
          case 26: {
            CastleDataToClient subBuilder = new CastleDataToClient();
            if (dataOneOfCase_ == DataOneOfOneofCase.Castle) {
              pb::Compatibility.ProtobufExtensions.MergeFrom(subBuilder, Castle);
            }
            input.ReadMessage(subBuilder);
            // As with Troop, assigning the merged builder makes Castle the active case.
            Castle = subBuilder;
            break;
          }
          case 34: {
            ResourceDataToClient subBuilder = new ResourceDataToClient();
            if (dataOneOfCase_ == DataOneOfOneofCase.Resource) {
              pb::Compatibility.ProtobufExtensions.MergeFrom(subBuilder, Resource);
            }
            input.ReadMessage(subBuilder);
            // Assigning the merged builder makes Resource the active case and drops any other
            // payload.
            Resource = subBuilder;
            break;
          }
          case 42: {
            RallyDataToClient subBuilder = new RallyDataToClient();
            if (dataOneOfCase_ == DataOneOfOneofCase.Rally) {
              pb::Compatibility.ProtobufExtensions.MergeFrom(subBuilder, Rally);
            }
            input.ReadMessage(subBuilder);
            // Assigning the merged builder makes Rally the active case and drops any other
            // payload.
            Rally = subBuilder;
            break;
          }
        }
      }
    }

  }

  #endregion

}
