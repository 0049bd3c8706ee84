/*
 * Represents a protobuf message carrying three unsigned ids, PlayerId, MapId and ItemId, and
 * converts it to and from the wire format through Google.Protobuf. Parsing goes through the static
 * Parser, whose factory makes an empty instance that MergeFrom(CodedInputStream) then fills tag by
 * tag, keeping any unrecognised tag in _unknownFields. WriteTo and CalculateSize follow the same
 * rules: both skip every field equal to 0 and append the unknown fields last, so a size computed
 * first matches the bytes later written. Every member first asks
 * IFix.WrappersManagerImpl.IsPatched with its own id. When that returns true, it hands the call to
 * the patch and returns the patch's result instead of running its own body.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

namespace Game.Protobuf {
  namespace Types {

    public sealed class GachaInfo : pb::IMessage<GachaInfo>
    {
      /// <summary>
      /// Fields read from input under tags this class does not handle. It stays null until the
      /// first such tag and is then carried through copying, equality, hashing, sizing and writing,
      /// so those fields survive a read-write round trip.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Hands out the single static _parser, which callers use to build a GachaInfo from bytes.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public static pb::MessageParser<GachaInfo> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(30380)) {return IFix.WrappersManagerImpl.GetPatch(30380).__Gen_Wrap_4109();}  return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        // Picks the descriptor by position, as entry 3 of MessageInfoReflection's file descriptor,
        // so the result depends on the order of message types recorded there.
        get { if (IFix.WrappersManagerImpl.IsPatched(30381)) {return IFix.WrappersManagerImpl.GetPatch(30381).__Gen_Wrap_1736();}  return global::Game.Protobuf.Types.MessageInfoReflection.Descriptor.MessageTypes[3]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        // Routes the interface property to the static Descriptor, so both paths give the same
        // object.
        get { if (IFix.WrappersManagerImpl.IsPatched(30382)) {return IFix.WrappersManagerImpl.GetPatch(30382).__Gen_Wrap_1737(this);}  return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public GachaInfo() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public GachaInfo(GachaInfo other) : this() {
        playerId_ = other.playerId_;
        mapId_ = other.mapId_;
        itemId_ = other.itemId_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      GachaInfo pb::IDeepCloneable<GachaInfo>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(30383)) {return IFix.WrappersManagerImpl.GetPatch(30383).__Gen_Wrap_4110(this);}  return new GachaInfo(this); }

      /// <summary>Field number for the "playerId" field.</summary>
      public const int PlayerIdFieldNumber = 1;
      /// <summary>
      /// A value of 0 counts as unset: WriteTo and CalculateSize skip it, MergeFrom(GachaInfo)
      /// never copies it, and GetHashCode leaves it out. The same holds for mapId_ and itemId_.
      /// </summary>
      private uint playerId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public uint PlayerId {
        get { if (IFix.WrappersManagerImpl.IsPatched(30384)) {return IFix.WrappersManagerImpl.GetPatch(30384).__Gen_Wrap_622(this);}  return playerId_; }
        // Accepts any uint with no range check; setting 0 removes the field from the encoded
        // output.
        set { if (IFix.WrappersManagerImpl.IsPatched(30385)) {IFix.WrappersManagerImpl.GetPatch(30385).__Gen_Wrap_530(this, value);return;}  playerId_ = value; }
      }

      /// <summary>Field number for the "mapId" field.</summary>
      public const int MapIdFieldNumber = 2;
      private uint mapId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public uint MapId {
        get { if (IFix.WrappersManagerImpl.IsPatched(30386)) {return IFix.WrappersManagerImpl.GetPatch(30386).__Gen_Wrap_622(this);}  return mapId_; }
        set { if (IFix.WrappersManagerImpl.IsPatched(30387)) {IFix.WrappersManagerImpl.GetPatch(30387).__Gen_Wrap_530(this, value);return;}  mapId_ = value; }
      }

      /// <summary>Field number for the "itemId" field.</summary>
      public const int ItemIdFieldNumber = 3;
      private uint itemId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public uint ItemId {
        get { if (IFix.WrappersManagerImpl.IsPatched(30388)) {return IFix.WrappersManagerImpl.GetPatch(30388).__Gen_Wrap_622(this);}  return itemId_; }
        set { if (IFix.WrappersManagerImpl.IsPatched(30389)) {IFix.WrappersManagerImpl.GetPatch(30389).__Gen_Wrap_530(this, value);return;}  itemId_ = value; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(30390)) {return IFix.WrappersManagerImpl.GetPatch(30390).__Gen_Wrap_20(this, other);}  var equatable = other as global::System.IEquatable<GachaInfo>;
        return equatable != null && equatable.Equals(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      bool global::System.IEquatable<GachaInfo>.Equals(GachaInfo other) { if (IFix.WrappersManagerImpl.IsPatched(30391)) {return IFix.WrappersManagerImpl.GetPatch(30391).__Gen_Wrap_20(this, other);}  if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (PlayerId != other.PlayerId) return false;
        if (MapId != other.MapId) return false;
        if (ItemId != other.ItemId) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(30392)) {return IFix.WrappersManagerImpl.GetPatch(30392).__Gen_Wrap_34(this);}  int hash = 1;
        if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
        if (MapId != 0) hash ^= MapId.GetHashCode();
        if (ItemId != 0) hash ^= ItemId.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(30393)) {return IFix.WrappersManagerImpl.GetPatch(30393).__Gen_Wrap_0(this);}  return pb::JsonFormatter.ToDiagnosticString(this); }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(30394)) {IFix.WrappersManagerImpl.GetPatch(30394).__Gen_Wrap_2(this, output);return;}  if (PlayerId != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(PlayerId);
        }
        if (MapId != 0) {
          output.WriteRawTag(16);
          output.WriteUInt32(MapId);
        }
        if (ItemId != 0) {
          output.WriteRawTag(24);
          output.WriteUInt32(ItemId);
        }
        // Unknown fields go last, after the known ones, so data this class cannot interpret is
        // written back out unchanged.
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(30395)) {return IFix.WrappersManagerImpl.GetPatch(30395).__Gen_Wrap_34(this);}  int size = 0;
        if (PlayerId != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlayerId);
        }
        if (MapId != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MapId);
        }
        if (ItemId != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ItemId);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      void pb::IMessage<GachaInfo>.MergeFrom(GachaInfo other) { if (IFix.WrappersManagerImpl.IsPatched(30396)) {IFix.WrappersManagerImpl.GetPatch(30396).__Gen_Wrap_2(this, other);return;}  if (other == null) {
          return;
        }
        if (other.PlayerId != 0) {
          PlayerId = other.PlayerId;
        }
        if (other.MapId != 0) {
          MapId = other.MapId;
        }
        if (other.ItemId != 0) {
          ItemId = other.ItemId;
        }
        // Combines the other message's unknown fields into this one's set.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(30397)) {IFix.WrappersManagerImpl.GetPatch(30397).__Gen_Wrap_2(this, input);return;}  uint tag;
        // Reads tags until ReadTag returns 0 at end of input, and a field seen twice keeps its
        // last value. A known field number arriving with a different wire type has a different
        // tag, so it falls to default and is stored as unknown.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              PlayerId = input.ReadUInt32();
              break;
            }
            case 16: {
              MapId = input.ReadUInt32();
              break;
            }
            case 24: {
              ItemId = input.ReadUInt32();
              break;
            }
          }
        }
      }

      /// <summary>
      /// Static parser whose factory returns a fresh, empty GachaInfo for every parse.
      /// </summary>
      private static readonly pb::MessageParser<GachaInfo> _parser = new pb::MessageParser<GachaInfo>(() => new GachaInfo());
/// <summary>
/// Exposes object's own Equals, GetHashCode and ToString, which the overrides above hide: reference
/// equality, the runtime identity hash and the type name.
/// </summary>
public bool BaseEquals(object P0) {
return base.Equals(P0);
}

public int BaseGetHashCode() {
return base.GetHashCode();
}

public string BaseToString() {
return base.ToString();
}

    }

  }
}

#endregion Designer generated code
