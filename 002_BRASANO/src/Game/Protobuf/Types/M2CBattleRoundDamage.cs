/*
 * Holds one protobuf message with four scalar fields: an unsigned 64-bit Serial, a signed 32-bit
 * DamageValue, and two floats X and Y. It converts the message to and from the protobuf binary
 * format. WriteTo, CalculateSize and MergeFrom(CodedInputStream) use the same tag numbers. Only
 * nonzero fields are written, sized, hashed or merged, so a field left at zero cannot be told
 * apart from an absent one. Tags that are not recognized on read are kept in _unknownFields and
 * written back out. Every member first asks IFix.WrappersManagerImpl.IsPatched with its own id,
 * and if that returns true, the patch's wrapper handles the whole call instead of the body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  public sealed class M2CBattleRoundDamage : pb::IMessage<M2CBattleRoundDamage> {
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in, which is why hashing, writing and
    /// sizing check it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<M2CBattleRoundDamage> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(27515)) { return IFix.WrappersManagerImpl.GetPatch(27515).__Gen_Wrap_3761(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is the first message type of the file descriptor held by
      // M2CBattleRoundDamageReflection, so this depends on that class's static setup.
      get { if (IFix.WrappersManagerImpl.IsPatched(27516)) { return IFix.WrappersManagerImpl.GetPatch(27516).__Gen_Wrap_1736(); } return global::Game.Protobuf.Types.M2CBattleRoundDamageReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(27517)) { return IFix.WrappersManagerImpl.GetPatch(27517).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CBattleRoundDamage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public M2CBattleRoundDamage(M2CBattleRoundDamage other) : this() {
      // Values are copied straight into the backing fields, bypassing the setters and their patch
      // checks. Unknown fields are cloned so the copy and the original never share one set.
      serial_ = other.serial_;
      damageValue_ = other.damageValue_;
      x_ = other.x_;
      y_ = other.y_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    M2CBattleRoundDamage pb::IDeepCloneable<M2CBattleRoundDamage>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(27518)) {
              return IFix.WrappersManagerImpl.GetPatch(27518).__Gen_Wrap_3215(this);
            }
      // Goes through the copy constructor, so the result is a separate instance with equal
      // contents.
      return new M2CBattleRoundDamage(this);
    }

    /// <summary>Field number for the "serial" field.</summary>
    public const int SerialFieldNumber = 1;
    private ulong serial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ulong Serial {
      get { if (IFix.WrappersManagerImpl.IsPatched(18289)) { return IFix.WrappersManagerImpl.GetPatch(18289).__Gen_Wrap_578(this); } return serial_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(27519)) {
                IFix.WrappersManagerImpl.GetPatch(27519).__Gen_Wrap_345(this, value);
                return;
            }
        // Any ulong is accepted; zero means the field is left out of the output.
        serial_ = value;
      }
    }

    /// <summary>Field number for the "DamageValueInt" field.</summary>
    public const int DamageValueFieldNumber = 2;
    /// <summary>
    /// Signed, so a negative value is written as a sign-extended ten-byte varint (see
    /// CalculateSize).
    /// </summary>
    private int damageValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int DamageValue {
      get { if (IFix.WrappersManagerImpl.IsPatched(18290)) { return IFix.WrappersManagerImpl.GetPatch(18290).__Gen_Wrap_34(this); } return damageValue_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(27520)) {
                IFix.WrappersManagerImpl.GetPatch(27520).__Gen_Wrap_8(this, value);
                return;
            }
        damageValue_ = value;
      }
    }

    /// <summary>Field number for the "X" field.</summary>
    public const int XFieldNumber = 3;
    /// <summary>
    /// Compared bitwise in Equals but against 0F with == everywhere else.
    /// </summary>
    private float x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float X {
      get { if (IFix.WrappersManagerImpl.IsPatched(27521)) { return IFix.WrappersManagerImpl.GetPatch(27521).__Gen_Wrap_4(this); } return x_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(27522)) {
                IFix.WrappersManagerImpl.GetPatch(27522).__Gen_Wrap_15(this, value);
                return;
            }
        x_ = value;
      }
    }

    /// <summary>Field number for the "Y" field.</summary>
    public const int YFieldNumber = 4;
    private float y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float Y {
      get { if (IFix.WrappersManagerImpl.IsPatched(27523)) { return IFix.WrappersManagerImpl.GetPatch(27523).__Gen_Wrap_4(this); } return y_; }
      set {
        if (IFix.WrappersManagerImpl.IsPatched(27524)) {
                IFix.WrappersManagerImpl.GetPatch(27524).__Gen_Wrap_15(this, value);
                return;
            }
        y_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(27525)) {
              return IFix.WrappersManagerImpl.GetPatch(27525).__Gen_Wrap_20(this, other);
            }
      // A non-M2CBattleRoundDamage argument becomes null through the as cast, and the typed Equals
      // returns false for null.
      return ((global::System.IEquatable<M2CBattleRoundDamage>)this).Equals(other as M2CBattleRoundDamage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<M2CBattleRoundDamage>.Equals(M2CBattleRoundDamage other) {
      if (IFix.WrappersManagerImpl.IsPatched(27526)) {
              return IFix.WrappersManagerImpl.GetPatch(27526).__Gen_Wrap_20(this, other);
            }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Serial != other.Serial) return false;
      if (DamageValue != other.DamageValue) return false;
      // The bitwise comparer compares raw bits, so NaNs with the same bit pattern count as equal
      // while 0.0 and -0.0 do not, unlike the == tests used elsewhere.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(X, other.X)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Y, other.Y)) return false;
      // Resolves to the static object.Equals, so two messages that both have null unknown fields
      // are equal here.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(27527)) {
              return IFix.WrappersManagerImpl.GetPatch(27527).__Gen_Wrap_34(this);
            }
      // Starts at 1 and XORs in the hash of each nonzero field, so a message with all defaults and
      // no unknown fields hashes to 1.
      int hash = 1;
      if (Serial != 0UL) hash ^= Serial.GetHashCode();
      if (DamageValue != 0) hash ^= DamageValue.GetHashCode();
      if (X != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(X);
      if (Y != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Y);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(27528)) {
              return IFix.WrappersManagerImpl.GetPatch(27528).__Gen_Wrap_0(this);
            }
      // Renders the message as diagnostic JSON through JsonFormatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(27529)) {
                IFix.WrappersManagerImpl.GetPatch(27529).__Gen_Wrap_2(this, output);
                return;
            }
      // Zero values are skipped, and because -0.0 == 0F is true, a negative-zero X or Y is skipped
      // too and reads back as 0.
      if (Serial != 0UL) {
        // Each tag is the field number shifted left three bits plus the wire type: 8 = 1<<3|0
        // (varint), 16 = 2<<3|0, 29 = 3<<3|5 (fixed 32-bit), 37 = 4<<3|5.
        output.WriteRawTag(8);
        output.WriteUInt64(Serial);
      }
      if (DamageValue != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DamageValue);
      }
      if (X != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(X);
      }
      if (Y != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(Y);
      }
      // Unknown fields kept from earlier reads are written after the known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(27530)) {
              return IFix.WrappersManagerImpl.GetPatch(27530).__Gen_Wrap_34(this);
            }
      // Each present field costs one tag byte, since every tag here is below 128, plus its
      // payload. For example, Serial = 300 needs a two-byte varint, giving 1 + 2 = 3. DamageValue
      // = -1 is sign-extended to ten bytes, giving 1 + 10 = 11.
      int size = 0;
      if (Serial != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Serial);
      }
      if (DamageValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DamageValue);
      }
      if (X != 0F) {
        // A float is always a fixed four bytes, whatever its value.
        size += 1 + 4;
      }
      if (Y != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<M2CBattleRoundDamage>.MergeFrom(M2CBattleRoundDamage other) {
      if (IFix.WrappersManagerImpl.IsPatched(27531)) {
                IFix.WrappersManagerImpl.GetPatch(27531).__Gen_Wrap_2(this, other);
                return;
            }
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only nonzero fields in other overwrite, so a merge can never reset a field here to zero.
      if (other.Serial != 0UL) {
        Serial = other.Serial;
      }
      if (other.DamageValue != 0) {
        DamageValue = other.DamageValue;
      }
      if (other.X != 0F) {
        X = other.X;
      }
      if (other.Y != 0F) {
        Y = other.Y;
      }
      // Unknown fields from other are combined into this instance's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(27532)) {
                IFix.WrappersManagerImpl.GetPatch(27532).__Gen_Wrap_2(this, input);
                return;
            }
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A field that appears more than
      // once keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags, including a known field number with an unexpected wire type such
            // as 9 for field 1, are stored rather than dropped so WriteTo can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Serial = input.ReadUInt64();
            break;
          }
          case 16: {
            DamageValue = input.ReadInt32();
            break;
          }
          case 29: {
            X = input.ReadFloat();
            break;
          }
          case 37: {
            Y = input.ReadFloat();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory gives the parser a fresh, empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<M2CBattleRoundDamage> _parser = new pb::MessageParser<M2CBattleRoundDamage>(() => new M2CBattleRoundDamage());
  
    /// <summary>
    /// These three expose object's own Equals, GetHashCode and ToString. They bypass the protobuf
    /// overrides above, giving reference equality, the default hash and the type name.
    /// </summary>
    public bool irl(object P0) { return base.Equals(P0); }
    public int irm() { return base.GetHashCode(); }
    public string irn() { return base.ToString(); }
    }
}

#endregion Designer generated code
