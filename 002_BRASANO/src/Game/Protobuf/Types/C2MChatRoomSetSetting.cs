/*
 * Defines a protobuf message with two fields, an unsigned room index and a boolean setting, plus
 * the generated code that copies, compares, sizes, writes and parses it. Every member first asks
 * IFix.WrappersManagerImpl whether its numbered slot is patched. If it is, that patch's wrapper
 * supplies the result and the body below is skipped. Output goes through CalculateSize and
 * WriteTo, which must agree byte for byte, and input goes through the shared Parser into
 * MergeFrom(CodedInputStream). Fields whose tags are not recognized are kept in _unknownFields, so
 * they survive a parse-and-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class C2MChatRoomSetSetting : pb::IMessage<C2MChatRoomSetSetting>
{
    /// <summary>
    /// All callers share one parser. Its factory builds an empty message through the parameterless
    /// constructor, and parsing then fills that message.
    /// </summary>
    private static readonly pb::MessageParser<C2MChatRoomSetSetting> _parser = new pb::MessageParser<C2MChatRoomSetSetting>(() => new C2MChatRoomSetSetting());
    /// <summary>
    /// Stays null until a parse or merge meets an unrecognized tag. Each member that touches it
    /// either checks for null or uses the UnknownFieldSet helpers that accept null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2MChatRoomSetSetting> Parser {
      get {
        // When slot 25603 is patched, the static parser above is never returned.
        if (IFix.WrappersManagerImpl.IsPatched(25603)) {
        return IFix.WrappersManagerImpl.GetPatch(25603).__Gen_Wrap_3506();
          }
      return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(25604)) {
        return IFix.WrappersManagerImpl.GetPatch(25604).__Gen_Wrap_1736();
          }
      // Reads entry 0 of the file descriptor held by C2MChatRoomSetSettingReflection, so this
      // message must be the first type in that descriptor.
      return C2MChatRoomSetSettingReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(25605)) {
        return IFix.WrappersManagerImpl.GetPatch(25605).__Gen_Wrap_1737(this);
          }
      // Forwards to the static Descriptor, which makes its own check of slot 25604, so both slots
      // can affect this result.
      return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MChatRoomSetSetting() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MChatRoomSetSetting(C2MChatRoomSetSetting other) : this() {
      roomIndex_ = other.roomIndex_;
      bSetting_ = other.bSetting_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    C2MChatRoomSetSetting pb::IDeepCloneable<C2MChatRoomSetSetting>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(25606)) {
      return IFix.WrappersManagerImpl.GetPatch(25606).__Gen_Wrap_3507(this);
        }
      return new C2MChatRoomSetSetting(this);
    }

    /// <summary>Field number for the "RoomIndex" field.</summary>
    public const int RoomIndexFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default. A zero index is never written and never merged over another
    /// value, so it cannot be told apart from an unset field.
    /// </summary>
    private uint roomIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint RoomIndex {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(25607)) {
        return IFix.WrappersManagerImpl.GetPatch(25607).__Gen_Wrap_622(this);
          }
      return roomIndex_; }
      set {
        // The setter uses slot 3741, which is separate from the getter's slot. When this slot is
        // patched, the patch decides what is stored and the assignment below does not run.
        if (IFix.WrappersManagerImpl.IsPatched(3741)) {
        IFix.WrappersManagerImpl.GetPatch(3741).__Gen_Wrap_530(this, value);
        return;
          }
      roomIndex_ = value; }
    }

    /// <summary>Field number for the "BSetting" field.</summary>
    public const int BSettingFieldNumber = 2;
    /// <summary>
    /// False is the default. Like a zero index, it is neither written nor merged.
    /// </summary>
    private bool bSetting_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool BSetting {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(25608)) {
        return IFix.WrappersManagerImpl.GetPatch(25608).__Gen_Wrap_12(this);
          }
      return bSetting_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(3742)) {
        IFix.WrappersManagerImpl.GetPatch(3742).__Gen_Wrap_32(this, value);
        return;
          }
      bSetting_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(25609)) {
      return IFix.WrappersManagerImpl.GetPatch(25609).__Gen_Wrap_20(this, other);
        }
      // A null argument, or one of another type, becomes null through 'as', and the typed overload
      // answers that with false.
      return Equals(other as C2MChatRoomSetSetting);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(C2MChatRoomSetSetting other) {
      if (IFix.WrappersManagerImpl.IsPatched(25610)) {
      return IFix.WrappersManagerImpl.GetPatch(25610).__Gen_Wrap_20(this, other);
        }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the properties, so patched getters take part in equality.
      if (RoomIndex != other.RoomIndex) return false;
      if (BSetting != other.BSetting) return false;
      // The static object.Equals returns true when both sets are null and false when only one is
      // null. Otherwise it defers to the set's own comparison.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(25611)) {
      return IFix.WrappersManagerImpl.GetPatch(25611).__Gen_Wrap_34(this);
        }
      // Starts at 1 and XORs in only non-default fields, so an empty message hashes to 1. For
      // example, RoomIndex 5 alone gives 1 ^ 5 = 4.
      int hash = 1;
      if (RoomIndex != 0) hash ^= RoomIndex.GetHashCode();
      if (BSetting != false) hash ^= BSetting.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(25612)) {
      return IFix.WrappersManagerImpl.GetPatch(25612).__Gen_Wrap_0(this);
        }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(25613)) {
        IFix.WrappersManagerImpl.GetPatch(25613).__Gen_Wrap_2(this, output);
        return;
      }
      // Tag 8 is field 1 with the varint wire type (1 << 3 | 0). A message whose fields are all
      // default writes no bytes here.
      if (RoomIndex != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(RoomIndex);
      }
      if (BSetting != false) {
        // Tag 16 is field 2 with the varint wire type (2 << 3 | 0).
        output.WriteRawTag(16);
        output.WriteBool(BSetting);
      }
      // Unknown fields are written after the known ones, in the order they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(25614)) {
      return IFix.WrappersManagerImpl.GetPatch(25614).__Gen_Wrap_34(this);
        }
      // Worked example with RoomIndex 300 and BSetting true: 1 tag byte plus 2 varint bytes for
      // 300, then 1 tag byte plus 1 value byte, for a total of 5.
      int size = 0;
      if (RoomIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoomIndex);
      }
      if (BSetting != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<C2MChatRoomSetSetting>.MergeFrom(C2MChatRoomSetSetting other) {
      if (IFix.WrappersManagerImpl.IsPatched(25615)) {
        IFix.WrappersManagerImpl.GetPatch(25615).__Gen_Wrap_2(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite. Merging in a message whose BSetting is false
      // therefore leaves a true value here unchanged.
      if (other.RoomIndex != 0) {
        RoomIndex = other.RoomIndex;
      }
      if (other.BSetting != false) {
        BSetting = other.BSetting;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(25616)) {
        IFix.WrappersManagerImpl.GetPatch(25616).__Gen_Wrap_2(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order, and a repeated tag overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag, including one with an unexpected wire type, is stored whole rather
            // than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            RoomIndex = input.ReadUInt32();
            break;
          }
          case 16: {
            BSetting = input.ReadBool();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Calls object.Equals, which compares references, so this bypasses the value-based override
    /// and its patch check.
    /// </summary>
    public bool huj(object P0) {
        return base.Equals(P0);
    }
    /// <summary>
    /// Returns the object's identity-based hash, not the field-based one above.
    /// </summary>
    public int huk() {
        return base.GetHashCode();
    }
    /// <summary>
    /// Returns object.ToString, which gives the type name instead of the JSON form.
    /// </summary>
    public string hul() {
        return base.ToString();
    }
}

}

#endregion
