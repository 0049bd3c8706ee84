/*
 * Defines a message with two int32 scalars (Id, Type) and fifteen repeated int32 lists (Price1 to
 * Price15) in the Google.Protobuf binary format. A Price is read through Parser, which builds an
 * empty instance and fills it with MergeFrom(CodedInputStream). WriteTo and CalculateSize walk the
 * fields in field-number order and must agree byte for byte. Equals and GetHashCode compare the
 * same fields, so equal messages hash alike. Every member first asks IFix.WrappersManagerImpl
 * whether its numeric id is patched and, if so, returns the wrapper's result instead of running
 * the body below.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  #region Messages
  /// <summary>
  /// Each member checks IFix.WrappersManagerImpl.IsPatched with a fixed id such as 13405 and
  /// delegates to GetPatch(id) when that is true, so the inline body only runs when no patch is
  /// registered for that id.
  /// </summary>
  public sealed class Price : pb::IMessage<Price>, global::System.IEquatable<Price>, pb::IDeepCloneable<Price> {
    /// <summary>
    /// The factory lambda gives the parser a fresh, empty Price for each parse, and input bytes are
    /// then merged into it, so absent fields keep their defaults of 0 or an empty list.
    /// </summary>
    private static readonly pb::MessageParser<Price> _parser = new pb::MessageParser<Price>(() => new Price());
    /// <summary>
    /// Stays null until the reader meets a tag with no matching case, and it is then carried
    /// through cloning, merging, equality, hashing, size and writing so that unrecognised data
    /// survives a read and write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Price> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(13405)) { return IFix.WrappersManagerImpl.GetPatch(13405).__Gen_Wrap_2280(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves to the first message type in PriceReflection's file descriptor, so it depends on
      // Price being declared first in that descriptor.
      get { if (IFix.WrappersManagerImpl.IsPatched(13406)) { return IFix.WrappersManagerImpl.GetPatch(13406).__Gen_Wrap_1736(); } return global::GameEngine.Data.Client.PriceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Forwards the interface member to the static Descriptor, so both return the same descriptor
      // object.
      get { if (IFix.WrappersManagerImpl.IsPatched(13407)) { return IFix.WrappersManagerImpl.GetPatch(13407).__Gen_Wrap_1737(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Price() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Price(Price other) : this() {
      id_ = other.id_;
      type_ = other.type_;
      // The cloned RepeatedField is a separate list, so Add or Clear on the copy leaves
      // other.price1_ untouched.
      price1_ = other.price1_.Clone();
      price2_ = other.price2_.Clone();
      price3_ = other.price3_.Clone();
      price4_ = other.price4_.Clone();
      price5_ = other.price5_.Clone();
      price6_ = other.price6_.Clone();
      price7_ = other.price7_.Clone();
      price8_ = other.price8_.Clone();
      price9_ = other.price9_.Clone();
      price10_ = other.price10_.Clone();
      price11_ = other.price11_.Clone();
      price12_ = other.price12_.Clone();
      price13_ = other.price13_.Clone();
      price14_ = other.price14_.Clone();
      price15_ = other.price15_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Price pb::IDeepCloneable<Price>.Clone() { if (IFix.WrappersManagerImpl.IsPatched(13408)) { return IFix.WrappersManagerImpl.GetPatch(13408).__Gen_Wrap_2281(this); } return new Price(this); }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// In proto3 a value of 0 means unset: WriteTo skips it, CalculateSize adds nothing for it and
    /// MergeFrom(Price) does not copy it.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(13409)) { return IFix.WrappersManagerImpl.GetPatch(13409).__Gen_Wrap_34(this); } return id_; }
      // When patched, the wrapper receives the value and the method returns at once, so id_ is
      // only assigned by the unpatched path.
      set { if (IFix.WrappersManagerImpl.IsPatched(13410)) { IFix.WrappersManagerImpl.GetPatch(13410).__Gen_Wrap_8(this,value); return; } 
        id_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { if (IFix.WrappersManagerImpl.IsPatched(13411)) { return IFix.WrappersManagerImpl.GetPatch(13411).__Gen_Wrap_34(this); } return type_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13412)) { IFix.WrappersManagerImpl.GetPatch(13412).__Gen_Wrap_8(this,value); return; } 
        type_ = value;
      }
    }

    /// <summary>Field number for the "price1" field.</summary>
    public const int Price1FieldNumber = 3;
    /// <summary>
    /// The tag 26 is (3 &lt;&lt; 3) | 2, field number 3 with the length-delimited wire type, so the
    /// list is written packed as one length-prefixed block of varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_price1_codec
        = pb::FieldCodec.ForInt32(26);
    /// <summary>
    /// The field is readonly and never replaced; the property has only a getter, so callers change
    /// the contents of the list rather than swapping in another one.
    /// </summary>
    private readonly pbc::RepeatedField<int> price1_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Price1 {
      // Returns the live list, not a copy, so changes made through it go straight into this
      // message.
      get { if (IFix.WrappersManagerImpl.IsPatched(13413)) { return IFix.WrappersManagerImpl.GetPatch(13413).__Gen_Wrap_658(this); } return price1_; }
    }

    /// <summary>Field number for the "price2" field.</summary>
    public const int Price2FieldNumber = 4;
    private static readonly pb::FieldCodec<int> _repeated_price2_codec
        = pb::FieldCodec.ForInt32(34);
    private readonly pbc::RepeatedField<int> price2_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Price2 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13414)) { return IFix.WrappersManagerImpl.GetPatch(13414).__Gen_Wrap_658(this); } return price2_; }
    }

    /// <summary>Field number for the "price3" field.</summary>
    public const int Price3FieldNumber = 5;
    private static readonly pb::FieldCodec<int> _repeated_price3_codec
        = pb::FieldCodec.ForInt32(42);
    private readonly pbc::RepeatedField<int> price3_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Price3 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13415)) { return IFix.WrappersManagerImpl.GetPatch(13415).__Gen_Wrap_658(this); } return price3_; }
    }

    /// <summary>Field number for the "price4" field.</summary>
    public const int Price4FieldNumber = 6;
    private static readonly pb::FieldCodec<int> _repeated_price4_codec
        = pb::FieldCodec.ForInt32(50);
    private readonly pbc::RepeatedField<int> price4_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Price4 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13416)) { return IFix.WrappersManagerImpl.GetPatch(13416).__Gen_Wrap_658(this); } return price4_; }
    }

    /// <summary>Field number for the "price5" field.</summary>
    public const int Price5FieldNumber = 7;
    private static readonly pb::FieldCodec<int> _repeated_price5_codec
        = pb::FieldCodec.ForInt32(58);
    private readonly pbc::RepeatedField<int> price5_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Price5 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13417)) { return IFix.WrappersManagerImpl.GetPatch(13417).__Gen_Wrap_658(this); } return price5_; }
    }

    /// <summary>Field number for the "price6" field.</summary>
    public const int Price6FieldNumber = 8;
    private static readonly pb::FieldCodec<int> _repeated_price6_codec
        = pb::FieldCodec.ForInt32(66);
    private readonly pbc::RepeatedField<int> price6_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Price6 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13418)) { return IFix.WrappersManagerImpl.GetPatch(13418).__Gen_Wrap_658(this); } return price6_; }
    }

    /// <summary>Field number for the "price7" field.</summary>
    public const int Price7FieldNumber = 9;
    private static readonly pb::FieldCodec<int> _repeated_price7_codec
        = pb::FieldCodec.ForInt32(74);
    private readonly pbc::RepeatedField<int> price7_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Price7 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13419)) { return IFix.WrappersManagerImpl.GetPatch(13419).__Gen_Wrap_658(this); } return price7_; }
    }

    /// <summary>Field number for the "price8" field.</summary>
    public const int Price8FieldNumber = 10;
    private static readonly pb::FieldCodec<int> _repeated_price8_codec
        = pb::FieldCodec.ForInt32(82);
    private readonly pbc::RepeatedField<int> price8_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Price8 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13420)) { return IFix.WrappersManagerImpl.GetPatch(13420).__Gen_Wrap_658(this); } return price8_; }
    }

    /// <summary>Field number for the "price9" field.</summary>
    public const int Price9FieldNumber = 11;
    private static readonly pb::FieldCodec<int> _repeated_price9_codec
        = pb::FieldCodec.ForInt32(90);
    private readonly pbc::RepeatedField<int> price9_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Price9 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13421)) { return IFix.WrappersManagerImpl.GetPatch(13421).__Gen_Wrap_658(this); } return price9_; }
    }

    /// <summary>Field number for the "price10" field.</summary>
    public const int Price10FieldNumber = 12;
    private static readonly pb::FieldCodec<int> _repeated_price10_codec
        = pb::FieldCodec.ForInt32(98);
    private readonly pbc::RepeatedField<int> price10_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Price10 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13422)) { return IFix.WrappersManagerImpl.GetPatch(13422).__Gen_Wrap_658(this); } return price10_; }
    }

    /// <summary>Field number for the "price11" field.</summary>
    public const int Price11FieldNumber = 13;
    private static readonly pb::FieldCodec<int> _repeated_price11_codec
        = pb::FieldCodec.ForInt32(106);
    private readonly pbc::RepeatedField<int> price11_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Price11 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13423)) { return IFix.WrappersManagerImpl.GetPatch(13423).__Gen_Wrap_658(this); } return price11_; }
    }

    /// <summary>Field number for the "price12" field.</summary>
    public const int Price12FieldNumber = 14;
    private static readonly pb::FieldCodec<int> _repeated_price12_codec
        = pb::FieldCodec.ForInt32(114);
    private readonly pbc::RepeatedField<int> price12_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Price12 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13424)) { return IFix.WrappersManagerImpl.GetPatch(13424).__Gen_Wrap_658(this); } return price12_; }
    }

    /// <summary>Field number for the "price13" field.</summary>
    public const int Price13FieldNumber = 15;
    private static readonly pb::FieldCodec<int> _repeated_price13_codec
        = pb::FieldCodec.ForInt32(122);
    private readonly pbc::RepeatedField<int> price13_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Price13 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13425)) { return IFix.WrappersManagerImpl.GetPatch(13425).__Gen_Wrap_658(this); } return price13_; }
    }

    /// <summary>Field number for the "price14" field.</summary>
    public const int Price14FieldNumber = 16;
    private static readonly pb::FieldCodec<int> _repeated_price14_codec
        = pb::FieldCodec.ForInt32(130);
    private readonly pbc::RepeatedField<int> price14_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Price14 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13426)) { return IFix.WrappersManagerImpl.GetPatch(13426).__Gen_Wrap_658(this); } return price14_; }
    }

    /// <summary>Field number for the "price15" field.</summary>
    public const int Price15FieldNumber = 17;
    /// <summary>
    /// Field 17 gives tag (17 &lt;&lt; 3) | 2 = 138; tags of 128 and above take two varint bytes,
    /// which the codec accounts for when sizing.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_price15_codec
        = pb::FieldCodec.ForInt32(138);
    private readonly pbc::RepeatedField<int> price15_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Price15 {
      get { if (IFix.WrappersManagerImpl.IsPatched(13427)) { return IFix.WrappersManagerImpl.GetPatch(13427).__Gen_Wrap_658(this); } return price15_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) { if (IFix.WrappersManagerImpl.IsPatched(13428)) { return IFix.WrappersManagerImpl.GetPatch(13428).__Gen_Wrap_20(this,other); } return ((global::System.IEquatable<Price>)this).Equals(other as Price); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<Price>.Equals(Price other) { if (IFix.WrappersManagerImpl.IsPatched(13429)) { return IFix.WrappersManagerImpl.GetPatch(13429).__Gen_Wrap_20(this,other); } 
      // A null argument can never equal an existing instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing an instance with itself returns true without checking any field.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Type != other.Type) return false;
      // RepeatedField equality compares count and elements in order, so [1,2] and [2,1] are not
      // equal.
      if(!price1_.Equals(other.price1_)) return false;
      if(!price2_.Equals(other.price2_)) return false;
      if(!price3_.Equals(other.price3_)) return false;
      if(!price4_.Equals(other.price4_)) return false;
      if(!price5_.Equals(other.price5_)) return false;
      if(!price6_.Equals(other.price6_)) return false;
      if(!price7_.Equals(other.price7_)) return false;
      if(!price8_.Equals(other.price8_)) return false;
      if(!price9_.Equals(other.price9_)) return false;
      if(!price10_.Equals(other.price10_)) return false;
      if(!price11_.Equals(other.price11_)) return false;
      if(!price12_.Equals(other.price12_)) return false;
      if(!price13_.Equals(other.price13_)) return false;
      if(!price14_.Equals(other.price14_)) return false;
      if(!price15_.Equals(other.price15_)) return false;
      // Messages with identical known fields still differ if only one of them holds unknown
      // fields.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() { if (IFix.WrappersManagerImpl.IsPatched(13430)) { return IFix.WrappersManagerImpl.GetPatch(13430).__Gen_Wrap_34(this); } 
      // Fields are folded in with XOR, starting from 1.
      int hash = 1;
      // A zero Id is skipped, which matches WriteTo treating 0 as unset.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      // Each list's hash depends on its elements, so changing a list while the message is a
      // dictionary key changes its bucket.
      hash ^= price1_.GetHashCode();
      hash ^= price2_.GetHashCode();
      hash ^= price3_.GetHashCode();
      hash ^= price4_.GetHashCode();
      hash ^= price5_.GetHashCode();
      hash ^= price6_.GetHashCode();
      hash ^= price7_.GetHashCode();
      hash ^= price8_.GetHashCode();
      hash ^= price9_.GetHashCode();
      hash ^= price10_.GetHashCode();
      hash ^= price11_.GetHashCode();
      hash ^= price12_.GetHashCode();
      hash ^= price13_.GetHashCode();
      hash ^= price14_.GetHashCode();
      hash ^= price15_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() { if (IFix.WrappersManagerImpl.IsPatched(13431)) { return IFix.WrappersManagerImpl.GetPatch(13431).__Gen_Wrap_0(this); } 
      // Renders the message as JSON text for diagnostics through the library formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) { if (IFix.WrappersManagerImpl.IsPatched(13432)) { IFix.WrappersManagerImpl.GetPatch(13432).__Gen_Wrap_2(this,output); return; } 
      // Zero scalars are left out of the output, so a message whose fields are all default writes
      // no bytes for them.
      if (Id != 0) {
        // Tag 8 is (1 << 3) | 0, field 1 with the varint wire type, written before the value
        // itself.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Type);
      }
      // Each list writes through its packed codec, and an empty list writes nothing.
      price1_.WriteTo(output, _repeated_price1_codec);
      price2_.WriteTo(output, _repeated_price2_codec);
      price3_.WriteTo(output, _repeated_price3_codec);
      price4_.WriteTo(output, _repeated_price4_codec);
      price5_.WriteTo(output, _repeated_price5_codec);
      price6_.WriteTo(output, _repeated_price6_codec);
      price7_.WriteTo(output, _repeated_price7_codec);
      price8_.WriteTo(output, _repeated_price8_codec);
      price9_.WriteTo(output, _repeated_price9_codec);
      price10_.WriteTo(output, _repeated_price10_codec);
      price11_.WriteTo(output, _repeated_price11_codec);
      price12_.WriteTo(output, _repeated_price12_codec);
      price13_.WriteTo(output, _repeated_price13_codec);
      price14_.WriteTo(output, _repeated_price14_codec);
      price15_.WriteTo(output, _repeated_price15_codec);
      // Unknown fields go last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() { if (IFix.WrappersManagerImpl.IsPatched(13433)) { return IFix.WrappersManagerImpl.GetPatch(13433).__Gen_Wrap_34(this); } 
      // Must add up exactly what WriteTo emits, since callers use it to size buffers and length
      // prefixes.
      int size = 0;
      if (Id != 0) {
        // The 1 counts the single-byte tag 8, and the value is sized as a varint; for example Id =
        // 300 takes 2 bytes, so this adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      // The codec covers the tag, the length prefix and the packed varints, and an empty list adds
      // 0.
      size += price1_.CalculateSize(_repeated_price1_codec);
      size += price2_.CalculateSize(_repeated_price2_codec);
      size += price3_.CalculateSize(_repeated_price3_codec);
      size += price4_.CalculateSize(_repeated_price4_codec);
      size += price5_.CalculateSize(_repeated_price5_codec);
      size += price6_.CalculateSize(_repeated_price6_codec);
      size += price7_.CalculateSize(_repeated_price7_codec);
      size += price8_.CalculateSize(_repeated_price8_codec);
      size += price9_.CalculateSize(_repeated_price9_codec);
      size += price10_.CalculateSize(_repeated_price10_codec);
      size += price11_.CalculateSize(_repeated_price11_codec);
      size += price12_.CalculateSize(_repeated_price12_codec);
      size += price13_.CalculateSize(_repeated_price13_codec);
      size += price14_.CalculateSize(_repeated_price14_codec);
      size += price15_.CalculateSize(_repeated_price15_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<Price>.MergeFrom(Price other) { if (IFix.WrappersManagerImpl.IsPatched(13434)) { IFix.WrappersManagerImpl.GetPatch(13434).__Gen_Wrap_2(this,other); return; } 
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only nonzero scalars overwrite, so merging a source with Id 0 keeps this message's Id.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Lists are appended, not replaced: merging [5] into [1,2] yields [1,2,5].
      price1_.Add(other.price1_);
      price2_.Add(other.price2_);
      price3_.Add(other.price3_);
      price4_.Add(other.price4_);
      price5_.Add(other.price5_);
      price6_.Add(other.price6_);
      price7_.Add(other.price7_);
      price8_.Add(other.price8_);
      price9_.Add(other.price9_);
      price10_.Add(other.price10_);
      price11_.Add(other.price11_);
      price12_.Add(other.price12_);
      price13_.Add(other.price13_);
      price14_.Add(other.price14_);
      price15_.Add(other.price15_);
      // Merges the source's unknown fields into this message's set and stores the result.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) { if (IFix.WrappersManagerImpl.IsPatched(13435)) { IFix.WrappersManagerImpl.GetPatch(13435).__Gen_Wrap_2(this,input); return; } 
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; fields may arrive in any
      // order and repeat.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag with no case is kept in the unknown field set rather than thrown away.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Scalars are simply reassigned, so if the same field appears twice the last value read
          // wins.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Type = input.ReadInt32();
            break;
          }
          // Both wire forms of field 3 are accepted: 26 for a packed block and 24 = (3 << 3) | 0
          // for a single unpacked varint, and both append to the same list.
          case 26:
          case 24: {
            price1_.AddEntriesFrom(input, _repeated_price1_codec);
            break;
          }
          case 34:
          case 32: {
            price2_.AddEntriesFrom(input, _repeated_price2_codec);
            break;
          }
          case 42:
          case 40: {
            price3_.AddEntriesFrom(input, _repeated_price3_codec);
            break;
          }
          case 50:
          case 48: {
            price4_.AddEntriesFrom(input, _repeated_price4_codec);
            break;
          }
          case 58:
          case 56: {
            price5_.AddEntriesFrom(input, _repeated_price5_codec);
            break;
          }
          case 66:
          case 64: {
            price6_.AddEntriesFrom(input, _repeated_price6_codec);
            break;
          }
          case 74:
          case 72: {
            price7_.AddEntriesFrom(input, _repeated_price7_codec);
            break;
          }
          case 82:
          case 80: {
            price8_.AddEntriesFrom(input, _repeated_price8_codec);
            break;
          }
          case 90:
          case 88: {
            price9_.AddEntriesFrom(input, _repeated_price9_codec);
            break;
          }
          case 98:
          case 96: {
            price10_.AddEntriesFrom(input, _repeated_price10_codec);
            break;
          }
          case 106:
          case 104: {
            price11_.AddEntriesFrom(input, _repeated_price11_codec);
            break;
          }
          case 114:
          case 112: {
            price12_.AddEntriesFrom(input, _repeated_price12_codec);
            break;
          }
          case 122:
          case 120: {
            price13_.AddEntriesFrom(input, _repeated_price13_codec);
            break;
          }
          case 130:
          case 128: {
            price14_.AddEntriesFrom(input, _repeated_price14_codec);
            break;
          }
          // Field 17 likewise accepts 138 for packed and 136 for unpacked values.
          case 138:
          case 136: {
            price15_.AddEntriesFrom(input, _repeated_price15_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
