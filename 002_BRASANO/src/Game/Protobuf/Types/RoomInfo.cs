/*
 * Defines two protocol-buffer message classes for room membership changes. RoomMemberUpdateData
 * carries an update kind, a RoomInfo and a PlayerBaseData. NotifyUpdateRoomMemberData wraps one
 * such update together with a list of uint player numbers. Both follow the same cycle: Parser
 * builds empty instances, MergeFrom(CodedInputStream) fills them tag by tag, CalculateSize and
 * WriteTo encode them, and Equals, GetHashCode and Clone work on field values. Each property and
 * message method, apart from the constructors and the Base helpers, first asks
 * IFix.WrappersManagerImpl whether a replacement is registered under its number; if one is, it
 * returns that replacement's result instead of running its own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System;
using Google.Protobuf.Compatibility;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {
  #region Messages

  /// <summary>
  /// 房间成员变更通知数据
  /// </summary>
  public sealed class RoomMemberUpdateData : pb::IMessage<RoomMemberUpdateData>, pb::IDeepCloneable<RoomMemberUpdateData> {
    /// <summary>
    /// Shared by all callers; its factory gives the parser a fresh empty message to merge input
    /// into.
    /// </summary>
    private static readonly pb::MessageParser<RoomMemberUpdateData> _parser = new pb::MessageParser<RoomMemberUpdateData>(() => new RoomMemberUpdateData());
    /// <summary>
    /// Holds fields read from input whose tags this class doesn't handle, and stays null until one
    /// arrives. WriteTo, CalculateSize, Equals and GetHashCode all include it, so such fields
    /// survive a read-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<RoomMemberUpdateData> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(30843)) { return IFix.WrappersManagerImpl.GetPatch(30843).__Gen_Wrap_4165(); }  return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 is this message's position in the RoomInfoReflection file descriptor's message
      // list; NotifyUpdateRoomMemberData uses index 4.
      get { if (IFix.WrappersManagerImpl.IsPatched(30844)) { return IFix.WrappersManagerImpl.GetPatch(30844).__Gen_Wrap_1736(); }  return global::Game.Protobuf.Types.RoomInfoReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface form that returns the same static descriptor, so reflection also works
      // through an IMessage reference.
      get { if (IFix.WrappersManagerImpl.IsPatched(30845)) { return IFix.WrappersManagerImpl.GetPatch(30845).__Gen_Wrap_1737(this); }  return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RoomMemberUpdateData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RoomMemberUpdateData(RoomMemberUpdateData other) : this() {
      type_ = other.type_;
      // Nested messages are cloned rather than shared, so changing the copy's Room or Executor
      // leaves the source untouched; a null stays null.
      room_ = other.room_ != null ? other.room_.Clone() : null;
      executor_ = other.executor_ != null ? other.executor_.Clone() : null;
      // Unknown fields are copied as well, so a clone re-encodes to the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    RoomMemberUpdateData pb::IDeepCloneable<RoomMemberUpdateData>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(30846)) { return IFix.WrappersManagerImpl.GetPatch(30846).__Gen_Wrap_4166(this); } 
      return new RoomMemberUpdateData(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Starts at 0, which is UpdateType.Add. An Add value is therefore never written by WriteTo,
    /// and a message with no type field reads back as Add.
    /// </summary>
    private global::Game.Protobuf.Types.RoomMemberUpdateData.Types.UpdateType type_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.RoomMemberUpdateData.Types.UpdateType Type {
      get { if (IFix.WrappersManagerImpl.IsPatched(30847)) { return IFix.WrappersManagerImpl.GetPatch(30847).__Gen_Wrap_4167(this); }  return type_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(30848)) { IFix.WrappersManagerImpl.GetPatch(30848).__Gen_Wrap_4168(this, value); return;}  type_ = value; }
    }

    /// <summary>Field number for the "room" field.</summary>
    public const int RoomFieldNumber = 2;
    /// <summary>
    /// Null means absent; WriteTo skips it and both MergeFrom methods create it on first use.
    /// </summary>
    private global::Game.Protobuf.Types.RoomInfo room_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.RoomInfo Room {
      get { if (IFix.WrappersManagerImpl.IsPatched(30849)) { return IFix.WrappersManagerImpl.GetPatch(30849).__Gen_Wrap_3678(this); }  return room_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(30850)) { IFix.WrappersManagerImpl.GetPatch(30850).__Gen_Wrap_2(this, value); return;}  room_ = value; }
    }

    /// <summary>Field number for the "executor" field.</summary>
    public const int ExecutorFieldNumber = 3;
    private global::Game.Protobuf.Types.PlayerBaseData executor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.PlayerBaseData Executor {
      get { if (IFix.WrappersManagerImpl.IsPatched(30851)) { return IFix.WrappersManagerImpl.GetPatch(30851).__Gen_Wrap_3663(this); }  return executor_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(30852)) { IFix.WrappersManagerImpl.GetPatch(30852).__Gen_Wrap_2(this, value); return;}  executor_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(30853)) { return IFix.WrappersManagerImpl.GetPatch(30853).__Gen_Wrap_20(this, other); }  return ((global::System.IEquatable<RoomMemberUpdateData>) this).Equals(other as RoomMemberUpdateData); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<RoomMemberUpdateData>.Equals(RoomMemberUpdateData other) { if (IFix.WrappersManagerImpl.IsPatched(30854)) { return IFix.WrappersManagerImpl.GetPatch(30854).__Gen_Wrap_20(this, other); }  
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // Nested messages compare by value through their own Equals; object.Equals treats two nulls
      // as equal and a single null as unequal.
      if (!object.Equals(Room, other.Room)) return false;
      if (!object.Equals(Executor, other.Executor)) return false;
      // Unknown fields count too, so two messages with the same known fields but different
      // unrecognised data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(30855)) { return IFix.WrappersManagerImpl.GetPatch(30855).__Gen_Wrap_34(this); }  
      // Starts at 1 and XORs in the hash of each field that is set, using the same fields as
      // Equals so equal messages give equal hashes.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (room_ != null) hash ^= Room.GetHashCode();
      if (executor_ != null) hash ^= Executor.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(30856)) { return IFix.WrappersManagerImpl.GetPatch(30856).__Gen_Wrap_0(this); }  
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(30857)) { IFix.WrappersManagerImpl.GetPatch(30857).__Gen_Wrap_2(this, output); return;} 
      if (Type != 0) {
        // Tag 8 is field 1 with varint wire type (1 << 3 | 0). Type Remove (1) writes the bytes 8,
        // 1, while Add (0) writes nothing.
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (room_ != null) {
        // Tag 18 is field 2 with length-delimited wire type (2 << 3 | 2); WriteMessage writes the
        // nested message's length before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Room);
      }
      if (executor_ != null) {
        // Tag 26 is field 3, length-delimited (3 << 3 | 2).
        output.WriteRawTag(26);
        output.WriteMessage(Executor);
      }
      if (_unknownFields != null) {
        // Unrecognised fields are re-emitted last, after the known ones.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(30858)) { return IFix.WrappersManagerImpl.GetPatch(30858).__Gen_Wrap_34(this); }  
      // Mirrors WriteTo field for field, and each tag costs 1 byte because the field numbers are
      // below 16. Type OwnerChange (2) adds 1 + 1 = 2, and a Room whose encoding is 30 bytes adds
      // 1 + 1 + 30 = 32, counting its one-byte length.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (room_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Room);
      }
      if (executor_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Executor);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<RoomMemberUpdateData>.MergeFrom(RoomMemberUpdateData other) {
      if (IFix.WrappersManagerImpl.IsPatched(30859)) { IFix.WrappersManagerImpl.GetPatch(30859).__Gen_Wrap_2(this, other); return;} 
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only a non-zero Type overwrites, so merging an Add update into a Remove one keeps Remove.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.room_ != null) {
        // Nested messages merge field by field into the existing one instead of being replaced; a
        // new one is created only when this side has none.
        if (room_ == null) {
          Room = new global::Game.Protobuf.Types.RoomInfo();
        }
        Room.MergeFrom(other.Room);
      }
      if (other.executor_ != null) {
        if (executor_ == null) {
          Executor = new global::Game.Protobuf.Types.PlayerBaseData();
        }
        Executor.MergeFrom(other.Executor);
      }
      // Combines both sides' unrecognised fields instead of keeping only one side's.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(30860)) { IFix.WrappersManagerImpl.GetPatch(30860).__Gen_Wrap_2(this, input); return;} 
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. A field seen twice is handled
      // twice, so a later Type wins and a repeated Room merges into the first.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including field 1 sent with a different wire type, are kept in
            // _unknownFields rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The integer is cast without a range check, so a value outside 0 to 2 is stored as it
            // is.
            Type = (global::Game.Protobuf.Types.RoomMemberUpdateData.Types.UpdateType) input.ReadEnum();
            break;
          }
          case 18: {
            if (room_ == null) {
              Room = new global::Game.Protobuf.Types.RoomInfo();
            }
            // ReadMessage reads the length prefix and merges the nested bytes into the existing
            // Room.
            input.ReadMessage(Room);
            break;
          }
          case 26: {
            if (executor_ == null) {
              Executor = new global::Game.Protobuf.Types.PlayerBaseData();
            }
            input.ReadMessage(Executor);
            break;
          }
        }
      }
    }

    /// <summary>
    /// BaseEquals, BaseGetHashCode and BaseToString reach object's own implementations, which
    /// compare by reference, give an identity hash and return the type name, bypassing the
    /// value-based overrides above.
    /// </summary>
    public bool BaseEquals(object obj) {
      return base.Equals(obj);
    }

    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    public string BaseToString() {
      return base.ToString();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static class Types {
      /// <summary>
      /// The numeric values are what goes on the wire; because Add is 0, it is the default that
      /// WriteTo omits.
      /// </summary>
      public enum UpdateType {
        [pbr::OriginalName("Add")] Add = 0,
        [pbr::OriginalName("Remove")] Remove = 1,
        [pbr::OriginalName("OwnerChange")] OwnerChange = 2,
      }
    }
  }

  /// <summary>
  /// Pairs one RoomMemberUpdateData with the uint numbers in NotifyPlayers. Unlike the update
  /// message it has a repeated field, which is never null and is appended to rather than replaced
  /// on merge.
  /// </summary>
  public sealed class NotifyUpdateRoomMemberData : pb::IMessage<NotifyUpdateRoomMemberData>, pb::IDeepCloneable<NotifyUpdateRoomMemberData> {
    private static readonly pb::MessageParser<NotifyUpdateRoomMemberData> _parser = new pb::MessageParser<NotifyUpdateRoomMemberData>(() => new NotifyUpdateRoomMemberData());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<NotifyUpdateRoomMemberData> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(30861)) { return IFix.WrappersManagerImpl.GetPatch(30861).__Gen_Wrap_4169(); }  return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(30862)) { return IFix.WrappersManagerImpl.GetPatch(30862).__Gen_Wrap_1736(); }  return global::Game.Protobuf.Types.RoomInfoReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(30863)) { return IFix.WrappersManagerImpl.GetPatch(30863).__Gen_Wrap_1737(this); }  return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public NotifyUpdateRoomMemberData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public NotifyUpdateRoomMemberData(NotifyUpdateRoomMemberData other) : this() {
      // The list always exists, so it is cloned without a null check; updateData_ goes through
      // ProtobufExtensions.Clone only when it is set.
      notifyPlayers_ = other.notifyPlayers_.Clone();
      updateData_ = other.updateData_ != null ? global::Google.Protobuf.Compatibility.ProtobufExtensions.Clone(other.updateData_) : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    NotifyUpdateRoomMemberData pb::IDeepCloneable<NotifyUpdateRoomMemberData>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(30864)) { return IFix.WrappersManagerImpl.GetPatch(30864).__Gen_Wrap_4170(this); } 
      return new NotifyUpdateRoomMemberData(this);
    }

    /// <summary>Field number for the "notifyPlayers" field.</summary>
    public const int NotifyPlayersFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited (1 &lt;&lt; 3 | 2), so the numbers are written packed.
    /// For [5, 300] it writes tag 10 and length 3, then 5 as one byte and 300 as two varint bytes.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_notifyPlayers_codec
        = pb::FieldCodec.ForUInt32(10, 0);
    /// <summary>
    /// Readonly and created with the object, so callers change the list through NotifyPlayers
    /// rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<uint> notifyPlayers_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<uint> NotifyPlayers {
      get { if (IFix.WrappersManagerImpl.IsPatched(30865)) { return IFix.WrappersManagerImpl.GetPatch(30865).__Gen_Wrap_765(this); }  return notifyPlayers_; }
    }

    /// <summary>Field number for the "updateData" field.</summary>
    public const int UpdateDataFieldNumber = 2;
    /// <summary>
    /// Null when absent; WriteTo skips it and both MergeFrom methods create it on first use.
    /// </summary>
    private global::Game.Protobuf.Types.RoomMemberUpdateData updateData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Game.Protobuf.Types.RoomMemberUpdateData UpdateData {
      get { if (IFix.WrappersManagerImpl.IsPatched(30866)) { return IFix.WrappersManagerImpl.GetPatch(30866).__Gen_Wrap_4166(this); }  return updateData_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(30867)) { IFix.WrappersManagerImpl.GetPatch(30867).__Gen_Wrap_2(this, value); return;}  updateData_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(30868)) { return IFix.WrappersManagerImpl.GetPatch(30868).__Gen_Wrap_20(this, other); }  return ((global::System.IEquatable<NotifyUpdateRoomMemberData>) this).Equals(other as NotifyUpdateRoomMemberData); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<NotifyUpdateRoomMemberData>.Equals(NotifyUpdateRoomMemberData other) { if (IFix.WrappersManagerImpl.IsPatched(30869)) { return IFix.WrappersManagerImpl.GetPatch(30869).__Gen_Wrap_20(this, other); }  
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField compares element by element in order, so [1, 2] and [2, 1] are unequal.
      if(!notifyPlayers_.Equals(other.notifyPlayers_)) return false;
      if (!object.Equals(UpdateData, other.UpdateData)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(30870)) { return IFix.WrappersManagerImpl.GetPatch(30870).__Gen_Wrap_34(this); }  
      int hash = 1;
      // The list's hash is always mixed in, even when the list is empty.
      hash ^= notifyPlayers_.GetHashCode();
      if (updateData_ != null) hash ^= UpdateData.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(30871)) { return IFix.WrappersManagerImpl.GetPatch(30871).__Gen_Wrap_0(this); }  
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(30872)) { IFix.WrappersManagerImpl.GetPatch(30872).__Gen_Wrap_2(this, output); return;} 
      // An empty list writes nothing, so an empty NotifyPlayers adds no bytes.
      notifyPlayers_.WriteTo(output, _repeated_notifyPlayers_codec);
      if (updateData_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(UpdateData);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(30873)) { return IFix.WrappersManagerImpl.GetPatch(30873).__Gen_Wrap_34(this); }  
      int size = 0;
      // Counts the packed tag, length and values when the list has entries, and 0 otherwise; for
      // [5, 300] that is 1 + 1 + 3 = 5 bytes.
      size += notifyPlayers_.CalculateSize(_repeated_notifyPlayers_codec);
      if (updateData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UpdateData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<NotifyUpdateRoomMemberData>.MergeFrom(NotifyUpdateRoomMemberData other) {
      if (IFix.WrappersManagerImpl.IsPatched(30874)) { IFix.WrappersManagerImpl.GetPatch(30874).__Gen_Wrap_2(this, other); return;} 
      if (other == null) {
        return;
      }
      // Appends the source's numbers after the current ones and keeps duplicates, so merging [1,
      // 2] into [2] gives [2, 1, 2].
      notifyPlayers_.Add(other.notifyPlayers_);
      if (other.updateData_ != null) {
        if (updateData_ == null) {
          UpdateData = new global::Game.Protobuf.Types.RoomMemberUpdateData();
        }
        // Merges into the existing update through ProtobufExtensions.MergeFrom rather than
        // replacing it.
        global::Google.Protobuf.Compatibility.ProtobufExtensions.MergeFrom(UpdateData, other.UpdateData);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(30875)) { IFix.WrappersManagerImpl.GetPatch(30875).__Gen_Wrap_2(this, input); return;} 
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Both tags mean field 1: 10 is the packed form and 8 a single unpacked varint.
          // AddEntriesFrom reads whichever one arrives and appends to the list.
          case 10:
          case 8: {
            notifyPlayers_.AddEntriesFrom(input, _repeated_notifyPlayers_codec);
            break;
          }
          case 18: {
            if (updateData_ == null) {
              UpdateData = new global::Game.Protobuf.Types.RoomMemberUpdateData();
            }
            // Reads the length-prefixed bytes into the existing update, so a repeated field 2
            // merges into the first one.
            input.ReadMessage(UpdateData);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Same pattern as the update message: object's reference equality, identity hash and type-name
    /// ToString, without the value-based overrides.
    /// </summary>
    public bool BaseEquals(object obj) {
      return base.Equals(obj);
    }

    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    public string BaseToString() {
      return base.ToString();
    }
  }
  #endregion
  #endregion Designer generated code
}
