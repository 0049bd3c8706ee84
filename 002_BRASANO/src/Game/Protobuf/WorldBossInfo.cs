/*
 * Represents a protobuf message with an unsigned BossId and MapId, signed RealmId, PosX and PosY,
 * and the strings PlayerName and GuildName, converted to and from the wire format through
 * Google.Protobuf. The static Parser makes an empty instance that MergeFrom(CodedInputStream)
 * fills by tag, keeping unrecognised tags in _unknownFields. WriteTo and CalculateSize both skip
 * zero numbers and empty strings and append unknown fields last, so a precomputed size matches the
 * written bytes. The string setters reject null, so the Length checks never see null. Every member
 * first asks IFix.WrappersManagerImpl.IsPatched with its own id and, when patched, returns the
 * patch's result instead.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

namespace Game.Protobuf {
  namespace Types {

    /// <summary>世界BOSS消息</summary>
    public sealed class WorldBossInfo : pb::IMessage<WorldBossInfo>
    {
      /// <summary>
      /// Fields read under tags this class does not handle. It stays null until one is met and is
      /// then kept through copying, equality, hashing, sizing and writing.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Hands out the single static _parser used to build a WorldBossInfo from bytes.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public static pb::MessageParser<WorldBossInfo> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(30354)) {return IFix.WrappersManagerImpl.GetPatch(30354).__Gen_Wrap_4107();}  return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        // Selects entry 2 of MessageInfoReflection's file descriptor by position, so the result
        // tracks the order of message types recorded there.
        get { if (IFix.WrappersManagerImpl.IsPatched(30355)) {return IFix.WrappersManagerImpl.GetPatch(30355).__Gen_Wrap_1736();}  return global::Game.Protobuf.Types.MessageInfoReflection.Descriptor.MessageTypes[2]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { if (IFix.WrappersManagerImpl.IsPatched(30356)) {return IFix.WrappersManagerImpl.GetPatch(30356).__Gen_Wrap_1737(this);}  return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public WorldBossInfo() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public WorldBossInfo(WorldBossInfo other) : this() {
        bossId_ = other.bossId_;
        realmId_ = other.realmId_;
        posX_ = other.posX_;
        posY_ = other.posY_;
        playerName_ = other.playerName_;
        guildName_ = other.guildName_;
        mapId_ = other.mapId_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      WorldBossInfo pb::IDeepCloneable<WorldBossInfo>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(30357)) {return IFix.WrappersManagerImpl.GetPatch(30357).__Gen_Wrap_4108(this);}  return new WorldBossInfo(this); }

      /// <summary>Field number for the "bossId" field.</summary>
      public const int BossIdFieldNumber = 1;
      /// <summary>
      /// Zero counts as unset here and for every numeric field: it is not written, not sized and
      /// not hashed, and MergeFrom(WorldBossInfo) never copies it.
      /// </summary>
      private uint bossId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public uint BossId {
        get { if (IFix.WrappersManagerImpl.IsPatched(30358)) {return IFix.WrappersManagerImpl.GetPatch(30358).__Gen_Wrap_622(this);}  return bossId_; }
        set { if (IFix.WrappersManagerImpl.IsPatched(30359)) {IFix.WrappersManagerImpl.GetPatch(30359).__Gen_Wrap_530(this, value);return;}  bossId_ = value; }
      }

      /// <summary>Field number for the "realmId" field.</summary>
      public const int RealmIdFieldNumber = 2;
      /// <summary>
      /// Signed and encoded as Int32, like PosX and PosY. A negative value is sign-extended to a
      /// 10-byte varint, so -1 costs 11 bytes with its tag, while 1 costs 2.
      /// </summary>
      private int realmId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public int RealmId {
        get { if (IFix.WrappersManagerImpl.IsPatched(30360)) {return IFix.WrappersManagerImpl.GetPatch(30360).__Gen_Wrap_34(this);}  return realmId_; }
        set { if (IFix.WrappersManagerImpl.IsPatched(30361)) {IFix.WrappersManagerImpl.GetPatch(30361).__Gen_Wrap_8(this, value);return;}  realmId_ = value; }
      }

      /// <summary>Field number for the "posX" field.</summary>
      public const int PosXFieldNumber = 3;
      private int posX_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public int PosX {
        get { if (IFix.WrappersManagerImpl.IsPatched(30362)) {return IFix.WrappersManagerImpl.GetPatch(30362).__Gen_Wrap_34(this);}  return posX_; }
        set { if (IFix.WrappersManagerImpl.IsPatched(30363)) {IFix.WrappersManagerImpl.GetPatch(30363).__Gen_Wrap_8(this, value);return;}  posX_ = value; }
      }

      /// <summary>Field number for the "posY" field.</summary>
      public const int PosYFieldNumber = 4;
      private int posY_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public int PosY {
        get { if (IFix.WrappersManagerImpl.IsPatched(30364)) {return IFix.WrappersManagerImpl.GetPatch(30364).__Gen_Wrap_34(this);}  return posY_; }
        set { if (IFix.WrappersManagerImpl.IsPatched(30365)) {IFix.WrappersManagerImpl.GetPatch(30365).__Gen_Wrap_8(this, value);return;}  posY_ = value; }
      }

      /// <summary>Field number for the "playerName" field.</summary>
      public const int PlayerNameFieldNumber = 5;
      /// <summary>
      /// Starts as the empty string, which counts as unset. The setter throws ArgumentNullException
      /// through ProtoPreconditions.CheckNotNull for null, so this field, like guildName_, is never
      /// null.
      /// </summary>
      private string playerName_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public string PlayerName {
        get { if (IFix.WrappersManagerImpl.IsPatched(30366)) {return IFix.WrappersManagerImpl.GetPatch(30366).__Gen_Wrap_0(this);}  return playerName_; }
        set { if (IFix.WrappersManagerImpl.IsPatched(30367)) {IFix.WrappersManagerImpl.GetPatch(30367).__Gen_Wrap_2(this, value);return;}  playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
      }

      /// <summary>Field number for the "guildName" field.</summary>
      public const int GuildNameFieldNumber = 6;
      private string guildName_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public string GuildName {
        get { if (IFix.WrappersManagerImpl.IsPatched(30368)) {return IFix.WrappersManagerImpl.GetPatch(30368).__Gen_Wrap_0(this);}  return guildName_; }
        set { if (IFix.WrappersManagerImpl.IsPatched(30369)) {IFix.WrappersManagerImpl.GetPatch(30369).__Gen_Wrap_2(this, value);return;}  guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
      }

      /// <summary>Field number for the "mapId" field.</summary>
      public const int MapIdFieldNumber = 7;
      private uint mapId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public uint MapId {
        get { if (IFix.WrappersManagerImpl.IsPatched(30370)) {return IFix.WrappersManagerImpl.GetPatch(30370).__Gen_Wrap_622(this);}  return mapId_; }
        set { if (IFix.WrappersManagerImpl.IsPatched(30371)) {IFix.WrappersManagerImpl.GetPatch(30371).__Gen_Wrap_530(this, value);return;}  mapId_ = value; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(30372)) {return IFix.WrappersManagerImpl.GetPatch(30372).__Gen_Wrap_20(this, other);}  var equatable = other as global::System.IEquatable<WorldBossInfo>;
        // Returns false for null or an object that is not IEquatable<WorldBossInfo>; otherwise the
        // other object runs the typed comparison below against this.
        return equatable != null && equatable.Equals(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      bool global::System.IEquatable<WorldBossInfo>.Equals(WorldBossInfo other) { if (IFix.WrappersManagerImpl.IsPatched(30373)) {return IFix.WrappersManagerImpl.GetPatch(30373).__Gen_Wrap_20(this, other);}  if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (BossId != other.BossId) return false;
        if (RealmId != other.RealmId) return false;
        if (PosX != other.PosX) return false;
        if (PosY != other.PosY) return false;
        if (PlayerName != other.PlayerName) return false;
        if (GuildName != other.GuildName) return false;
        if (MapId != other.MapId) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(30374)) {return IFix.WrappersManagerImpl.GetPatch(30374).__Gen_Wrap_34(this);}  int hash = 1;
        if (BossId != 0) hash ^= BossId.GetHashCode();
        if (RealmId != 0) hash ^= RealmId.GetHashCode();
        if (PosX != 0) hash ^= PosX.GetHashCode();
        if (PosY != 0) hash ^= PosY.GetHashCode();
        if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
        if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
        if (MapId != 0) hash ^= MapId.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(30375)) {return IFix.WrappersManagerImpl.GetPatch(30375).__Gen_Wrap_0(this);}  return pb::JsonFormatter.ToDiagnosticString(this); }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(30376)) {IFix.WrappersManagerImpl.GetPatch(30376).__Gen_Wrap_2(this, output);return;}  if (BossId != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(BossId);
        }
        if (RealmId != 0) {
          output.WriteRawTag(16);
          output.WriteInt32(RealmId);
        }
        if (PosX != 0) {
          output.WriteRawTag(24);
          output.WriteInt32(PosX);
        }
        if (PosY != 0) {
          output.WriteRawTag(32);
          output.WriteInt32(PosY);
        }
        if (PlayerName.Length != 0) {
          output.WriteRawTag(42);
          // WriteString writes a varint byte length followed by the UTF-8 bytes of the text.
          output.WriteString(PlayerName);
        }
        if (GuildName.Length != 0) {
          output.WriteRawTag(50);
          output.WriteString(GuildName);
        }
        if (MapId != 0) {
          output.WriteRawTag(56);
          output.WriteUInt32(MapId);
        }
        // Unknown fields are appended after the known ones, so unrecognised data is written back
        // unchanged.
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(30377)) {return IFix.WrappersManagerImpl.GetPatch(30377).__Gen_Wrap_34(this);}  int size = 0;
        if (BossId != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BossId);
        }
        if (RealmId != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(RealmId);
        }
        if (PosX != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosX);
        }
        if (PosY != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosY);
        }
        if (PlayerName.Length != 0) {
          // ComputeStringSize counts the length prefix plus UTF-8 bytes, not chars, so a name of
          // two CJK characters costs 6 bytes plus 1 length byte, before the tag.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
        }
        if (GuildName.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
        }
        if (MapId != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MapId);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      void pb::IMessage<WorldBossInfo>.MergeFrom(WorldBossInfo other) { if (IFix.WrappersManagerImpl.IsPatched(30378)) {IFix.WrappersManagerImpl.GetPatch(30378).__Gen_Wrap_2(this, other);return;}  if (other == null) {
          return;
        }
        if (other.BossId != 0) {
          BossId = other.BossId;
        }
        if (other.RealmId != 0) {
          RealmId = other.RealmId;
        }
        if (other.PosX != 0) {
          PosX = other.PosX;
        }
        if (other.PosY != 0) {
          PosY = other.PosY;
        }
        if (other.PlayerName.Length != 0) {
          PlayerName = other.PlayerName;
        }
        if (other.GuildName.Length != 0) {
          GuildName = other.GuildName;
        }
        if (other.MapId != 0) {
          MapId = other.MapId;
        }
        // Combines the other message's unknown fields into this one's set.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(30379)) {IFix.WrappersManagerImpl.GetPatch(30379).__Gen_Wrap_2(this, input);return;}  uint tag;
        // Reads tags until ReadTag returns 0 at end of input, and a repeated field keeps its last
        // value. An expected field number arriving with another wire type yields a different tag,
        // so it is kept as unknown.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              BossId = input.ReadUInt32();
              break;
            }
            case 16: {
              RealmId = input.ReadInt32();
              break;
            }
            case 24: {
              PosX = input.ReadInt32();
              break;
            }
            case 32: {
              PosY = input.ReadInt32();
              break;
            }
            case 42: {
              // Assigning through the properties rather than the fields keeps the setters' null
              // check and their IsPatched check in the path.
              PlayerName = input.ReadString();
              break;
            }
            case 50: {
              GuildName = input.ReadString();
              break;
            }
            case 56: {
              MapId = input.ReadUInt32();
              break;
            }
          }
        }
      }

      /// <summary>
      /// Static parser whose factory returns a fresh, empty WorldBossInfo for every parse.
      /// </summary>
      private static readonly pb::MessageParser<WorldBossInfo> _parser = new pb::MessageParser<WorldBossInfo>(() => new WorldBossInfo());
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
