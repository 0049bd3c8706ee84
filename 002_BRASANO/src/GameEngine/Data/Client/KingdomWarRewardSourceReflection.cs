/*
 * Defines the five-field protobuf message KingdomWarRewardSource and the holder that builds its
 * file descriptor from embedded serialized bytes. The holder's static constructor builds the
 * descriptor once and binds the message type, its parser and its property names. The message's
 * descriptor properties read from that holder. Serialization, sizing, merging, equality and
 * hashing all treat a zero value as absent, as proto3 does. Every generated member first asks
 * IFix.WrappersManagerImpl whether its numeric id is patched; if so, the call goes to the patch
 * wrapper and the body below is skipped.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {
  
  /// <summary>Holder for reflection information generated from KingdomWarRewardSource.proto</summary>
  public static class KingdomWarRewardSourceReflection {
    #region Descriptor
    /// <summary>File descriptor for KingdomWarRewardSource.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // If slot 12786 is patched, the wrapper supplies the descriptor and the cached static field
      // is not read.
      get { if (IFix.WrappersManagerImpl.IsPatched(12786)) {
					return IFix.WrappersManagerImpl.GetPatch(12786).__Gen_Wrap_1734();
				}
				return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, so it is set before any outside code can read
    /// Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static KingdomWarRewardSourceReflection() {
      // The descriptor arrives as Base64 text split across string literals; the pieces are joined
      // and decoded to bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChxLaW5nZG9tV2FyUmV3YXJkU291cmNlLnByb3RvIm4KFktpbmdkb21XYXJS",
            "ZXdhcmRTb3VyY2USCgoCaWQYASABKA0SDQoFZ3JvdXAYAiABKAUSEQoJaXRl",
            "bV90eXBlGAMgASgFEg8KB2l0ZW1faWQYBCABKAUSFQoNaXRlbV9xdWFudGl0",
            "eRgFIAEoBUIZqgIWR2FtZUVuZ2luZS5EYXRhLkNsaWVudGIGcHJvdG8z"));
      // The empty array means the file imports no other descriptors. The property names must
      // follow the message's field order (1 to 5), because reflection pairs them with the fields
      // by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.KingdomWarRewardSource), global::GameEngine.Data.Client.KingdomWarRewardSource.Parser, new[]{ "Id", "Group", "ItemType", "ItemId", "ItemQuantity" }, null, null, null, null)
          }));
    }
    #endregion
    
  }
  #region Messages
  /// <summary>
  ///////////键值为Key整数 KingdomWarRewardSource.proto 配置结构 始////////////////
  /// </summary>
  public sealed class KingdomWarRewardSource : pb::IMessage<KingdomWarRewardSource>
  {
    /// <summary>
    /// Stays null until parsing or merging meets a tag this message does not know. Holding those
    /// fields lets them be written back out unchanged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// The factory lambda gives the shared parser a fresh, all-zero instance to fill for each
    /// parse.
    /// </summary>
    private static readonly pb::MessageParser<KingdomWarRewardSource> _parser = new pb::MessageParser<KingdomWarRewardSource>(() => new KingdomWarRewardSource());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<KingdomWarRewardSource> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(12787)) {
					return IFix.WrappersManagerImpl.GetPatch(12787).__Gen_Wrap_2239();
				}
				return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor { get { if (IFix.WrappersManagerImpl.IsPatched(12788)) {
					return IFix.WrappersManagerImpl.GetPatch(12788).__Gen_Wrap_1736();
				}
				// The file declares a single message, so it is entry 0 of the file descriptor's
				// message types.
				return global::GameEngine.Data.Client.KingdomWarRewardSourceReflection.Descriptor.MessageTypes[0]; } }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(12789)) {
					return IFix.WrappersManagerImpl.GetPatch(12789).__Gen_Wrap_1737(this);
				}
				return Descriptor; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KingdomWarRewardSource() {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KingdomWarRewardSource(KingdomWarRewardSource other) : this() {
      id_ = other.id_;
      group_ = other.group_;
      itemType_ = other.itemType_;
      itemId_ = other.itemId_;
      itemQuantity_ = other.itemQuantity_;
      // Cloned rather than assigned so that the copy and the source do not share one mutable
      // unknown-field set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    KingdomWarRewardSource pb::IDeepCloneable<KingdomWarRewardSource>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(12790)) {
					return IFix.WrappersManagerImpl.GetPatch(12790).__Gen_Wrap_2240(this);
				}
				// Clone is the copy constructor; all five fields are value types, so nothing else
				// needs deep copying.
				return new KingdomWarRewardSource(this); }
    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Unsigned, unlike the other four fields, so it is read and written with the UInt32 calls
    /// rather than the Int32 ones.
    /// </summary>
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(12791)) {
					return IFix.WrappersManagerImpl.GetPatch(12791).__Gen_Wrap_622(this);
				}
				return id_; }
      // The setters do no validation; any value, including zero, is stored directly.
      set { if (IFix.WrappersManagerImpl.IsPatched(12792)) {
					IFix.WrappersManagerImpl.GetPatch(12792).__Gen_Wrap_530(this, value);
					return;
				}
				id_ = value; }
    }

    /// <summary>Field number for the "group" field.</summary>
    public const int GroupFieldNumber = 2;
    private int group_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Group {
      get { if (IFix.WrappersManagerImpl.IsPatched(12793)) {
					return IFix.WrappersManagerImpl.GetPatch(12793).__Gen_Wrap_34(this);
				}
				return group_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(12794)) {
					IFix.WrappersManagerImpl.GetPatch(12794).__Gen_Wrap_8(this, value);
					return;
				}
				group_ = value; }
    }

    /// <summary>Field number for the "item_type" field.</summary>
    public const int ItemTypeFieldNumber = 3;
    private int itemType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ItemType {
      get { if (IFix.WrappersManagerImpl.IsPatched(12795)) {
					return IFix.WrappersManagerImpl.GetPatch(12795).__Gen_Wrap_34(this);
				}
				return itemType_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(12796)) {
					IFix.WrappersManagerImpl.GetPatch(12796).__Gen_Wrap_8(this, value);
					return;
				}
				itemType_ = value; }
    }

    /// <summary>Field number for the "item_id" field.</summary>
    public const int ItemIdFieldNumber = 4;
    private int itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ItemId {
      get { if (IFix.WrappersManagerImpl.IsPatched(12797)) {
					return IFix.WrappersManagerImpl.GetPatch(12797).__Gen_Wrap_34(this);
				}
				return itemId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(12798)) {
					IFix.WrappersManagerImpl.GetPatch(12798).__Gen_Wrap_8(this, value);
					return;
				}
				itemId_ = value; }
    }

    /// <summary>Field number for the "item_quantity" field.</summary>
    public const int ItemQuantityFieldNumber = 5;
    private int itemQuantity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ItemQuantity {
      get { if (IFix.WrappersManagerImpl.IsPatched(12799)) {
					return IFix.WrappersManagerImpl.GetPatch(12799).__Gen_Wrap_34(this);
				}
				return itemQuantity_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(12800)) {
					IFix.WrappersManagerImpl.GetPatch(12800).__Gen_Wrap_8(this, value);
					return;
				}
				itemQuantity_ = value; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(12801)) {
					return IFix.WrappersManagerImpl.GetPatch(12801).__Gen_Wrap_20(this, other);
				}
				// The `as` cast turns any object that is not a KingdomWarRewardSource into null,
				// which the typed Equals treats as unequal.
				return ((global::System.IEquatable<KingdomWarRewardSource>)this).Equals(other as KingdomWarRewardSource); }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<KingdomWarRewardSource>.Equals(KingdomWarRewardSource other) { if (IFix.WrappersManagerImpl.IsPatched(12802)) {
					return IFix.WrappersManagerImpl.GetPatch(12802).__Gen_Wrap_20(this, other);
				}
				if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each field is compared by value, and the first difference returns false.
      if (Id != other.Id) return false;
      if (Group != other.Group) return false;
      if (ItemType != other.ItemType) return false;
      if (ItemId != other.ItemId) return false;
      if (ItemQuantity != other.ItemQuantity) return false;
      // Uses static object.Equals, so two null unknown-field sets count as equal, while null
      // against a non-null set does not.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(12803)) {
					return IFix.WrappersManagerImpl.GetPatch(12803).__Gen_Wrap_34(this);
				}
				// Starts at 1 and XORs in the hash of each non-zero field. A message whose fields
				// are all zero, with no unknown fields, therefore hashes to 1, matching Equals for
				// such messages.
				int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Group != 0) hash ^= Group.GetHashCode();
      if (ItemType != 0) hash ^= ItemType.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (ItemQuantity != 0) hash ^= ItemQuantity.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(12804)) {
					return IFix.WrappersManagerImpl.GetPatch(12804).__Gen_Wrap_0(this);
				}
				return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(12805)) {
					IFix.WrappersManagerImpl.GetPatch(12805).__Gen_Wrap_2(this, output);
					return;
				}
				// Each tag is the field number shifted left by 3, OR'd with wire type 0 (varint).
				// Field 1 gives 8, field 2 gives 16, up to field 5 giving 40. Zero-valued fields
				// are skipped, so a default message writes no bytes for them.
				if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Group != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Group);
      }
      if (ItemType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ItemType);
      }
      if (ItemId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ItemId);
      }
      if (ItemQuantity != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ItemQuantity);
      }
      // Unknown fields are written after the known ones, so data read from a newer layout survives
      // a read-then-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(12806)) {
					return IFix.WrappersManagerImpl.GetPatch(12806).__Gen_Wrap_34(this);
				}
				// Must mirror WriteTo field for field. Each present field costs 1 byte of tag plus
				// its varint length. For example, Group = 300 needs 2 varint bytes, which adds 3.
				// A negative int32 is sign-extended to 10 varint bytes, which adds 11.
				int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Group != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
      }
      if (ItemType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemType);
      }
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (ItemQuantity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemQuantity);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<KingdomWarRewardSource>.MergeFrom(KingdomWarRewardSource other) { if (IFix.WrappersManagerImpl.IsPatched(12807)) {
					IFix.WrappersManagerImpl.GetPatch(12807).__Gen_Wrap_2(this, other);
					return;
				}
				// Merging from null is a no-op rather than an error.
				if (other == null) {
        return;
      }
      // Only non-zero source fields overwrite. A merge therefore can never reset a field of this
      // message back to zero.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Group != 0) {
        Group = other.Group;
      }
      if (other.ItemType != 0) {
        ItemType = other.ItemType;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.ItemQuantity != 0) {
        ItemQuantity = other.ItemQuantity;
      }
      // Combines both unknown-field sets; the result may stay null when neither side has any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(12808)) {
					IFix.WrappersManagerImpl.GetPatch(12808).__Gen_Wrap_2(this, input);
					return;
				}
				uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order, and a repeated tag overwrites the earlier value, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unrecognized tag is read in full and kept, which leaves the stream positioned at
            // the next tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Tag 8 is field 1 as a varint, matching the tag WriteTo emits for Id.
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            Group = input.ReadInt32();
            break;
          }
          case 24: {
            ItemType = input.ReadInt32();
            break;
          }
          case 32: {
            ItemId = input.ReadInt32();
            break;
          }
          case 40: {
            ItemQuantity = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Calls object's implementations, which bypass the field-wise overrides above: equality and
    /// hashing here go by reference identity, and the string is the type name.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    public string BaseToString() {
      return base.ToString();
    }

  }

  #endregion


}

#endregion Designer generated code
