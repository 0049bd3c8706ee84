/*
 * Holds one record of integer data as a Protocol Buffers message: an Id plus thirteen numbered
 * slots (Item1 to Item3 and Loot1 to Loot10), each made of a type number, an id number and a list
 * of count numbers. Bytes enter through Parser into MergeFrom(CodedInputStream), which routes each
 * wire tag to a property setter or a count list. WriteTo and CalculateSize walk the same fields in
 * the same order and must agree byte for byte. The copy constructor, both MergeFrom methods,
 * Equals and GetHashCode each touch every field, so adding a slot means editing all of them. Most
 * members first ask IFix.WrappersManagerImpl whether their numbered slot is patched and, if so,
 * hand the whole call to that patch.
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
  /// Sealed, so the explicit IMessage, IEquatable and IDeepCloneable members below cannot be
  /// overridden. Every scalar treats 0 as unset, so a zero value is never written, never mixed into
  /// the hash and never copied by MergeFrom(DropProbSource).
  /// </summary>
  public sealed class DropProbSource : pb::IMessage<DropProbSource> {
    /// <summary>
    /// Shared by all callers; its factory builds a fresh empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<DropProbSource> _parser = new pb::MessageParser<DropProbSource>(() => new DropProbSource());
    /// <summary>
    /// Keeps tags this class does not recognise so that WriteTo can emit them again. It stays null
    /// until an unknown tag is read or merged in, and WriteTo, CalculateSize and GetHashCode each
    /// test for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// If slot 11545 is patched, the patch supplies the parser; otherwise the shared _parser is
    /// returned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DropProbSource> Parser { get { if(IFix.WrappersManagerImpl.IsPatched(11545)){ return IFix.WrappersManagerImpl.GetPatch(11545).__Gen_Wrap_2164(); } return _parser; } }

    /// <summary>
    /// Schema metadata for this message, which reflection-based code such as the JSON formatter
    /// behind ToString reads the fields through.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { if(IFix.WrappersManagerImpl.IsPatched(11546)){ return IFix.WrappersManagerImpl.GetPatch(11546).__Gen_Wrap_1736(); }
 // Entry 0 of the message types listed in DropProbSourceReflection.Descriptor; the index must
 // match this message's position in that list.
 return global::GameEngine.Data.Client.DropProbSourceReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Instance-level route to the same static Descriptor, needed because the non-generic IMessage
    /// interface asks for it on an instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { if(IFix.WrappersManagerImpl.IsPatched(11547)){ return IFix.WrappersManagerImpl.GetPatch(11547).__Gen_Wrap_1737(this); }
 return Descriptor; }
    }

    /// <summary>
    /// Leaves every scalar at 0 and every count list empty, the state Parser starts from before
    /// reading any bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropProbSource() {
    }

    /// <summary>
    /// Deep copy: scalars are copied by value and each count list gets its own clone, so adding to
    /// a list on the copy leaves the source untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropProbSource(DropProbSource other) : this() {
      id_ = other.id_;
      item1Type_ = other.item1Type_;
      item1_ = other.item1_;
      // Each count list is cloned rather than shared; sharing one list would let an edit through
      // either object's getter show up in the other.
      item1Count_ = other.item1Count_.Clone();
      item2Type_ = other.item2Type_;
      item2_ = other.item2_;
      item2Count_ = other.item2Count_.Clone();
      item3Type_ = other.item3Type_;
      item3_ = other.item3_;
      item3Count_ = other.item3Count_.Clone();
      loot1Type_ = other.loot1Type_;
      loot1_ = other.loot1_;
      loot1Count_ = other.loot1Count_.Clone();
      loot2Type_ = other.loot2Type_;
      loot2_ = other.loot2_;
      loot2Count_ = other.loot2Count_.Clone();
      loot3Type_ = other.loot3Type_;
      loot3_ = other.loot3_;
      loot3Count_ = other.loot3Count_.Clone();
      loot4Type_ = other.loot4Type_;
      loot4_ = other.loot4_;
      loot4Count_ = other.loot4Count_.Clone();
      loot5Type_ = other.loot5Type_;
      loot5_ = other.loot5_;
      loot5Count_ = other.loot5Count_.Clone();
      loot6Type_ = other.loot6Type_;
      loot6_ = other.loot6_;
      loot6Count_ = other.loot6Count_.Clone();
      loot7Type_ = other.loot7Type_;
      loot7_ = other.loot7_;
      loot7Count_ = other.loot7Count_.Clone();
      loot8Type_ = other.loot8Type_;
      loot8_ = other.loot8_;
      loot8Count_ = other.loot8Count_.Clone();
      loot9Type_ = other.loot9Type_;
      loot9_ = other.loot9_;
      loot9Count_ = other.loot9Count_.Clone();
      loot10Type_ = other.loot10Type_;
      loot10_ = other.loot10_;
      loot10Count_ = other.loot10Count_.Clone();
      // Unknown tags read into the source travel with the copy, so WriteTo on the copy emits them
      // as well.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Explicit IDeepCloneable member, reached through the interface; unless slot 11548 is patched
    /// it delegates to the copy constructor, so the result holds no list in common with this
    /// object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    DropProbSource pb::IDeepCloneable<DropProbSource>.Clone() {
      if(IFix.WrappersManagerImpl.IsPatched(11548)){ return IFix.WrappersManagerImpl.GetPatch(11548).__Gen_Wrap_2165( this);
 }
      return new DropProbSource(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1. Because 0 means unset, an Id of 0 is never written and never overwrites another Id
    /// during MergeFrom(DropProbSource).
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { if(IFix.WrappersManagerImpl.IsPatched(11549)){ return IFix.WrappersManagerImpl.GetPatch(11549).__Gen_Wrap_34( this);
 } return id_;
 }
      // Accepts any int, negatives included; a negative value costs ten bytes on the wire, since
      // int32 is sign-extended to a 64-bit varint.
      set { if(IFix.WrappersManagerImpl.IsPatched(11550)){ IFix.WrappersManagerImpl.GetPatch(11550).__Gen_Wrap_8( this,value);return ;
} id_ = value;
 }
    }

    /// <summary>Field number for the "item1_type" field.</summary>
    public const int Item1TypeFieldNumber = 11;
    /// <summary>
    /// Field 11. Fields 1 to 15 get one-byte tags: 11 &lt;&lt; 3 = 88 here, which is why
    /// CalculateSize adds 1 for this field but 2 from Item2Type on.
    /// </summary>
    private int item1Type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item1Type {
      get { if(IFix.WrappersManagerImpl.IsPatched(11551)){ return IFix.WrappersManagerImpl.GetPatch(11551).__Gen_Wrap_34( this);
 } return item1Type_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11552)){ IFix.WrappersManagerImpl.GetPatch(11552).__Gen_Wrap_8( this,value);return ;
} item1Type_ = value;
 }
    }

    /// <summary>Field number for the "item1" field.</summary>
    public const int Item1FieldNumber = 12;
    /// <summary>
    /// Field 12 as a varint (wire type 0), giving tag 12 &lt;&lt; 3 = 96, which WriteTo writes and
    /// case 96 reads.
    /// </summary>
    private int item1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item1 {
      get { if(IFix.WrappersManagerImpl.IsPatched(11553)){ return IFix.WrappersManagerImpl.GetPatch(11553).__Gen_Wrap_34( this);
 } return item1_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11554)){ IFix.WrappersManagerImpl.GetPatch(11554).__Gen_Wrap_8( this,value);return ;
} item1_ = value;
 }
    }

    /// <summary>Field number for the "item1_count" field.</summary>
    public const int Item1CountFieldNumber = 13;
    /// <summary>
    /// Tag 106 = (13 &lt;&lt; 3) | 2; wire type 2 makes WriteTo emit all Item1Count values as one
    /// packed, length-prefixed block instead of one tag per value.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_item1Count_codec
        = pb::FieldCodec.ForInt32(106);
    /// <summary>
    /// Readonly and created with the object, so the list is never null; it has no setter and is
    /// changed only through the list the getter returns.
    /// </summary>
    private readonly pbc::RepeatedField<int> item1Count_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Item1Count {
      // Returns the live list, not a copy: Add, Clear or index writes by a caller change this
      // message directly.
      get { if(IFix.WrappersManagerImpl.IsPatched(11555)){ return IFix.WrappersManagerImpl.GetPatch(11555).__Gen_Wrap_658( this);
 } return item1Count_;
 }
    }

    /// <summary>Field number for the "item2_type" field.</summary>
    public const int Item2TypeFieldNumber = 21;
    /// <summary>
    /// Field 21 needs a two-byte tag: 21 &lt;&lt; 3 = 168 is above 127, so its varint is the bytes
    /// 168, 1 that WriteTo writes.
    /// </summary>
    private int item2Type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item2Type {
      get { if(IFix.WrappersManagerImpl.IsPatched(11556)){ return IFix.WrappersManagerImpl.GetPatch(11556).__Gen_Wrap_34( this);
 } return item2Type_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11557)){ IFix.WrappersManagerImpl.GetPatch(11557).__Gen_Wrap_8( this,value);return ;
} item2Type_ = value;
 }
    }

    /// <summary>Field number for the "item2" field.</summary>
    public const int Item2FieldNumber = 22;
    /// <summary>
    /// Field 22: 22 &lt;&lt; 3 = 176, written as 176, 1 and matched on reading as case 176.
    /// </summary>
    private int item2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item2 {
      get { if(IFix.WrappersManagerImpl.IsPatched(11558)){ return IFix.WrappersManagerImpl.GetPatch(11558).__Gen_Wrap_34( this);
 } return item2_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11559)){ IFix.WrappersManagerImpl.GetPatch(11559).__Gen_Wrap_8( this,value);return ;
} item2_ = value;
 }
    }

    /// <summary>Field number for the "item2_count" field.</summary>
    public const int Item2CountFieldNumber = 23;
    /// <summary>
    /// 186 = (23 &lt;&lt; 3) | 2 for the packed form; reading also accepts 184, the same field sent
    /// as one value per tag.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_item2Count_codec
        = pb::FieldCodec.ForInt32(186);
    private readonly pbc::RepeatedField<int> item2Count_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Item2Count {
      // Same live-list rule as Item1Count: changes through this getter alter the message itself.
      get { if(IFix.WrappersManagerImpl.IsPatched(11560)){ return IFix.WrappersManagerImpl.GetPatch(11560).__Gen_Wrap_658( this);
 } return item2Count_;
 }
    }

    /// <summary>Field number for the "item3_type" field.</summary>
    public const int Item3TypeFieldNumber = 31;
    /// <summary>
    /// Field 31: 31 &lt;&lt; 3 = 248, still a two-byte varint, written as 248, 1.
    /// </summary>
    private int item3Type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item3Type {
      get { if(IFix.WrappersManagerImpl.IsPatched(11561)){ return IFix.WrappersManagerImpl.GetPatch(11561).__Gen_Wrap_34( this);
 } return item3Type_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11562)){ IFix.WrappersManagerImpl.GetPatch(11562).__Gen_Wrap_8( this,value);return ;
} item3Type_ = value;
 }
    }

    /// <summary>Field number for the "item3" field.</summary>
    public const int Item3FieldNumber = 32;
    /// <summary>
    /// Field 32: 32 &lt;&lt; 3 = 256, whose low seven bits are 0, so the first byte is 0 plus the
    /// continuation bit (128) and the second is 256 &gt;&gt; 7 = 2, hence WriteRawTag(128, 2).
    /// </summary>
    private int item3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Item3 {
      get { if(IFix.WrappersManagerImpl.IsPatched(11563)){ return IFix.WrappersManagerImpl.GetPatch(11563).__Gen_Wrap_34( this);
 } return item3_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11564)){ IFix.WrappersManagerImpl.GetPatch(11564).__Gen_Wrap_8( this,value);return ;
} item3_ = value;
 }
    }

    /// <summary>Field number for the "item3_count" field.</summary>
    public const int Item3CountFieldNumber = 33;
    /// <summary>
    /// 266 = (33 &lt;&lt; 3) | 2 = 264 + 2; reading accepts 264 as well for unpacked values.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_item3Count_codec
        = pb::FieldCodec.ForInt32(266);
    private readonly pbc::RepeatedField<int> item3Count_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Item3Count {
      get { if(IFix.WrappersManagerImpl.IsPatched(11565)){ return IFix.WrappersManagerImpl.GetPatch(11565).__Gen_Wrap_658( this);
 } return item3Count_;
 }
    }

    /// <summary>Field number for the "loot1_type" field.</summary>
    public const int Loot1TypeFieldNumber = 51;
    /// <summary>
    /// Field numbers go from 33 to 51 here; 51 &lt;&lt; 3 = 408 = 3 * 128 + 24, so the tag bytes
    /// are 24 + 128 = 152 and then 3.
    /// </summary>
    private int loot1Type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot1Type {
      get { if(IFix.WrappersManagerImpl.IsPatched(11566)){ return IFix.WrappersManagerImpl.GetPatch(11566).__Gen_Wrap_34( this);
 } return loot1Type_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11567)){ IFix.WrappersManagerImpl.GetPatch(11567).__Gen_Wrap_8( this,value);return ;
} loot1Type_ = value;
 }
    }

    /// <summary>Field number for the "loot1" field.</summary>
    public const int Loot1FieldNumber = 52;
    /// <summary>
    /// Field 52: 52 &lt;&lt; 3 = 416 = 3 * 128 + 32, giving bytes 160, 3.
    /// </summary>
    private int loot1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot1 {
      get { if(IFix.WrappersManagerImpl.IsPatched(11568)){ return IFix.WrappersManagerImpl.GetPatch(11568).__Gen_Wrap_34( this);
 } return loot1_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11569)){ IFix.WrappersManagerImpl.GetPatch(11569).__Gen_Wrap_8( this,value);return ;
} loot1_ = value;
 }
    }

    /// <summary>Field number for the "loot1_count" field.</summary>
    public const int Loot1CountFieldNumber = 53;
    /// <summary>
    /// 426 = (53 &lt;&lt; 3) | 2, the packed Loot1Count tag; 424 is its unpacked twin on reading.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_loot1Count_codec
        = pb::FieldCodec.ForInt32(426);
    private readonly pbc::RepeatedField<int> loot1Count_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Loot1Count {
      get { if(IFix.WrappersManagerImpl.IsPatched(11570)){ return IFix.WrappersManagerImpl.GetPatch(11570).__Gen_Wrap_658( this);
 } return loot1Count_;
 }
    }

    /// <summary>Field number for the "loot2_type" field.</summary>
    public const int Loot2TypeFieldNumber = 61;
    /// <summary>
    /// Each loot slot sits ten field numbers after the previous one (61, 62, 63 against 51, 52,
    /// 53), so each of its tags is 10 &lt;&lt; 3 = 80 higher.
    /// </summary>
    private int loot2Type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot2Type {
      get { if(IFix.WrappersManagerImpl.IsPatched(11571)){ return IFix.WrappersManagerImpl.GetPatch(11571).__Gen_Wrap_34( this);
 } return loot2Type_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11572)){ IFix.WrappersManagerImpl.GetPatch(11572).__Gen_Wrap_8( this,value);return ;
} loot2Type_ = value;
 }
    }

    /// <summary>Field number for the "loot2" field.</summary>
    public const int Loot2FieldNumber = 62;
    /// <summary>
    /// Field 62: 62 &lt;&lt; 3 = 496 = 3 * 128 + 112, giving bytes 240, 3.
    /// </summary>
    private int loot2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot2 {
      get { if(IFix.WrappersManagerImpl.IsPatched(11573)){ return IFix.WrappersManagerImpl.GetPatch(11573).__Gen_Wrap_34( this);
 } return loot2_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11574)){ IFix.WrappersManagerImpl.GetPatch(11574).__Gen_Wrap_8( this,value);return ;
} loot2_ = value;
 }
    }

    /// <summary>Field number for the "loot2_count" field.</summary>
    public const int Loot2CountFieldNumber = 63;
    /// <summary>
    /// 506 = 496 + 8 + 2: field 63 shifted by three bits plus wire type 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_loot2Count_codec
        = pb::FieldCodec.ForInt32(506);
    private readonly pbc::RepeatedField<int> loot2Count_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Loot2Count {
      get { if(IFix.WrappersManagerImpl.IsPatched(11575)){ return IFix.WrappersManagerImpl.GetPatch(11575).__Gen_Wrap_658( this);
 } return loot2Count_;
 }
    }

    /// <summary>Field number for the "loot3_type" field.</summary>
    public const int Loot3TypeFieldNumber = 71;
    /// <summary>
    /// Field 71: 71 &lt;&lt; 3 = 568 = 4 * 128 + 56, giving bytes 184, 4.
    /// </summary>
    private int loot3Type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot3Type {
      get { if(IFix.WrappersManagerImpl.IsPatched(11576)){ return IFix.WrappersManagerImpl.GetPatch(11576).__Gen_Wrap_34( this);
 } return loot3Type_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11577)){ IFix.WrappersManagerImpl.GetPatch(11577).__Gen_Wrap_8( this,value);return ;
} loot3Type_ = value;
 }
    }

    /// <summary>Field number for the "loot3" field.</summary>
    public const int Loot3FieldNumber = 72;
    /// <summary>
    /// Field 72: 72 &lt;&lt; 3 = 576 = 4 * 128 + 64, giving bytes 192, 4.
    /// </summary>
    private int loot3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot3 {
      get { if(IFix.WrappersManagerImpl.IsPatched(11578)){ return IFix.WrappersManagerImpl.GetPatch(11578).__Gen_Wrap_34( this);
 } return loot3_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11579)){ IFix.WrappersManagerImpl.GetPatch(11579).__Gen_Wrap_8( this,value);return ;
} loot3_ = value;
 }
    }

    /// <summary>Field number for the "loot3_count" field.</summary>
    public const int Loot3CountFieldNumber = 73;
    /// <summary>
    /// 586 = (73 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_loot3Count_codec
        = pb::FieldCodec.ForInt32(586);
    private readonly pbc::RepeatedField<int> loot3Count_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Loot3Count {
      get { if(IFix.WrappersManagerImpl.IsPatched(11580)){ return IFix.WrappersManagerImpl.GetPatch(11580).__Gen_Wrap_658( this);
 } return loot3Count_;
 }
    }

    /// <summary>Field number for the "loot4_type" field.</summary>
    public const int Loot4TypeFieldNumber = 81;
    /// <summary>
    /// Field 81: 81 &lt;&lt; 3 = 648 = 5 * 128 + 8, giving bytes 136, 5.
    /// </summary>
    private int loot4Type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot4Type {
      get { if(IFix.WrappersManagerImpl.IsPatched(11581)){ return IFix.WrappersManagerImpl.GetPatch(11581).__Gen_Wrap_34( this);
 } return loot4Type_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11582)){ IFix.WrappersManagerImpl.GetPatch(11582).__Gen_Wrap_8( this,value);return ;
} loot4Type_ = value;
 }
    }

    /// <summary>Field number for the "loot4" field.</summary>
    public const int Loot4FieldNumber = 82;
    /// <summary>
    /// Field 82: 82 &lt;&lt; 3 = 656, giving bytes 144, 5.
    /// </summary>
    private int loot4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot4 {
      get { if(IFix.WrappersManagerImpl.IsPatched(11583)){ return IFix.WrappersManagerImpl.GetPatch(11583).__Gen_Wrap_34( this);
 } return loot4_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11584)){ IFix.WrappersManagerImpl.GetPatch(11584).__Gen_Wrap_8( this,value);return ;
} loot4_ = value;
 }
    }

    /// <summary>Field number for the "loot4_count" field.</summary>
    public const int Loot4CountFieldNumber = 83;
    /// <summary>
    /// 666 = (83 &lt;&lt; 3) | 2; 664 is accepted when values arrive one per tag.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_loot4Count_codec
        = pb::FieldCodec.ForInt32(666);
    private readonly pbc::RepeatedField<int> loot4Count_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Loot4Count {
      get { if(IFix.WrappersManagerImpl.IsPatched(11585)){ return IFix.WrappersManagerImpl.GetPatch(11585).__Gen_Wrap_658( this);
 } return loot4Count_;
 }
    }

    /// <summary>Field number for the "loot5_type" field.</summary>
    public const int Loot5TypeFieldNumber = 91;
    /// <summary>
    /// Field 91: 91 &lt;&lt; 3 = 728 = 5 * 128 + 88, giving bytes 216, 5.
    /// </summary>
    private int loot5Type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot5Type {
      get { if(IFix.WrappersManagerImpl.IsPatched(11586)){ return IFix.WrappersManagerImpl.GetPatch(11586).__Gen_Wrap_34( this);
 } return loot5Type_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11587)){ IFix.WrappersManagerImpl.GetPatch(11587).__Gen_Wrap_8( this,value);return ;
} loot5Type_ = value;
 }
    }

    /// <summary>Field number for the "loot5" field.</summary>
    public const int Loot5FieldNumber = 92;
    /// <summary>
    /// Field 92: 92 &lt;&lt; 3 = 736, giving bytes 224, 5.
    /// </summary>
    private int loot5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot5 {
      get { if(IFix.WrappersManagerImpl.IsPatched(11588)){ return IFix.WrappersManagerImpl.GetPatch(11588).__Gen_Wrap_34( this);
 } return loot5_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11589)){ IFix.WrappersManagerImpl.GetPatch(11589).__Gen_Wrap_8( this,value);return ;
} loot5_ = value;
 }
    }

    /// <summary>Field number for the "loot5_count" field.</summary>
    public const int Loot5CountFieldNumber = 93;
    /// <summary>
    /// 746 = (93 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_loot5Count_codec
        = pb::FieldCodec.ForInt32(746);
    private readonly pbc::RepeatedField<int> loot5Count_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Loot5Count {
      get { if(IFix.WrappersManagerImpl.IsPatched(11590)){ return IFix.WrappersManagerImpl.GetPatch(11590).__Gen_Wrap_658( this);
 } return loot5Count_;
 }
    }

    /// <summary>Field number for the "loot6_type" field.</summary>
    public const int Loot6TypeFieldNumber = 101;
    /// <summary>
    /// Field 101: 101 &lt;&lt; 3 = 808 = 6 * 128 + 40, giving bytes 168, 6.
    /// </summary>
    private int loot6Type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot6Type {
      get { if(IFix.WrappersManagerImpl.IsPatched(11591)){ return IFix.WrappersManagerImpl.GetPatch(11591).__Gen_Wrap_34( this);
 } return loot6Type_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11592)){ IFix.WrappersManagerImpl.GetPatch(11592).__Gen_Wrap_8( this,value);return ;
} loot6Type_ = value;
 }
    }

    /// <summary>Field number for the "loot6" field.</summary>
    public const int Loot6FieldNumber = 102;
    /// <summary>
    /// Field 102: 102 &lt;&lt; 3 = 816, giving bytes 176, 6.
    /// </summary>
    private int loot6_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot6 {
      get { if(IFix.WrappersManagerImpl.IsPatched(11593)){ return IFix.WrappersManagerImpl.GetPatch(11593).__Gen_Wrap_34( this);
 } return loot6_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11594)){ IFix.WrappersManagerImpl.GetPatch(11594).__Gen_Wrap_8( this,value);return ;
} loot6_ = value;
 }
    }

    /// <summary>Field number for the "loot6_count" field.</summary>
    public const int Loot6CountFieldNumber = 103;
    /// <summary>
    /// 826 = (103 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_loot6Count_codec
        = pb::FieldCodec.ForInt32(826);
    private readonly pbc::RepeatedField<int> loot6Count_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Loot6Count {
      get { if(IFix.WrappersManagerImpl.IsPatched(11595)){ return IFix.WrappersManagerImpl.GetPatch(11595).__Gen_Wrap_658( this);
 } return loot6Count_;
 }
    }

    /// <summary>Field number for the "loot7_type" field.</summary>
    public const int Loot7TypeFieldNumber = 111;
    /// <summary>
    /// Field 111: 111 &lt;&lt; 3 = 888 = 6 * 128 + 120, giving bytes 248, 6.
    /// </summary>
    private int loot7Type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot7Type {
      get { if(IFix.WrappersManagerImpl.IsPatched(11596)){ return IFix.WrappersManagerImpl.GetPatch(11596).__Gen_Wrap_34( this);
 } return loot7Type_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11597)){ IFix.WrappersManagerImpl.GetPatch(11597).__Gen_Wrap_8( this,value);return ;
} loot7Type_ = value;
 }
    }

    /// <summary>Field number for the "loot7" field.</summary>
    public const int Loot7FieldNumber = 112;
    /// <summary>
    /// Field 112: 112 &lt;&lt; 3 = 896 = 7 * 128 exactly, so the first byte is just the
    /// continuation bit: 128, 7.
    /// </summary>
    private int loot7_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot7 {
      get { if(IFix.WrappersManagerImpl.IsPatched(11598)){ return IFix.WrappersManagerImpl.GetPatch(11598).__Gen_Wrap_34( this);
 } return loot7_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11599)){ IFix.WrappersManagerImpl.GetPatch(11599).__Gen_Wrap_8( this,value);return ;
} loot7_ = value;
 }
    }

    /// <summary>Field number for the "loot7_count" field.</summary>
    public const int Loot7CountFieldNumber = 113;
    /// <summary>
    /// 906 = (113 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_loot7Count_codec
        = pb::FieldCodec.ForInt32(906);
    private readonly pbc::RepeatedField<int> loot7Count_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Loot7Count {
      get { if(IFix.WrappersManagerImpl.IsPatched(11600)){ return IFix.WrappersManagerImpl.GetPatch(11600).__Gen_Wrap_658( this);
 } return loot7Count_;
 }
    }

    /// <summary>Field number for the "loot8_type" field.</summary>
    public const int Loot8TypeFieldNumber = 121;
    /// <summary>
    /// Field 121: 121 &lt;&lt; 3 = 968 = 7 * 128 + 72, giving bytes 200, 7.
    /// </summary>
    private int loot8Type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot8Type {
      get { if(IFix.WrappersManagerImpl.IsPatched(11601)){ return IFix.WrappersManagerImpl.GetPatch(11601).__Gen_Wrap_34( this);
 } return loot8Type_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11602)){ IFix.WrappersManagerImpl.GetPatch(11602).__Gen_Wrap_8( this,value);return ;
} loot8Type_ = value;
 }
    }

    /// <summary>Field number for the "loot8" field.</summary>
    public const int Loot8FieldNumber = 122;
    /// <summary>
    /// Field 122: 122 &lt;&lt; 3 = 976, giving bytes 208, 7.
    /// </summary>
    private int loot8_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot8 {
      get { if(IFix.WrappersManagerImpl.IsPatched(11603)){ return IFix.WrappersManagerImpl.GetPatch(11603).__Gen_Wrap_34( this);
 } return loot8_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11604)){ IFix.WrappersManagerImpl.GetPatch(11604).__Gen_Wrap_8( this,value);return ;
} loot8_ = value;
 }
    }

    /// <summary>Field number for the "loot8_count" field.</summary>
    public const int Loot8CountFieldNumber = 123;
    /// <summary>
    /// 986 = (123 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_loot8Count_codec
        = pb::FieldCodec.ForInt32(986);
    private readonly pbc::RepeatedField<int> loot8Count_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Loot8Count {
      get { if(IFix.WrappersManagerImpl.IsPatched(11605)){ return IFix.WrappersManagerImpl.GetPatch(11605).__Gen_Wrap_658( this);
 } return loot8Count_;
 }
    }

    /// <summary>Field number for the "loot9_type" field.</summary>
    public const int Loot9TypeFieldNumber = 131;
    /// <summary>
    /// Field 131: 131 &lt;&lt; 3 = 1048 = 8 * 128 + 24, giving bytes 152, 8.
    /// </summary>
    private int loot9Type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot9Type {
      get { if(IFix.WrappersManagerImpl.IsPatched(11606)){ return IFix.WrappersManagerImpl.GetPatch(11606).__Gen_Wrap_34( this);
 } return loot9Type_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11607)){ IFix.WrappersManagerImpl.GetPatch(11607).__Gen_Wrap_8( this,value);return ;
} loot9Type_ = value;
 }
    }

    /// <summary>Field number for the "loot9" field.</summary>
    public const int Loot9FieldNumber = 132;
    /// <summary>
    /// Field 132: 132 &lt;&lt; 3 = 1056, giving bytes 160, 8.
    /// </summary>
    private int loot9_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot9 {
      get { if(IFix.WrappersManagerImpl.IsPatched(11608)){ return IFix.WrappersManagerImpl.GetPatch(11608).__Gen_Wrap_34( this);
 } return loot9_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11609)){ IFix.WrappersManagerImpl.GetPatch(11609).__Gen_Wrap_8( this,value);return ;
} loot9_ = value;
 }
    }

    /// <summary>Field number for the "loot9_count" field.</summary>
    public const int Loot9CountFieldNumber = 133;
    /// <summary>
    /// 1066 = (133 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_loot9Count_codec
        = pb::FieldCodec.ForInt32(1066);
    private readonly pbc::RepeatedField<int> loot9Count_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Loot9Count {
      get { if(IFix.WrappersManagerImpl.IsPatched(11610)){ return IFix.WrappersManagerImpl.GetPatch(11610).__Gen_Wrap_658( this);
 } return loot9Count_;
 }
    }

    /// <summary>Field number for the "loot10_type" field.</summary>
    public const int Loot10TypeFieldNumber = 141;
    /// <summary>
    /// Field 141: 141 &lt;&lt; 3 = 1128 = 8 * 128 + 104, giving bytes 232, 8.
    /// </summary>
    private int loot10Type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot10Type {
      get { if(IFix.WrappersManagerImpl.IsPatched(11611)){ return IFix.WrappersManagerImpl.GetPatch(11611).__Gen_Wrap_34( this);
 } return loot10Type_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11612)){ IFix.WrappersManagerImpl.GetPatch(11612).__Gen_Wrap_8( this,value);return ;
} loot10Type_ = value;
 }
    }

    /// <summary>Field number for the "loot10" field.</summary>
    public const int Loot10FieldNumber = 142;
    /// <summary>
    /// Field 142: 142 &lt;&lt; 3 = 1136, giving bytes 240, 8.
    /// </summary>
    private int loot10_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Loot10 {
      get { if(IFix.WrappersManagerImpl.IsPatched(11613)){ return IFix.WrappersManagerImpl.GetPatch(11613).__Gen_Wrap_34( this);
 } return loot10_;
 }
      set { if(IFix.WrappersManagerImpl.IsPatched(11614)){ IFix.WrappersManagerImpl.GetPatch(11614).__Gen_Wrap_8( this,value);return ;
} loot10_ = value;
 }
    }

    /// <summary>Field number for the "loot10_count" field.</summary>
    public const int Loot10CountFieldNumber = 143;
    /// <summary>
    /// 1146 = (143 &lt;&lt; 3) | 2, the highest tag this message reads or writes.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_loot10Count_codec
        = pb::FieldCodec.ForInt32(1146);
    private readonly pbc::RepeatedField<int> loot10Count_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Loot10Count {
      get { if(IFix.WrappersManagerImpl.IsPatched(11615)){ return IFix.WrappersManagerImpl.GetPatch(11615).__Gen_Wrap_658( this);
 } return loot10Count_;
 }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if(IFix.WrappersManagerImpl.IsPatched(11616)){ return IFix.WrappersManagerImpl.GetPatch(11616).__Gen_Wrap_20( this,other);
 }
      // The as cast turns null or any object of another type into null, which the typed Equals
      // then answers with false.
      return ((global::System.IEquatable<DropProbSource>)this).Equals(other as DropProbSource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool global::System.IEquatable<DropProbSource>.Equals(DropProbSource other) {
      if(IFix.WrappersManagerImpl.IsPatched(11617)){ return IFix.WrappersManagerImpl.GetPatch(11617).__Gen_Wrap_20( this,other);
 }
      // A null argument is never equal, which also keeps the field reads below from touching a
      // null reference.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance is equal to itself without comparing the thirteen slots.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order and the first difference returns false; reading
      // through the properties means a patched getter takes part in the comparison.
      if (Id != other.Id) return false;
      if (Item1Type != other.Item1Type) return false;
      if (Item1 != other.Item1) return false;
      // RepeatedField.Equals compares the lists element by element in order, so counts [1, 2] and
      // [2, 1] make two messages unequal.
      if(!item1Count_.Equals(other.item1Count_)) return false;
      if (Item2Type != other.Item2Type) return false;
      if (Item2 != other.Item2) return false;
      if(!item2Count_.Equals(other.item2Count_)) return false;
      if (Item3Type != other.Item3Type) return false;
      if (Item3 != other.Item3) return false;
      if(!item3Count_.Equals(other.item3Count_)) return false;
      if (Loot1Type != other.Loot1Type) return false;
      if (Loot1 != other.Loot1) return false;
      if(!loot1Count_.Equals(other.loot1Count_)) return false;
      if (Loot2Type != other.Loot2Type) return false;
      if (Loot2 != other.Loot2) return false;
      if(!loot2Count_.Equals(other.loot2Count_)) return false;
      if (Loot3Type != other.Loot3Type) return false;
      if (Loot3 != other.Loot3) return false;
      if(!loot3Count_.Equals(other.loot3Count_)) return false;
      if (Loot4Type != other.Loot4Type) return false;
      if (Loot4 != other.Loot4) return false;
      if(!loot4Count_.Equals(other.loot4Count_)) return false;
      if (Loot5Type != other.Loot5Type) return false;
      if (Loot5 != other.Loot5) return false;
      if(!loot5Count_.Equals(other.loot5Count_)) return false;
      if (Loot6Type != other.Loot6Type) return false;
      if (Loot6 != other.Loot6) return false;
      if(!loot6Count_.Equals(other.loot6Count_)) return false;
      if (Loot7Type != other.Loot7Type) return false;
      if (Loot7 != other.Loot7) return false;
      if(!loot7Count_.Equals(other.loot7Count_)) return false;
      if (Loot8Type != other.Loot8Type) return false;
      if (Loot8 != other.Loot8) return false;
      if(!loot8Count_.Equals(other.loot8Count_)) return false;
      if (Loot9Type != other.Loot9Type) return false;
      if (Loot9 != other.Loot9) return false;
      if(!loot9Count_.Equals(other.loot9Count_)) return false;
      if (Loot10Type != other.Loot10Type) return false;
      if (Loot10 != other.Loot10) return false;
      if(!loot10Count_.Equals(other.loot10Count_)) return false;
      // The static object.Equals treats two null unknown-field sets as equal without calling a
      // method on null.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if(IFix.WrappersManagerImpl.IsPatched(11618)){ return IFix.WrappersManagerImpl.GetPatch(11618).__Gen_Wrap_34( this);
 }
      // Starts at 1 and XORs in each scalar only when it is non-zero, in line with 0 meaning
      // unset; two messages that Equals accepts therefore produce the same hash.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Item1Type != 0) hash ^= Item1Type.GetHashCode();
      if (Item1 != 0) hash ^= Item1.GetHashCode();
      // Lists are mixed in even when empty; their hash comes from their elements, so equal lists
      // contribute the same value.
      hash ^= item1Count_.GetHashCode();
      if (Item2Type != 0) hash ^= Item2Type.GetHashCode();
      if (Item2 != 0) hash ^= Item2.GetHashCode();
      hash ^= item2Count_.GetHashCode();
      if (Item3Type != 0) hash ^= Item3Type.GetHashCode();
      if (Item3 != 0) hash ^= Item3.GetHashCode();
      hash ^= item3Count_.GetHashCode();
      if (Loot1Type != 0) hash ^= Loot1Type.GetHashCode();
      if (Loot1 != 0) hash ^= Loot1.GetHashCode();
      hash ^= loot1Count_.GetHashCode();
      if (Loot2Type != 0) hash ^= Loot2Type.GetHashCode();
      if (Loot2 != 0) hash ^= Loot2.GetHashCode();
      hash ^= loot2Count_.GetHashCode();
      if (Loot3Type != 0) hash ^= Loot3Type.GetHashCode();
      if (Loot3 != 0) hash ^= Loot3.GetHashCode();
      hash ^= loot3Count_.GetHashCode();
      if (Loot4Type != 0) hash ^= Loot4Type.GetHashCode();
      if (Loot4 != 0) hash ^= Loot4.GetHashCode();
      hash ^= loot4Count_.GetHashCode();
      if (Loot5Type != 0) hash ^= Loot5Type.GetHashCode();
      if (Loot5 != 0) hash ^= Loot5.GetHashCode();
      hash ^= loot5Count_.GetHashCode();
      if (Loot6Type != 0) hash ^= Loot6Type.GetHashCode();
      if (Loot6 != 0) hash ^= Loot6.GetHashCode();
      hash ^= loot6Count_.GetHashCode();
      if (Loot7Type != 0) hash ^= Loot7Type.GetHashCode();
      if (Loot7 != 0) hash ^= Loot7.GetHashCode();
      hash ^= loot7Count_.GetHashCode();
      if (Loot8Type != 0) hash ^= Loot8Type.GetHashCode();
      if (Loot8 != 0) hash ^= Loot8.GetHashCode();
      hash ^= loot8Count_.GetHashCode();
      if (Loot9Type != 0) hash ^= Loot9Type.GetHashCode();
      if (Loot9 != 0) hash ^= Loot9.GetHashCode();
      hash ^= loot9Count_.GetHashCode();
      if (Loot10Type != 0) hash ^= Loot10Type.GetHashCode();
      if (Loot10 != 0) hash ^= Loot10.GetHashCode();
      hash ^= loot10Count_.GetHashCode();
      // Unknown fields count toward the hash only when some were read or merged, matching how
      // Equals compares them.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if(IFix.WrappersManagerImpl.IsPatched(11619)){ return IFix.WrappersManagerImpl.GetPatch(11619).__Gen_Wrap_0( this);
 }
      // JSON text built through the Descriptor, in which fields left at 0 or empty are left out;
      // useful for logs rather than for storage.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order and skips any scalar that is 0. The bytes
    /// written must total exactly what CalculateSize returns, because the library's byte-array
    /// serialisation sizes its buffer from that figure.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if(IFix.WrappersManagerImpl.IsPatched(11620)){ IFix.WrappersManagerImpl.GetPatch(11620).__Gen_Wrap_2( this,output);return ;
}

      if (Id != 0) {
        // Tag 8 = (1 << 3) | 0: field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Item1Type != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Item1Type);
      }
      if (Item1 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Item1);
      }
      // An empty list writes nothing, so no tag 106 appears in the output when Item1Count has no
      // values.
      item1Count_.WriteTo(output, _repeated_item1Count_codec);
      if (Item2Type != 0) {
        // The two bytes 168, 1 are the varint of 168 = 21 << 3; the first byte's high bit tells
        // the reader that the tag continues into the second byte.
        output.WriteRawTag(168, 1);
        output.WriteInt32(Item2Type);
      }
      if (Item2 != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(Item2);
      }
      item2Count_.WriteTo(output, _repeated_item2Count_codec);
      if (Item3Type != 0) {
        output.WriteRawTag(248, 1);
        output.WriteInt32(Item3Type);
      }
      if (Item3 != 0) {
        // 128, 2 is the varint of 256, the tag of field 32.
        output.WriteRawTag(128, 2);
        output.WriteInt32(Item3);
      }
      item3Count_.WriteTo(output, _repeated_item3Count_codec);
      if (Loot1Type != 0) {
        output.WriteRawTag(152, 3);
        output.WriteInt32(Loot1Type);
      }
      if (Loot1 != 0) {
        output.WriteRawTag(160, 3);
        output.WriteInt32(Loot1);
      }
      loot1Count_.WriteTo(output, _repeated_loot1Count_codec);
      if (Loot2Type != 0) {
        output.WriteRawTag(232, 3);
        output.WriteInt32(Loot2Type);
      }
      if (Loot2 != 0) {
        output.WriteRawTag(240, 3);
        output.WriteInt32(Loot2);
      }
      loot2Count_.WriteTo(output, _repeated_loot2Count_codec);
      if (Loot3Type != 0) {
        output.WriteRawTag(184, 4);
        output.WriteInt32(Loot3Type);
      }
      if (Loot3 != 0) {
        output.WriteRawTag(192, 4);
        output.WriteInt32(Loot3);
      }
      loot3Count_.WriteTo(output, _repeated_loot3Count_codec);
      if (Loot4Type != 0) {
        output.WriteRawTag(136, 5);
        output.WriteInt32(Loot4Type);
      }
      if (Loot4 != 0) {
        output.WriteRawTag(144, 5);
        output.WriteInt32(Loot4);
      }
      loot4Count_.WriteTo(output, _repeated_loot4Count_codec);
      if (Loot5Type != 0) {
        output.WriteRawTag(216, 5);
        output.WriteInt32(Loot5Type);
      }
      if (Loot5 != 0) {
        output.WriteRawTag(224, 5);
        output.WriteInt32(Loot5);
      }
      loot5Count_.WriteTo(output, _repeated_loot5Count_codec);
      if (Loot6Type != 0) {
        output.WriteRawTag(168, 6);
        output.WriteInt32(Loot6Type);
      }
      if (Loot6 != 0) {
        output.WriteRawTag(176, 6);
        output.WriteInt32(Loot6);
      }
      loot6Count_.WriteTo(output, _repeated_loot6Count_codec);
      if (Loot7Type != 0) {
        output.WriteRawTag(248, 6);
        output.WriteInt32(Loot7Type);
      }
      if (Loot7 != 0) {
        output.WriteRawTag(128, 7);
        output.WriteInt32(Loot7);
      }
      loot7Count_.WriteTo(output, _repeated_loot7Count_codec);
      if (Loot8Type != 0) {
        output.WriteRawTag(200, 7);
        output.WriteInt32(Loot8Type);
      }
      if (Loot8 != 0) {
        output.WriteRawTag(208, 7);
        output.WriteInt32(Loot8);
      }
      loot8Count_.WriteTo(output, _repeated_loot8Count_codec);
      if (Loot9Type != 0) {
        output.WriteRawTag(152, 8);
        output.WriteInt32(Loot9Type);
      }
      if (Loot9 != 0) {
        output.WriteRawTag(160, 8);
        output.WriteInt32(Loot9);
      }
      loot9Count_.WriteTo(output, _repeated_loot9Count_codec);
      if (Loot10Type != 0) {
        output.WriteRawTag(232, 8);
        output.WriteInt32(Loot10Type);
      }
      if (Loot10 != 0) {
        output.WriteRawTag(240, 8);
        output.WriteInt32(Loot10);
      }
      loot10Count_.WriteTo(output, _repeated_loot10Count_codec);
      // Unknown tags are appended after every known field, whatever position they held in the
      // bytes they were read from.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      if(IFix.WrappersManagerImpl.IsPatched(11621)){ return IFix.WrappersManagerImpl.GetPatch(11621).__Gen_Wrap_34( this);
 }
      // Mirrors WriteTo field for field: each non-zero scalar costs its tag bytes plus its varint
      // length.
      int size = 0;
      if (Id != 0) {
        // One tag byte for fields 1 to 15; for example Id = 300 needs a two-byte varint, so it
        // adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Item1Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Item1Type);
      }
      if (Item1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Item1);
      }
      // A packed list costs its tag, a length prefix and every value's varint; an empty list adds
      // 0, in step with WriteTo writing nothing for it.
      size += item1Count_.CalculateSize(_repeated_item1Count_codec);
      if (Item2Type != 0) {
        // From here on the tag costs 2 bytes because field numbers 16 and up need two-byte tags;
        // Item2Type = 5 adds 2 + 1 = 3.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Item2Type);
      }
      if (Item2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Item2);
      }
      size += item2Count_.CalculateSize(_repeated_item2Count_codec);
      if (Item3Type != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Item3Type);
      }
      if (Item3 != 0) {
        // Example with a negative value: Item3 = -1 adds 2 + 10 = 12 bytes, because of the sign
        // extension to ten varint bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Item3);
      }
      size += item3Count_.CalculateSize(_repeated_item3Count_codec);
      if (Loot1Type != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot1Type);
      }
      if (Loot1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot1);
      }
      size += loot1Count_.CalculateSize(_repeated_loot1Count_codec);
      if (Loot2Type != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot2Type);
      }
      if (Loot2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot2);
      }
      size += loot2Count_.CalculateSize(_repeated_loot2Count_codec);
      if (Loot3Type != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot3Type);
      }
      if (Loot3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot3);
      }
      size += loot3Count_.CalculateSize(_repeated_loot3Count_codec);
      if (Loot4Type != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot4Type);
      }
      if (Loot4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot4);
      }
      size += loot4Count_.CalculateSize(_repeated_loot4Count_codec);
      if (Loot5Type != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot5Type);
      }
      if (Loot5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot5);
      }
      size += loot5Count_.CalculateSize(_repeated_loot5Count_codec);
      if (Loot6Type != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot6Type);
      }
      if (Loot6 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot6);
      }
      size += loot6Count_.CalculateSize(_repeated_loot6Count_codec);
      if (Loot7Type != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot7Type);
      }
      if (Loot7 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot7);
      }
      size += loot7Count_.CalculateSize(_repeated_loot7Count_codec);
      if (Loot8Type != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot8Type);
      }
      if (Loot8 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot8);
      }
      size += loot8Count_.CalculateSize(_repeated_loot8Count_codec);
      if (Loot9Type != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot9Type);
      }
      if (Loot9 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot9);
      }
      size += loot9Count_.CalculateSize(_repeated_loot9Count_codec);
      if (Loot10Type != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot10Type);
      }
      if (Loot10 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Loot10);
      }
      size += loot10Count_.CalculateSize(_repeated_loot10Count_codec);
      // Unknown fields are counted only when present, in step with the null test in WriteTo.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<DropProbSource>.MergeFrom(DropProbSource other) {
      if(IFix.WrappersManagerImpl.IsPatched(11622)){ IFix.WrappersManagerImpl.GetPatch(11622).__Gen_Wrap_2( this,other);return ;
}
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field to 0; clearing a field
      // means setting the property directly.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Item1Type != 0) {
        Item1Type = other.Item1Type;
      }
      if (other.Item1 != 0) {
        Item1 = other.Item1;
      }
      // Add appends the other message's counts after the existing ones: merging [1] into [2, 3]
      // gives [2, 3, 1], with no de-duplication.
      item1Count_.Add(other.item1Count_);
      if (other.Item2Type != 0) {
        Item2Type = other.Item2Type;
      }
      if (other.Item2 != 0) {
        Item2 = other.Item2;
      }
      item2Count_.Add(other.item2Count_);
      if (other.Item3Type != 0) {
        Item3Type = other.Item3Type;
      }
      if (other.Item3 != 0) {
        Item3 = other.Item3;
      }
      item3Count_.Add(other.item3Count_);
      if (other.Loot1Type != 0) {
        Loot1Type = other.Loot1Type;
      }
      if (other.Loot1 != 0) {
        Loot1 = other.Loot1;
      }
      loot1Count_.Add(other.loot1Count_);
      if (other.Loot2Type != 0) {
        Loot2Type = other.Loot2Type;
      }
      if (other.Loot2 != 0) {
        Loot2 = other.Loot2;
      }
      loot2Count_.Add(other.loot2Count_);
      if (other.Loot3Type != 0) {
        Loot3Type = other.Loot3Type;
      }
      if (other.Loot3 != 0) {
        Loot3 = other.Loot3;
      }
      loot3Count_.Add(other.loot3Count_);
      if (other.Loot4Type != 0) {
        Loot4Type = other.Loot4Type;
      }
      if (other.Loot4 != 0) {
        Loot4 = other.Loot4;
      }
      loot4Count_.Add(other.loot4Count_);
      if (other.Loot5Type != 0) {
        Loot5Type = other.Loot5Type;
      }
      if (other.Loot5 != 0) {
        Loot5 = other.Loot5;
      }
      loot5Count_.Add(other.loot5Count_);
      if (other.Loot6Type != 0) {
        Loot6Type = other.Loot6Type;
      }
      if (other.Loot6 != 0) {
        Loot6 = other.Loot6;
      }
      loot6Count_.Add(other.loot6Count_);
      if (other.Loot7Type != 0) {
        Loot7Type = other.Loot7Type;
      }
      if (other.Loot7 != 0) {
        Loot7 = other.Loot7;
      }
      loot7Count_.Add(other.loot7Count_);
      if (other.Loot8Type != 0) {
        Loot8Type = other.Loot8Type;
      }
      if (other.Loot8 != 0) {
        Loot8 = other.Loot8;
      }
      loot8Count_.Add(other.loot8Count_);
      if (other.Loot9Type != 0) {
        Loot9Type = other.Loot9Type;
      }
      if (other.Loot9 != 0) {
        Loot9 = other.Loot9;
      }
      loot9Count_.Add(other.loot9Count_);
      if (other.Loot10Type != 0) {
        Loot10Type = other.Loot10Type;
      }
      if (other.Loot10 != 0) {
        Loot10 = other.Loot10;
      }
      loot10Count_.Add(other.loot10Count_);
      // Unknown fields from both messages are combined so that none of them are lost in the merge.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if(IFix.WrappersManagerImpl.IsPatched(11623)){ IFix.WrappersManagerImpl.GetPatch(11623).__Gen_Wrap_2( this,input);return ;
}
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. The method adds to
      // whatever the object already holds, so parsing into a used instance mixes old and new
      // values.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number sent with a different wire
            // type, is kept in _unknownFields rather than dropped; for example tag 10 (field 1,
            // wire type 2) lands here.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // When the same scalar tag appears twice, the later value wins.
            Id = input.ReadInt32();
            break;
          }
          case 88: {
            Item1Type = input.ReadInt32();
            break;
          }
          case 96: {
            Item1 = input.ReadInt32();
            break;
          }
          // 104 is field 13 sent one value per tag and 106 the packed form; AddEntriesFrom handles
          // both and appends to the existing list.
          case 104:
          case 106: {
            item1Count_.AddEntriesFrom(input, _repeated_item1Count_codec);
            break;
          }
          // The case label is the decoded tag value 168, while on the wire it spans the two bytes
          // 168, 1.
          case 168: {
            Item2Type = input.ReadInt32();
            break;
          }
          case 176: {
            Item2 = input.ReadInt32();
            break;
          }
          case 184:
          case 186: {
            item2Count_.AddEntriesFrom(input, _repeated_item2Count_codec);
            break;
          }
          case 248: {
            Item3Type = input.ReadInt32();
            break;
          }
          // 256 = 32 << 3; the switch sees the decoded value, while WriteTo writes its two-byte
          // form 128, 2.
          case 256: {
            Item3 = input.ReadInt32();
            break;
          }
          case 264:
          case 266: {
            item3Count_.AddEntriesFrom(input, _repeated_item3Count_codec);
            break;
          }
          // 408 = 51 << 3, the first loot tag; every later loot case sits 80 above its counterpart
          // in the previous slot.
          case 408: {
            Loot1Type = input.ReadInt32();
            break;
          }
          case 416: {
            Loot1 = input.ReadInt32();
            break;
          }
          case 424:
          case 426: {
            loot1Count_.AddEntriesFrom(input, _repeated_loot1Count_codec);
            break;
          }
          case 488: {
            Loot2Type = input.ReadInt32();
            break;
          }
          case 496: {
            Loot2 = input.ReadInt32();
            break;
          }
          case 504:
          case 506: {
            loot2Count_.AddEntriesFrom(input, _repeated_loot2Count_codec);
            break;
          }
          case 568: {
            Loot3Type = input.ReadInt32();
            break;
          }
          case 576: {
            Loot3 = input.ReadInt32();
            break;
          }
          case 584:
          case 586: {
            loot3Count_.AddEntriesFrom(input, _repeated_loot3Count_codec);
            break;
          }
          case 648: {
            Loot4Type = input.ReadInt32();
            break;
          }
          case 656: {
            Loot4 = input.ReadInt32();
            break;
          }
          case 664:
          case 666: {
            loot4Count_.AddEntriesFrom(input, _repeated_loot4Count_codec);
            break;
          }
          case 728: {
            Loot5Type = input.ReadInt32();
            break;
          }
          case 736: {
            Loot5 = input.ReadInt32();
            break;
          }
          case 744:
          case 746: {
            loot5Count_.AddEntriesFrom(input, _repeated_loot5Count_codec);
            break;
          }
          case 808: {
            Loot6Type = input.ReadInt32();
            break;
          }
          case 816: {
            Loot6 = input.ReadInt32();
            break;
          }
          case 824:
          case 826: {
            loot6Count_.AddEntriesFrom(input, _repeated_loot6Count_codec);
            break;
          }
          case 888: {
            Loot7Type = input.ReadInt32();
            break;
          }
          case 896: {
            Loot7 = input.ReadInt32();
            break;
          }
          case 904:
          case 906: {
            loot7Count_.AddEntriesFrom(input, _repeated_loot7Count_codec);
            break;
          }
          case 968: {
            Loot8Type = input.ReadInt32();
            break;
          }
          case 976: {
            Loot8 = input.ReadInt32();
            break;
          }
          case 984:
          case 986: {
            loot8Count_.AddEntriesFrom(input, _repeated_loot8Count_codec);
            break;
          }
          case 1048: {
            Loot9Type = input.ReadInt32();
            break;
          }
          case 1056: {
            Loot9 = input.ReadInt32();
            break;
          }
          case 1064:
          case 1066: {
            loot9Count_.AddEntriesFrom(input, _repeated_loot9Count_codec);
            break;
          }
          case 1128: {
            Loot10Type = input.ReadInt32();
            break;
          }
          case 1136: {
            Loot10 = input.ReadInt32();
            break;
          }
          case 1144:
          case 1146: {
            loot10Count_.AddEntriesFrom(input, _repeated_loot10Count_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Gives access to object.Equals, which for this class compares references and skips the
    /// field-by-field override above.
    /// </summary>
    public bool BaseEquals(object other) {
      return base.Equals(other);
    }

    /// <summary>
    /// Gives access to object.GetHashCode, which is tied to the instance rather than to the field
    /// values, unlike the override above.
    /// </summary>
    public int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Gives access to object.ToString, which returns the type's full name,
    /// GameEngine.Data.Client.DropProbSource, instead of the JSON text.
    /// </summary>
    public string BaseToString() {
      return base.ToString();
    }

  }

  #endregion

}

#endregion Designer generated code
