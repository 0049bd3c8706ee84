/*
 * Holds a sixty-field record and moves it to and from the protobuf binary wire format: fifty-six
 * int32 scalars, two strings and two repeated int32 lists. Bytes come in through Parser, which
 * builds an empty instance and passes the stream to MergeFrom(CodedInputStream). That loop sends
 * each tag to a property setter, one of the two lists, or _unknownFields. Output runs the other
 * way: CalculateSize and WriteTo walk the same fields in the same order and must agree byte for
 * byte. Zero and the empty string mean absent on every path, so such values are never written,
 * never merged over and never hashed.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

namespace GameEngine.Data.Client {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed partial class BuffStatusSource : pb::IMessage<BuffStatusSource>
  {
    /// <summary>
    /// Every parse done through Parser shares this parser. Its factory lambda gives each parse a
    /// fresh instance from the parameterless constructor, so OnConstruction runs and the empty
    /// lists exist before any bytes are merged in.
    /// </summary>
    private static readonly pb::MessageParser<BuffStatusSource> _parser = new pb::MessageParser<BuffStatusSource>(() => new BuffStatusSource());
    /// <summary>
    /// Stores tags that MergeFrom(CodedInputStream) does not recognise, together with their values,
    /// so WriteTo can send them out again. It stays null until such a tag is read or merged in. For
    /// that reason WriteTo, CalculateSize and GetHashCode test it for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Static, so callers can decode without an existing instance, for example
    /// BuffStatusSource.Parser.ParseFrom(bytes). Each call fills a new instance and leaves earlier
    /// results untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<BuffStatusSource> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The metadata is looked up by position, not by name: this message is entry 0 of the
      // MessageTypes list in BuffStatusSourceReflection.Descriptor. Reflection-based tools such as
      // the JSON formatter used by ToString depend on this lookup.
      get { return global::GameEngine.Data.Client.BuffStatusSourceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Lets code that holds only an IMessage reference reach the same static descriptor. Both
      // routes therefore describe the same sixty fields.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BuffStatusSource() {
      // OnConstruction is a partial method. When no other part of the class implements it, the
      // language removes the call, so a new instance holds only the field initialisers: zeros, two
      // empty strings and two empty lists.
      OnConstruction();
    }

    /// <summary>
    /// Hook for another part of this partial class to run setup on every construction. It also runs
    /// for copies, because the copy constructor chains to this() before copying anything.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BuffStatusSource(BuffStatusSource other) : this() {
      // Ints and strings are copied directly. Strings are immutable, so sharing the same string
      // reference does not link the two instances: setting Icon on one later replaces the
      // reference and leaves the other unchanged.
      id_ = other.id_;
      icon_ = other.icon_;
      name_ = other.name_;
      text_ = other.text_;
      group_ = other.group_;
      tier_ = other.tier_;
      hold_ = other.hold_;
      type_ = other.type_;
      timeType_ = other.timeType_;
      // The lists are cloned rather than shared; without Clone, calling Add on the copy's Time
      // would also change the source's list. Assigning here replaces the empty list made by the
      // field initialiser, which a readonly field allows inside a constructor.
      time_ = other.time_.Clone();
      endCase_ = other.endCase_.Clone();
      particle_ = other.particle_;
      particleGroup_ = other.particleGroup_;
      note_ = other.note_;
      stackLimit_ = other.stackLimit_;
      checkTiming_ = other.checkTiming_;
      checkTimingDynamic1_ = other.checkTimingDynamic1_;
      actionCond1_ = other.actionCond1_;
      actionCond1Dynamic_ = other.actionCond1Dynamic_;
      actionCond2_ = other.actionCond2_;
      actionCond2Dynamic_ = other.actionCond2Dynamic_;
      rate_ = other.rate_;
      cooldownTime_ = other.cooldownTime_;
      target_ = other.target_;
      order1_ = other.order1_;
      order1Dynamic1_ = other.order1Dynamic1_;
      order1Dynamic2_ = other.order1Dynamic2_;
      order1Dynamic3_ = other.order1Dynamic3_;
      order1Dynamic4_ = other.order1Dynamic4_;
      order1Dynamic5_ = other.order1Dynamic5_;
      order2_ = other.order2_;
      order2Dynamic1_ = other.order2Dynamic1_;
      order2Dynamic2_ = other.order2Dynamic2_;
      order2Dynamic3_ = other.order2Dynamic3_;
      order2Dynamic4_ = other.order2Dynamic4_;
      order2Dynamic5_ = other.order2Dynamic5_;
      order3_ = other.order3_;
      order3Dynamic1_ = other.order3Dynamic1_;
      order3Dynamic2_ = other.order3Dynamic2_;
      order3Dynamic3_ = other.order3Dynamic3_;
      order3Dynamic4_ = other.order3Dynamic4_;
      order3Dynamic5_ = other.order3Dynamic5_;
      order4_ = other.order4_;
      order4Dynamic1_ = other.order4Dynamic1_;
      order4Dynamic2_ = other.order4Dynamic2_;
      order4Dynamic3_ = other.order4Dynamic3_;
      order4Dynamic4_ = other.order4Dynamic4_;
      order4Dynamic5_ = other.order4Dynamic5_;
      order5_ = other.order5_;
      order5Dynamic1_ = other.order5Dynamic1_;
      order5Dynamic2_ = other.order5Dynamic2_;
      order5Dynamic3_ = other.order5Dynamic3_;
      order5Dynamic4_ = other.order5Dynamic4_;
      order5Dynamic5_ = other.order5Dynamic5_;
      removeAct_ = other.removeAct_;
      removeDynamic1_ = other.removeDynamic1_;
      removeDynamic2_ = other.removeDynamic2_;
      removeDynamic3_ = other.removeDynamic3_;
      removeDynamic4_ = other.removeDynamic4_;
      removeDynamic5_ = other.removeDynamic5_;
      // The unknown-field set is cloned as well, so the copy writes back the same unrecognised
      // tags as its source and compares equal to it in Equals.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    BuffStatusSource pb::IDeepCloneable<BuffStatusSource>.Clone() {
      // Deep clone built on the copy constructor, so lists and unknown fields are not shared with
      // the result. It is an explicit interface member, so callers need an
      // IDeepCloneable<BuffStatusSource> reference or can call new BuffStatusSource(x) directly.
      return new BuffStatusSource(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, wire tag 8 (1 &lt;&lt; 3 with varint wire type 0). Zero counts as absent, so an Id
    /// of 0 is never written, and after a round trip it looks the same as an Id that was never set.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string, not null. Together with the CheckNotNull setter, this keeps
    /// icon_ non-null at all times. WriteTo, CalculateSize, GetHashCode and MergeFrom depend on
    /// that, because they read Icon.Length with no null test.
    /// </summary>
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Icon {
      get { return icon_; }
      set {
        // Assigning null throws ArgumentNullException here, at the point of assignment, instead of
        // failing later during serialisation. To clear the field, assign "", which also makes
        // WriteTo skip it.
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// An int32 despite the name: field 3, tag 24 (3 &lt;&lt; 3). Like every int field in this
    /// class it is written as a plain varint, so a negative value takes ten bytes on the wire
    /// instead of one to five.
    /// </summary>
    private int name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Name {
      get { return name_; }
      set {
        name_ = value;
      }
    }

    /// <summary>Field number for the "Text" field.</summary>
    public const int TextFieldNumber = 4;
    /// <summary>
    /// Also an int32: field 4, tag 32. Like the other scalars, it is only written, merged and
    /// hashed when it is non-zero.
    /// </summary>
    private int text_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Text {
      get { return text_; }
      set {
        text_ = value;
      }
    }

    /// <summary>Field number for the "Group" field.</summary>
    public const int GroupFieldNumber = 5;
    private int group_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Group {
      get { return group_; }
      set {
        group_ = value;
      }
    }

    /// <summary>Field number for the "Tier" field.</summary>
    public const int TierFieldNumber = 6;
    private int tier_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Tier {
      get { return tier_; }
      set {
        tier_ = value;
      }
    }

    /// <summary>Field number for the "Hold" field.</summary>
    public const int HoldFieldNumber = 7;
    private int hold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Hold {
      get { return hold_; }
      set {
        hold_ = value;
      }
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 8;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "Time_Type" field.</summary>
    public const int TimeTypeFieldNumber = 9;
    /// <summary>
    /// Field 9, tag 72 (9 &lt;&lt; 3). It is the last scalar before the two repeated fields, which
    /// take numbers 10 and 11, so it is also the last one written before the packed blocks.
    /// </summary>
    private int timeType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TimeType {
      get { return timeType_; }
      set {
        timeType_ = value;
      }
    }

    /// <summary>Field number for the "Time" field.</summary>
    public const int TimeFieldNumber = 10;
    /// <summary>
    /// Codec for field 10 with tag 82, which is 10 &lt;&lt; 3 | 2, the length-delimited wire type,
    /// so Time is written packed: all values in one length-prefixed block. Example: Time = [1, 200]
    /// becomes tag 82, length 3, then the bytes 01 and C8 01.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_time_codec
        = pb::FieldCodec.ForInt32(82);
    /// <summary>
    /// Created once and never replaced after construction (readonly), so a reference obtained from
    /// Time stays valid for the life of the instance. Only the copy constructor puts a different
    /// list into the field.
    /// </summary>
    private readonly pbc::RepeatedField<int> time_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// There is no setter, so callers change the contents in place with Add, Clear or the indexer.
    /// MergeFrom adds onto this same list instead of replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Time {
      get { return time_; }
    }

    /// <summary>Field number for the "End_Case" field.</summary>
    public const int EndCaseFieldNumber = 11;
    /// <summary>
    /// Codec for field 11 with tag 90 (11 &lt;&lt; 3 | 2), so EndCase is packed in one
    /// length-prefixed block, just like Time.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_endCase_codec
        = pb::FieldCodec.ForInt32(90);
    private readonly pbc::RepeatedField<int> endCase_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> EndCase {
      get { return endCase_; }
    }

    /// <summary>Field number for the "Particle" field.</summary>
    public const int ParticleFieldNumber = 12;
    /// <summary>
    /// The second string field, number 12, tag 98 (12 &lt;&lt; 3 | 2). It is kept non-null by the
    /// same "" default and CheckNotNull setter as Icon.
    /// </summary>
    private string particle_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Particle {
      get { return particle_; }
      set {
        particle_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Particle_Group" field.</summary>
    public const int ParticleGroupFieldNumber = 13;
    private int particleGroup_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ParticleGroup {
      get { return particleGroup_; }
      set {
        particleGroup_ = value;
      }
    }

    /// <summary>Field number for the "Note" field.</summary>
    public const int NoteFieldNumber = 14;
    private int note_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Note {
      get { return note_; }
      set {
        note_ = value;
      }
    }

    /// <summary>Field number for the "StackLimit" field.</summary>
    public const int StackLimitFieldNumber = 15;
    /// <summary>
    /// Field 15, tag 120. This is the highest field number whose tag still fits in one byte. From
    /// CheckTiming onward, every tag takes two bytes on the wire.
    /// </summary>
    private int stackLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int StackLimit {
      get { return stackLimit_; }
      set {
        stackLimit_ = value;
      }
    }

    /// <summary>Field number for the "CheckTiming" field.</summary>
    public const int CheckTimingFieldNumber = 16;
    /// <summary>
    /// Field 16: its tag, 16 &lt;&lt; 3 = 128, no longer fits in seven bits. WriteTo therefore
    /// emits the two varint bytes 128, 1, and CalculateSize counts 2 bytes for the tag.
    /// </summary>
    private int checkTiming_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CheckTiming {
      get { return checkTiming_; }
      set {
        checkTiming_ = value;
      }
    }

    /// <summary>Field number for the "CheckTiming_Dynamic_1" field.</summary>
    public const int CheckTimingDynamic1FieldNumber = 17;
    private int checkTimingDynamic1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CheckTimingDynamic1 {
      get { return checkTimingDynamic1_; }
      set {
        checkTimingDynamic1_ = value;
      }
    }

    /// <summary>Field number for the "ActionCond1" field.</summary>
    public const int ActionCond1FieldNumber = 18;
    private int actionCond1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ActionCond1 {
      get { return actionCond1_; }
      set {
        actionCond1_ = value;
      }
    }

    /// <summary>Field number for the "ActionCond1Dynamic" field.</summary>
    public const int ActionCond1DynamicFieldNumber = 19;
    private int actionCond1Dynamic_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ActionCond1Dynamic {
      get { return actionCond1Dynamic_; }
      set {
        actionCond1Dynamic_ = value;
      }
    }

    /// <summary>Field number for the "ActionCond2" field.</summary>
    public const int ActionCond2FieldNumber = 20;
    private int actionCond2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ActionCond2 {
      get { return actionCond2_; }
      set {
        actionCond2_ = value;
      }
    }

    /// <summary>Field number for the "ActionCond2Dynamic" field.</summary>
    public const int ActionCond2DynamicFieldNumber = 21;
    private int actionCond2Dynamic_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ActionCond2Dynamic {
      get { return actionCond2Dynamic_; }
      set {
        actionCond2Dynamic_ = value;
      }
    }

    /// <summary>Field number for the "Rate" field.</summary>
    public const int RateFieldNumber = 22;
    /// <summary>
    /// Field 22, tag 176, which needs two varint bytes. Its serialised size is therefore 2 plus the
    /// size of the value, for example 2 + 2 = 4 for Rate = 300.
    /// </summary>
    private int rate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Rate {
      get { return rate_; }
      set {
        rate_ = value;
      }
    }

    /// <summary>Field number for the "CooldownTime" field.</summary>
    public const int CooldownTimeFieldNumber = 23;
    private int cooldownTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CooldownTime {
      get { return cooldownTime_; }
      set {
        cooldownTime_ = value;
      }
    }

    /// <summary>Field number for the "Target" field.</summary>
    public const int TargetFieldNumber = 24;
    private int target_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    /// <summary>Field number for the "Order1" field.</summary>
    public const int Order1FieldNumber = 25;
    /// <summary>
    /// Order1 to Order5 each take six consecutive field numbers: the base value followed by five
    /// Dynamic values. Order1 is 25 with its Dynamic values at 26 to 30, Order2 starts at 31, and
    /// the pattern continues up to Order5Dynamic5 at 54.
    /// </summary>
    private int order1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order1 {
      get { return order1_; }
      set {
        order1_ = value;
      }
    }

    /// <summary>Field number for the "Order1_Dynamic_1" field.</summary>
    public const int Order1Dynamic1FieldNumber = 26;
    private int order1Dynamic1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order1Dynamic1 {
      get { return order1Dynamic1_; }
      set {
        order1Dynamic1_ = value;
      }
    }

    /// <summary>Field number for the "Order1_Dynamic_2" field.</summary>
    public const int Order1Dynamic2FieldNumber = 27;
    private int order1Dynamic2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order1Dynamic2 {
      get { return order1Dynamic2_; }
      set {
        order1Dynamic2_ = value;
      }
    }

    /// <summary>Field number for the "Order1_Dynamic_3" field.</summary>
    public const int Order1Dynamic3FieldNumber = 28;
    private int order1Dynamic3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order1Dynamic3 {
      get { return order1Dynamic3_; }
      set {
        order1Dynamic3_ = value;
      }
    }

    /// <summary>Field number for the "Order1_Dynamic_4" field.</summary>
    public const int Order1Dynamic4FieldNumber = 29;
    private int order1Dynamic4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order1Dynamic4 {
      get { return order1Dynamic4_; }
      set {
        order1Dynamic4_ = value;
      }
    }

    /// <summary>Field number for the "Order1_Dynamic_5" field.</summary>
    public const int Order1Dynamic5FieldNumber = 30;
    private int order1Dynamic5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order1Dynamic5 {
      get { return order1Dynamic5_; }
      set {
        order1Dynamic5_ = value;
      }
    }

    /// <summary>Field number for the "Order2" field.</summary>
    public const int Order2FieldNumber = 31;
    private int order2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order2 {
      get { return order2_; }
      set {
        order2_ = value;
      }
    }

    /// <summary>Field number for the "Order2_Dynamic_1" field.</summary>
    public const int Order2Dynamic1FieldNumber = 32;
    private int order2Dynamic1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order2Dynamic1 {
      get { return order2Dynamic1_; }
      set {
        order2Dynamic1_ = value;
      }
    }

    /// <summary>Field number for the "Order2_Dynamic_2" field.</summary>
    public const int Order2Dynamic2FieldNumber = 33;
    private int order2Dynamic2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order2Dynamic2 {
      get { return order2Dynamic2_; }
      set {
        order2Dynamic2_ = value;
      }
    }

    /// <summary>Field number for the "Order2_Dynamic_3" field.</summary>
    public const int Order2Dynamic3FieldNumber = 34;
    private int order2Dynamic3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order2Dynamic3 {
      get { return order2Dynamic3_; }
      set {
        order2Dynamic3_ = value;
      }
    }

    /// <summary>Field number for the "Order2_Dynamic_4" field.</summary>
    public const int Order2Dynamic4FieldNumber = 35;
    private int order2Dynamic4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order2Dynamic4 {
      get { return order2Dynamic4_; }
      set {
        order2Dynamic4_ = value;
      }
    }

    /// <summary>Field number for the "Order2_Dynamic_5" field.</summary>
    public const int Order2Dynamic5FieldNumber = 36;
    private int order2Dynamic5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order2Dynamic5 {
      get { return order2Dynamic5_; }
      set {
        order2Dynamic5_ = value;
      }
    }

    /// <summary>Field number for the "Order3" field.</summary>
    public const int Order3FieldNumber = 37;
    private int order3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order3 {
      get { return order3_; }
      set {
        order3_ = value;
      }
    }

    /// <summary>Field number for the "Order3_Dynamic_1" field.</summary>
    public const int Order3Dynamic1FieldNumber = 38;
    private int order3Dynamic1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order3Dynamic1 {
      get { return order3Dynamic1_; }
      set {
        order3Dynamic1_ = value;
      }
    }

    /// <summary>Field number for the "Order3_Dynamic_2" field.</summary>
    public const int Order3Dynamic2FieldNumber = 39;
    private int order3Dynamic2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order3Dynamic2 {
      get { return order3Dynamic2_; }
      set {
        order3Dynamic2_ = value;
      }
    }

    /// <summary>Field number for the "Order3_Dynamic_3" field.</summary>
    public const int Order3Dynamic3FieldNumber = 40;
    private int order3Dynamic3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order3Dynamic3 {
      get { return order3Dynamic3_; }
      set {
        order3Dynamic3_ = value;
      }
    }

    /// <summary>Field number for the "Order3_Dynamic_4" field.</summary>
    public const int Order3Dynamic4FieldNumber = 41;
    private int order3Dynamic4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order3Dynamic4 {
      get { return order3Dynamic4_; }
      set {
        order3Dynamic4_ = value;
      }
    }

    /// <summary>Field number for the "Order3_Dynamic_5" field.</summary>
    public const int Order3Dynamic5FieldNumber = 42;
    private int order3Dynamic5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order3Dynamic5 {
      get { return order3Dynamic5_; }
      set {
        order3Dynamic5_ = value;
      }
    }

    /// <summary>Field number for the "Order4" field.</summary>
    public const int Order4FieldNumber = 43;
    private int order4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order4 {
      get { return order4_; }
      set {
        order4_ = value;
      }
    }

    /// <summary>Field number for the "Order4_Dynamic_1" field.</summary>
    public const int Order4Dynamic1FieldNumber = 44;
    private int order4Dynamic1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order4Dynamic1 {
      get { return order4Dynamic1_; }
      set {
        order4Dynamic1_ = value;
      }
    }

    /// <summary>Field number for the "Order4_Dynamic_2" field.</summary>
    public const int Order4Dynamic2FieldNumber = 45;
    private int order4Dynamic2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order4Dynamic2 {
      get { return order4Dynamic2_; }
      set {
        order4Dynamic2_ = value;
      }
    }

    /// <summary>Field number for the "Order4_Dynamic_3" field.</summary>
    public const int Order4Dynamic3FieldNumber = 46;
    private int order4Dynamic3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order4Dynamic3 {
      get { return order4Dynamic3_; }
      set {
        order4Dynamic3_ = value;
      }
    }

    /// <summary>Field number for the "Order4_Dynamic_4" field.</summary>
    public const int Order4Dynamic4FieldNumber = 47;
    private int order4Dynamic4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order4Dynamic4 {
      get { return order4Dynamic4_; }
      set {
        order4Dynamic4_ = value;
      }
    }

    /// <summary>Field number for the "Order4_Dynamic_5" field.</summary>
    public const int Order4Dynamic5FieldNumber = 48;
    private int order4Dynamic5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order4Dynamic5 {
      get { return order4Dynamic5_; }
      set {
        order4Dynamic5_ = value;
      }
    }

    /// <summary>Field number for the "Order5" field.</summary>
    public const int Order5FieldNumber = 49;
    private int order5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order5 {
      get { return order5_; }
      set {
        order5_ = value;
      }
    }

    /// <summary>Field number for the "Order5_Dynamic_1" field.</summary>
    public const int Order5Dynamic1FieldNumber = 50;
    private int order5Dynamic1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order5Dynamic1 {
      get { return order5Dynamic1_; }
      set {
        order5Dynamic1_ = value;
      }
    }

    /// <summary>Field number for the "Order5_Dynamic_2" field.</summary>
    public const int Order5Dynamic2FieldNumber = 51;
    private int order5Dynamic2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order5Dynamic2 {
      get { return order5Dynamic2_; }
      set {
        order5Dynamic2_ = value;
      }
    }

    /// <summary>Field number for the "Order5_Dynamic_3" field.</summary>
    public const int Order5Dynamic3FieldNumber = 52;
    private int order5Dynamic3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order5Dynamic3 {
      get { return order5Dynamic3_; }
      set {
        order5Dynamic3_ = value;
      }
    }

    /// <summary>Field number for the "Order5_Dynamic_4" field.</summary>
    public const int Order5Dynamic4FieldNumber = 53;
    private int order5Dynamic4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order5Dynamic4 {
      get { return order5Dynamic4_; }
      set {
        order5Dynamic4_ = value;
      }
    }

    /// <summary>Field number for the "Order5_Dynamic_5" field.</summary>
    public const int Order5Dynamic5FieldNumber = 54;
    private int order5Dynamic5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order5Dynamic5 {
      get { return order5Dynamic5_; }
      set {
        order5Dynamic5_ = value;
      }
    }

    /// <summary>Field number for the "RemoveAct" field.</summary>
    public const int RemoveActFieldNumber = 55;
    /// <summary>
    /// RemoveAct (55) and RemoveDynamic1 to RemoveDynamic5 (56 to 60) finish the record. Field 60
    /// is the highest field number that this class reads or writes.
    /// </summary>
    private int removeAct_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RemoveAct {
      get { return removeAct_; }
      set {
        removeAct_ = value;
      }
    }

    /// <summary>Field number for the "RemoveDynamic1" field.</summary>
    public const int RemoveDynamic1FieldNumber = 56;
    private int removeDynamic1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RemoveDynamic1 {
      get { return removeDynamic1_; }
      set {
        removeDynamic1_ = value;
      }
    }

    /// <summary>Field number for the "RemoveDynamic2" field.</summary>
    public const int RemoveDynamic2FieldNumber = 57;
    private int removeDynamic2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RemoveDynamic2 {
      get { return removeDynamic2_; }
      set {
        removeDynamic2_ = value;
      }
    }

    /// <summary>Field number for the "RemoveDynamic3" field.</summary>
    public const int RemoveDynamic3FieldNumber = 58;
    private int removeDynamic3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RemoveDynamic3 {
      get { return removeDynamic3_; }
      set {
        removeDynamic3_ = value;
      }
    }

    /// <summary>Field number for the "RemoveDynamic4" field.</summary>
    public const int RemoveDynamic4FieldNumber = 59;
    private int removeDynamic4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RemoveDynamic4 {
      get { return removeDynamic4_; }
      set {
        removeDynamic4_ = value;
      }
    }

    /// <summary>Field number for the "RemoveDynamic5" field.</summary>
    public const int RemoveDynamic5FieldNumber = 60;
    /// <summary>
    /// Field 60, tag 480 (60 &lt;&lt; 3), written as the bytes 224, 3. Since 480 = 3 * 128 + 96,
    /// the low seven bits are 96, the continuation bit raises that to 224, and the remaining 3
    /// follows.
    /// </summary>
    private int removeDynamic5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RemoveDynamic5 {
      get { return removeDynamic5_; }
      set {
        removeDynamic5_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast yields null for null or for any other type, and the typed overload then
      // returns false. Because the class is sealed, no subclass can take part in the comparison.
      return Equals(other as BuffStatusSource);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(BuffStatusSource other) {
      // Null never equals an instance. The self check that follows skips all sixty field
      // comparisons when both references point to the same object.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false. A field
      // that was never set and a field explicitly set to zero compare equal, because an unset
      // field is stored as zero.
      if (Id != other.Id) return false;
      // The string != operator compares characters, not references, so two Icon values parsed from
      // separate buffers still match.
      if (Icon != other.Icon) return false;
      if (Name != other.Name) return false;
      if (Text != other.Text) return false;
      if (Group != other.Group) return false;
      if (Tier != other.Tier) return false;
      if (Hold != other.Hold) return false;
      if (Type != other.Type) return false;
      if (TimeType != other.TimeType) return false;
      // RepeatedField equality checks count and elements in order. So [1, 2] and [2, 1] differ,
      // and two empty lists are equal.
      if(!time_.Equals(other.time_)) return false;
      if(!endCase_.Equals(other.endCase_)) return false;
      if (Particle != other.Particle) return false;
      if (ParticleGroup != other.ParticleGroup) return false;
      if (Note != other.Note) return false;
      if (StackLimit != other.StackLimit) return false;
      if (CheckTiming != other.CheckTiming) return false;
      if (CheckTimingDynamic1 != other.CheckTimingDynamic1) return false;
      if (ActionCond1 != other.ActionCond1) return false;
      if (ActionCond1Dynamic != other.ActionCond1Dynamic) return false;
      if (ActionCond2 != other.ActionCond2) return false;
      if (ActionCond2Dynamic != other.ActionCond2Dynamic) return false;
      if (Rate != other.Rate) return false;
      if (CooldownTime != other.CooldownTime) return false;
      if (Target != other.Target) return false;
      if (Order1 != other.Order1) return false;
      if (Order1Dynamic1 != other.Order1Dynamic1) return false;
      if (Order1Dynamic2 != other.Order1Dynamic2) return false;
      if (Order1Dynamic3 != other.Order1Dynamic3) return false;
      if (Order1Dynamic4 != other.Order1Dynamic4) return false;
      if (Order1Dynamic5 != other.Order1Dynamic5) return false;
      if (Order2 != other.Order2) return false;
      if (Order2Dynamic1 != other.Order2Dynamic1) return false;
      if (Order2Dynamic2 != other.Order2Dynamic2) return false;
      if (Order2Dynamic3 != other.Order2Dynamic3) return false;
      if (Order2Dynamic4 != other.Order2Dynamic4) return false;
      if (Order2Dynamic5 != other.Order2Dynamic5) return false;
      if (Order3 != other.Order3) return false;
      if (Order3Dynamic1 != other.Order3Dynamic1) return false;
      if (Order3Dynamic2 != other.Order3Dynamic2) return false;
      if (Order3Dynamic3 != other.Order3Dynamic3) return false;
      if (Order3Dynamic4 != other.Order3Dynamic4) return false;
      if (Order3Dynamic5 != other.Order3Dynamic5) return false;
      if (Order4 != other.Order4) return false;
      if (Order4Dynamic1 != other.Order4Dynamic1) return false;
      if (Order4Dynamic2 != other.Order4Dynamic2) return false;
      if (Order4Dynamic3 != other.Order4Dynamic3) return false;
      if (Order4Dynamic4 != other.Order4Dynamic4) return false;
      if (Order4Dynamic5 != other.Order4Dynamic5) return false;
      if (Order5 != other.Order5) return false;
      if (Order5Dynamic1 != other.Order5Dynamic1) return false;
      if (Order5Dynamic2 != other.Order5Dynamic2) return false;
      if (Order5Dynamic3 != other.Order5Dynamic3) return false;
      if (Order5Dynamic4 != other.Order5Dynamic4) return false;
      if (Order5Dynamic5 != other.Order5Dynamic5) return false;
      if (RemoveAct != other.RemoveAct) return false;
      if (RemoveDynamic1 != other.RemoveDynamic1) return false;
      if (RemoveDynamic2 != other.RemoveDynamic2) return false;
      if (RemoveDynamic3 != other.RemoveDynamic3) return false;
      if (RemoveDynamic4 != other.RemoveDynamic4) return false;
      if (RemoveDynamic5 != other.RemoveDynamic5) return false;
      // The static object.Equals treats two null sets as equal and a null set against a non-null
      // one as different. So a message that picked up an unknown tag differs from one that did
      // not, even if all sixty fields match.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. int.GetHashCode returns the
      // value itself, so with only Id = 5 set the result is 1 ^ 5 = 4.
      int hash = 1;
      // Zero fields are skipped, which matches Equals, where an unset field and a zero field count
      // as the same value. Any change to Equals must be mirrored here so that equal messages keep
      // equal hashes.
      if (Id != 0) hash ^= Id.GetHashCode();
      // The string hash depends on the characters, consistent with the != comparison in Equals.
      // Changing any property changes the hash, so an instance should not be modified while it is
      // a key in a hash-based collection.
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Name != 0) hash ^= Name.GetHashCode();
      if (Text != 0) hash ^= Text.GetHashCode();
      if (Group != 0) hash ^= Group.GetHashCode();
      if (Tier != 0) hash ^= Tier.GetHashCode();
      if (Hold != 0) hash ^= Hold.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (TimeType != 0) hash ^= TimeType.GetHashCode();
      // The lists are hashed even when empty, unlike the scalars. This stays consistent with
      // Equals because a list's hash depends only on its contents, so equal lists give equal
      // hashes.
      hash ^= time_.GetHashCode();
      hash ^= endCase_.GetHashCode();
      if (Particle.Length != 0) hash ^= Particle.GetHashCode();
      if (ParticleGroup != 0) hash ^= ParticleGroup.GetHashCode();
      if (Note != 0) hash ^= Note.GetHashCode();
      if (StackLimit != 0) hash ^= StackLimit.GetHashCode();
      if (CheckTiming != 0) hash ^= CheckTiming.GetHashCode();
      if (CheckTimingDynamic1 != 0) hash ^= CheckTimingDynamic1.GetHashCode();
      if (ActionCond1 != 0) hash ^= ActionCond1.GetHashCode();
      if (ActionCond1Dynamic != 0) hash ^= ActionCond1Dynamic.GetHashCode();
      if (ActionCond2 != 0) hash ^= ActionCond2.GetHashCode();
      if (ActionCond2Dynamic != 0) hash ^= ActionCond2Dynamic.GetHashCode();
      if (Rate != 0) hash ^= Rate.GetHashCode();
      if (CooldownTime != 0) hash ^= CooldownTime.GetHashCode();
      if (Target != 0) hash ^= Target.GetHashCode();
      if (Order1 != 0) hash ^= Order1.GetHashCode();
      if (Order1Dynamic1 != 0) hash ^= Order1Dynamic1.GetHashCode();
      if (Order1Dynamic2 != 0) hash ^= Order1Dynamic2.GetHashCode();
      if (Order1Dynamic3 != 0) hash ^= Order1Dynamic3.GetHashCode();
      if (Order1Dynamic4 != 0) hash ^= Order1Dynamic4.GetHashCode();
      if (Order1Dynamic5 != 0) hash ^= Order1Dynamic5.GetHashCode();
      if (Order2 != 0) hash ^= Order2.GetHashCode();
      if (Order2Dynamic1 != 0) hash ^= Order2Dynamic1.GetHashCode();
      if (Order2Dynamic2 != 0) hash ^= Order2Dynamic2.GetHashCode();
      if (Order2Dynamic3 != 0) hash ^= Order2Dynamic3.GetHashCode();
      if (Order2Dynamic4 != 0) hash ^= Order2Dynamic4.GetHashCode();
      if (Order2Dynamic5 != 0) hash ^= Order2Dynamic5.GetHashCode();
      if (Order3 != 0) hash ^= Order3.GetHashCode();
      if (Order3Dynamic1 != 0) hash ^= Order3Dynamic1.GetHashCode();
      if (Order3Dynamic2 != 0) hash ^= Order3Dynamic2.GetHashCode();
      if (Order3Dynamic3 != 0) hash ^= Order3Dynamic3.GetHashCode();
      if (Order3Dynamic4 != 0) hash ^= Order3Dynamic4.GetHashCode();
      if (Order3Dynamic5 != 0) hash ^= Order3Dynamic5.GetHashCode();
      if (Order4 != 0) hash ^= Order4.GetHashCode();
      if (Order4Dynamic1 != 0) hash ^= Order4Dynamic1.GetHashCode();
      if (Order4Dynamic2 != 0) hash ^= Order4Dynamic2.GetHashCode();
      if (Order4Dynamic3 != 0) hash ^= Order4Dynamic3.GetHashCode();
      if (Order4Dynamic4 != 0) hash ^= Order4Dynamic4.GetHashCode();
      if (Order4Dynamic5 != 0) hash ^= Order4Dynamic5.GetHashCode();
      if (Order5 != 0) hash ^= Order5.GetHashCode();
      if (Order5Dynamic1 != 0) hash ^= Order5Dynamic1.GetHashCode();
      if (Order5Dynamic2 != 0) hash ^= Order5Dynamic2.GetHashCode();
      if (Order5Dynamic3 != 0) hash ^= Order5Dynamic3.GetHashCode();
      if (Order5Dynamic4 != 0) hash ^= Order5Dynamic4.GetHashCode();
      if (Order5Dynamic5 != 0) hash ^= Order5Dynamic5.GetHashCode();
      if (RemoveAct != 0) hash ^= RemoveAct.GetHashCode();
      if (RemoveDynamic1 != 0) hash ^= RemoveDynamic1.GetHashCode();
      if (RemoveDynamic2 != 0) hash ^= RemoveDynamic2.GetHashCode();
      if (RemoveDynamic3 != 0) hash ^= RemoveDynamic3.GetHashCode();
      if (RemoveDynamic4 != 0) hash ^= RemoveDynamic4.GetHashCode();
      if (RemoveDynamic5 != 0) hash ^= RemoveDynamic5.GetHashCode();
      // The unknown-field set adds to the hash only once it exists, mirroring the null handling in
      // Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JsonFormatter.ToDiagnosticString gives a JSON view of the fields, meant for logs and
      // debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, each as its tag followed by its value,
      // and only when non-zero. Example: Id = 5 writes the bytes 8, 5, while Id = 0 writes
      // nothing.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      // Tag 18 is field 2 with wire type 2. WriteString puts the UTF-8 byte length before the
      // bytes, so the Length check keeps an empty Icon from costing two bytes.
      if (Icon.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Icon);
      }
      if (Name != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Name);
      }
      if (Text != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Text);
      }
      if (Group != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Group);
      }
      if (Tier != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Tier);
      }
      if (Hold != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Hold);
      }
      if (Type != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Type);
      }
      if (TimeType != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(TimeType);
      }
      // Both repeated fields go out as packed blocks through their codecs. An empty list writes
      // nothing at all, not even a tag, which matches the 0 that CalculateSize counts for it.
      time_.WriteTo(output, _repeated_time_codec);
      endCase_.WriteTo(output, _repeated_endCase_codec);
      if (Particle.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(Particle);
      }
      if (ParticleGroup != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(ParticleGroup);
      }
      if (Note != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Note);
      }
      if (StackLimit != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(StackLimit);
      }
      if (CheckTiming != 0) {
        // From field 16 onward, tags are written as two raw bytes. The pair 128, 1 is the varint
        // for 128, that is 16 << 3 with wire type 0.
        output.WriteRawTag(128, 1);
        output.WriteInt32(CheckTiming);
      }
      if (CheckTimingDynamic1 != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(CheckTimingDynamic1);
      }
      if (ActionCond1 != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(ActionCond1);
      }
      if (ActionCond1Dynamic != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(ActionCond1Dynamic);
      }
      if (ActionCond2 != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(ActionCond2);
      }
      if (ActionCond2Dynamic != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(ActionCond2Dynamic);
      }
      if (Rate != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(Rate);
      }
      if (CooldownTime != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(CooldownTime);
      }
      if (Target != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(Target);
      }
      // For fields 16 to 31 the tag lies between 128 and 248, so the first byte equals the tag and
      // the second byte is always 1. Order1, field 25, gives 200, 1.
      if (Order1 != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(Order1);
      }
      if (Order1Dynamic1 != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(Order1Dynamic1);
      }
      if (Order1Dynamic2 != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(Order1Dynamic2);
      }
      if (Order1Dynamic3 != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(Order1Dynamic3);
      }
      if (Order1Dynamic4 != 0) {
        output.WriteRawTag(232, 1);
        output.WriteInt32(Order1Dynamic4);
      }
      if (Order1Dynamic5 != 0) {
        output.WriteRawTag(240, 1);
        output.WriteInt32(Order1Dynamic5);
      }
      if (Order2 != 0) {
        // Field 31 is the last field with tags of the form x, 1. Its tag 248 is the largest
        // multiple of 8 below 256.
        output.WriteRawTag(248, 1);
        output.WriteInt32(Order2);
      }
      if (Order2Dynamic1 != 0) {
        // Field 32: 32 << 3 = 256 = 2 * 128. The low byte holds value bits 0 plus the continuation
        // bit, giving 128, and the high byte is 2.
        output.WriteRawTag(128, 2);
        output.WriteInt32(Order2Dynamic1);
      }
      if (Order2Dynamic2 != 0) {
        output.WriteRawTag(136, 2);
        output.WriteInt32(Order2Dynamic2);
      }
      if (Order2Dynamic3 != 0) {
        output.WriteRawTag(144, 2);
        output.WriteInt32(Order2Dynamic3);
      }
      if (Order2Dynamic4 != 0) {
        output.WriteRawTag(152, 2);
        output.WriteInt32(Order2Dynamic4);
      }
      if (Order2Dynamic5 != 0) {
        output.WriteRawTag(160, 2);
        output.WriteInt32(Order2Dynamic5);
      }
      if (Order3 != 0) {
        output.WriteRawTag(168, 2);
        output.WriteInt32(Order3);
      }
      if (Order3Dynamic1 != 0) {
        output.WriteRawTag(176, 2);
        output.WriteInt32(Order3Dynamic1);
      }
      if (Order3Dynamic2 != 0) {
        output.WriteRawTag(184, 2);
        output.WriteInt32(Order3Dynamic2);
      }
      if (Order3Dynamic3 != 0) {
        output.WriteRawTag(192, 2);
        output.WriteInt32(Order3Dynamic3);
      }
      if (Order3Dynamic4 != 0) {
        output.WriteRawTag(200, 2);
        output.WriteInt32(Order3Dynamic4);
      }
      if (Order3Dynamic5 != 0) {
        output.WriteRawTag(208, 2);
        output.WriteInt32(Order3Dynamic5);
      }
      if (Order4 != 0) {
        output.WriteRawTag(216, 2);
        output.WriteInt32(Order4);
      }
      if (Order4Dynamic1 != 0) {
        output.WriteRawTag(224, 2);
        output.WriteInt32(Order4Dynamic1);
      }
      if (Order4Dynamic2 != 0) {
        output.WriteRawTag(232, 2);
        output.WriteInt32(Order4Dynamic2);
      }
      if (Order4Dynamic3 != 0) {
        output.WriteRawTag(240, 2);
        output.WriteInt32(Order4Dynamic3);
      }
      if (Order4Dynamic4 != 0) {
        output.WriteRawTag(248, 2);
        output.WriteInt32(Order4Dynamic4);
      }
      if (Order4Dynamic5 != 0) {
        // Field 48 gives 384 = 3 * 128, hence 128, 3. The second byte goes up by one each time the
        // field number passes a multiple of 16.
        output.WriteRawTag(128, 3);
        output.WriteInt32(Order4Dynamic5);
      }
      if (Order5 != 0) {
        output.WriteRawTag(136, 3);
        output.WriteInt32(Order5);
      }
      if (Order5Dynamic1 != 0) {
        output.WriteRawTag(144, 3);
        output.WriteInt32(Order5Dynamic1);
      }
      if (Order5Dynamic2 != 0) {
        output.WriteRawTag(152, 3);
        output.WriteInt32(Order5Dynamic2);
      }
      if (Order5Dynamic3 != 0) {
        output.WriteRawTag(160, 3);
        output.WriteInt32(Order5Dynamic3);
      }
      if (Order5Dynamic4 != 0) {
        output.WriteRawTag(168, 3);
        output.WriteInt32(Order5Dynamic4);
      }
      if (Order5Dynamic5 != 0) {
        output.WriteRawTag(176, 3);
        output.WriteInt32(Order5Dynamic5);
      }
      if (RemoveAct != 0) {
        output.WriteRawTag(184, 3);
        output.WriteInt32(RemoveAct);
      }
      if (RemoveDynamic1 != 0) {
        output.WriteRawTag(192, 3);
        output.WriteInt32(RemoveDynamic1);
      }
      if (RemoveDynamic2 != 0) {
        output.WriteRawTag(200, 3);
        output.WriteInt32(RemoveDynamic2);
      }
      if (RemoveDynamic3 != 0) {
        output.WriteRawTag(208, 3);
        output.WriteInt32(RemoveDynamic3);
      }
      if (RemoveDynamic4 != 0) {
        output.WriteRawTag(216, 3);
        output.WriteInt32(RemoveDynamic4);
      }
      if (RemoveDynamic5 != 0) {
        output.WriteRawTag(224, 3);
        output.WriteInt32(RemoveDynamic5);
      }
      // Unrecognised tags from parsing are appended after all known fields. Re-serialising
      // therefore keeps data this class does not model, although the tags move to the end of the
      // output.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      // Must count exactly the bytes WriteTo emits, because the library uses this result to size
      // buffers and length prefixes. Any term added to or removed from WriteTo needs the matching
      // change here, in the same conditions.
      int size = 0;
      if (Id != 0) {
        // One tag byte plus the varint size of the value. Id = 5 gives 1 + 1 = 2, Id = 300 gives 1
        // + 2 = 3, and Id = -1 gives 1 + 10 = 11, because int32 values are sign-extended to 64
        // bits on the wire.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Icon.Length != 0) {
        // ComputeStringSize includes the length prefix, so Icon = "abc" costs 1 tag byte, 1 length
        // byte and 3 data bytes, 5 in total.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Name != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Name);
      }
      if (Text != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Text);
      }
      if (Group != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
      }
      if (Tier != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Tier);
      }
      if (Hold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hold);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (TimeType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeType);
      }
      // The codec-based size of a packed list: tag, length prefix and the varints, or 0 when the
      // list is empty. Time = [1, 200] gives 1 + 1 + 3 = 5.
      size += time_.CalculateSize(_repeated_time_codec);
      size += endCase_.CalculateSize(_repeated_endCase_codec);
      if (Particle.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Particle);
      }
      if (ParticleGroup != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParticleGroup);
      }
      if (Note != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Note);
      }
      if (StackLimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StackLimit);
      }
      if (CheckTiming != 0) {
        // The tag term rises from 1 to 2 here, the same boundary as the two-byte tags in WriteTo.
        // CheckTiming = 7 costs 2 + 1 = 3 bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CheckTiming);
      }
      if (CheckTimingDynamic1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CheckTimingDynamic1);
      }
      if (ActionCond1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ActionCond1);
      }
      if (ActionCond1Dynamic != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ActionCond1Dynamic);
      }
      if (ActionCond2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ActionCond2);
      }
      if (ActionCond2Dynamic != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ActionCond2Dynamic);
      }
      if (Rate != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Rate);
      }
      if (CooldownTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CooldownTime);
      }
      if (Target != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Target);
      }
      if (Order1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order1);
      }
      if (Order1Dynamic1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order1Dynamic1);
      }
      if (Order1Dynamic2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order1Dynamic2);
      }
      if (Order1Dynamic3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order1Dynamic3);
      }
      if (Order1Dynamic4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order1Dynamic4);
      }
      if (Order1Dynamic5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order1Dynamic5);
      }
      if (Order2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order2);
      }
      if (Order2Dynamic1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order2Dynamic1);
      }
      if (Order2Dynamic2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order2Dynamic2);
      }
      if (Order2Dynamic3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order2Dynamic3);
      }
      if (Order2Dynamic4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order2Dynamic4);
      }
      if (Order2Dynamic5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order2Dynamic5);
      }
      if (Order3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order3);
      }
      if (Order3Dynamic1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order3Dynamic1);
      }
      if (Order3Dynamic2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order3Dynamic2);
      }
      if (Order3Dynamic3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order3Dynamic3);
      }
      if (Order3Dynamic4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order3Dynamic4);
      }
      if (Order3Dynamic5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order3Dynamic5);
      }
      if (Order4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order4);
      }
      if (Order4Dynamic1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order4Dynamic1);
      }
      if (Order4Dynamic2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order4Dynamic2);
      }
      if (Order4Dynamic3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order4Dynamic3);
      }
      if (Order4Dynamic4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order4Dynamic4);
      }
      if (Order4Dynamic5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order4Dynamic5);
      }
      if (Order5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order5);
      }
      if (Order5Dynamic1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order5Dynamic1);
      }
      if (Order5Dynamic2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order5Dynamic2);
      }
      if (Order5Dynamic3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order5Dynamic3);
      }
      if (Order5Dynamic4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order5Dynamic4);
      }
      if (Order5Dynamic5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order5Dynamic5);
      }
      if (RemoveAct != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RemoveAct);
      }
      if (RemoveDynamic1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RemoveDynamic1);
      }
      if (RemoveDynamic2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RemoveDynamic2);
      }
      if (RemoveDynamic3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RemoveDynamic3);
      }
      if (RemoveDynamic4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RemoveDynamic4);
      }
      if (RemoveDynamic5 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RemoveDynamic5);
      }
      if (_unknownFields != null) {
        // Unknown fields add the size of their saved tags and values, matching what WriteTo
        // appends at the end.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<BuffStatusSource>.MergeFrom(BuffStatusSource other) {
      // A null source is ignored rather than rejected, so merging null leaves this instance
      // unchanged.
      if (other == null) {
        return;
      }
      // Non-zero scalars from other overwrite this instance, and zeros are skipped, so a merge can
      // set a field but never reset it to 0. Example: with this.Id = 3, other.Id = 0 keeps 3,
      // while other.Id = 9 gives 9.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Icon.Length != 0) {
        // The value goes through the Icon setter. other.Icon is kept non-null by the same setter,
        // so CheckNotNull does not throw here.
        Icon = other.Icon;
      }
      if (other.Name != 0) {
        Name = other.Name;
      }
      if (other.Text != 0) {
        Text = other.Text;
      }
      if (other.Group != 0) {
        Group = other.Group;
      }
      if (other.Tier != 0) {
        Tier = other.Tier;
      }
      if (other.Hold != 0) {
        Hold = other.Hold;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.TimeType != 0) {
        TimeType = other.TimeType;
      }
      // Repeated fields are appended, not replaced. this.Time = [1] merged with other.Time = [2,
      // 3] gives [1, 2, 3], and merging the same source twice repeats its entries.
      time_.Add(other.time_);
      endCase_.Add(other.endCase_);
      if (other.Particle.Length != 0) {
        Particle = other.Particle;
      }
      if (other.ParticleGroup != 0) {
        ParticleGroup = other.ParticleGroup;
      }
      if (other.Note != 0) {
        Note = other.Note;
      }
      if (other.StackLimit != 0) {
        StackLimit = other.StackLimit;
      }
      if (other.CheckTiming != 0) {
        CheckTiming = other.CheckTiming;
      }
      if (other.CheckTimingDynamic1 != 0) {
        CheckTimingDynamic1 = other.CheckTimingDynamic1;
      }
      if (other.ActionCond1 != 0) {
        ActionCond1 = other.ActionCond1;
      }
      if (other.ActionCond1Dynamic != 0) {
        ActionCond1Dynamic = other.ActionCond1Dynamic;
      }
      if (other.ActionCond2 != 0) {
        ActionCond2 = other.ActionCond2;
      }
      if (other.ActionCond2Dynamic != 0) {
        ActionCond2Dynamic = other.ActionCond2Dynamic;
      }
      if (other.Rate != 0) {
        Rate = other.Rate;
      }
      if (other.CooldownTime != 0) {
        CooldownTime = other.CooldownTime;
      }
      if (other.Target != 0) {
        Target = other.Target;
      }
      // The Order, Dynamic and Remove fields follow the same rule as the earlier scalars: the
      // later non-zero value wins, and zero leaves the current value in place.
      if (other.Order1 != 0) {
        Order1 = other.Order1;
      }
      if (other.Order1Dynamic1 != 0) {
        Order1Dynamic1 = other.Order1Dynamic1;
      }
      if (other.Order1Dynamic2 != 0) {
        Order1Dynamic2 = other.Order1Dynamic2;
      }
      if (other.Order1Dynamic3 != 0) {
        Order1Dynamic3 = other.Order1Dynamic3;
      }
      if (other.Order1Dynamic4 != 0) {
        Order1Dynamic4 = other.Order1Dynamic4;
      }
      if (other.Order1Dynamic5 != 0) {
        Order1Dynamic5 = other.Order1Dynamic5;
      }
      if (other.Order2 != 0) {
        Order2 = other.Order2;
      }
      if (other.Order2Dynamic1 != 0) {
        Order2Dynamic1 = other.Order2Dynamic1;
      }
      if (other.Order2Dynamic2 != 0) {
        Order2Dynamic2 = other.Order2Dynamic2;
      }
      if (other.Order2Dynamic3 != 0) {
        Order2Dynamic3 = other.Order2Dynamic3;
      }
      if (other.Order2Dynamic4 != 0) {
        Order2Dynamic4 = other.Order2Dynamic4;
      }
      if (other.Order2Dynamic5 != 0) {
        Order2Dynamic5 = other.Order2Dynamic5;
      }
      if (other.Order3 != 0) {
        Order3 = other.Order3;
      }
      if (other.Order3Dynamic1 != 0) {
        Order3Dynamic1 = other.Order3Dynamic1;
      }
      if (other.Order3Dynamic2 != 0) {
        Order3Dynamic2 = other.Order3Dynamic2;
      }
      if (other.Order3Dynamic3 != 0) {
        Order3Dynamic3 = other.Order3Dynamic3;
      }
      if (other.Order3Dynamic4 != 0) {
        Order3Dynamic4 = other.Order3Dynamic4;
      }
      if (other.Order3Dynamic5 != 0) {
        Order3Dynamic5 = other.Order3Dynamic5;
      }
      if (other.Order4 != 0) {
        Order4 = other.Order4;
      }
      if (other.Order4Dynamic1 != 0) {
        Order4Dynamic1 = other.Order4Dynamic1;
      }
      if (other.Order4Dynamic2 != 0) {
        Order4Dynamic2 = other.Order4Dynamic2;
      }
      if (other.Order4Dynamic3 != 0) {
        Order4Dynamic3 = other.Order4Dynamic3;
      }
      if (other.Order4Dynamic4 != 0) {
        Order4Dynamic4 = other.Order4Dynamic4;
      }
      if (other.Order4Dynamic5 != 0) {
        Order4Dynamic5 = other.Order4Dynamic5;
      }
      if (other.Order5 != 0) {
        Order5 = other.Order5;
      }
      if (other.Order5Dynamic1 != 0) {
        Order5Dynamic1 = other.Order5Dynamic1;
      }
      if (other.Order5Dynamic2 != 0) {
        Order5Dynamic2 = other.Order5Dynamic2;
      }
      if (other.Order5Dynamic3 != 0) {
        Order5Dynamic3 = other.Order5Dynamic3;
      }
      if (other.Order5Dynamic4 != 0) {
        Order5Dynamic4 = other.Order5Dynamic4;
      }
      if (other.Order5Dynamic5 != 0) {
        Order5Dynamic5 = other.Order5Dynamic5;
      }
      if (other.RemoveAct != 0) {
        RemoveAct = other.RemoveAct;
      }
      if (other.RemoveDynamic1 != 0) {
        RemoveDynamic1 = other.RemoveDynamic1;
      }
      if (other.RemoveDynamic2 != 0) {
        RemoveDynamic2 = other.RemoveDynamic2;
      }
      if (other.RemoveDynamic3 != 0) {
        RemoveDynamic3 = other.RemoveDynamic3;
      }
      if (other.RemoveDynamic4 != 0) {
        RemoveDynamic4 = other.RemoveDynamic4;
      }
      if (other.RemoveDynamic5 != 0) {
        RemoveDynamic5 = other.RemoveDynamic5;
      }
      // Unknown fields from other are combined with this instance's set, so tags neither side
      // recognises are kept from both.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      // Each tag is the field number shifted left by three, combined with the wire type in the low
      // three bits. Example: 8 is field 1 as a varint, and 18 is field 2 as length-delimited data.
      uint tag;
      // Reads until ReadTag returns 0, which marks the end of the input or of the current length
      // limit. A field that appears twice is assigned twice, so for scalars and strings the last
      // occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Stores any tag not listed below in _unknownFields together with its value, which
            // keeps the stream position in step. That includes a known field number sent with a
            // different wire type, such as tag 10 (field 1, length-delimited).
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Tag 8 is field 1 with wire type 0 (varint). A zero value read here leaves Id at 0,
            // the same as absent.
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // Tag 18: field 2, length-delimited UTF-8, decoded by ReadString and assigned through
            // the Icon setter.
            Icon = input.ReadString();
            break;
          }
          case 24: {
            // Tag 24, field 3. ReadInt32 reads a varint and keeps its low 32 bits, which undoes
            // the sign extension applied on write, so -1 survives a round trip.
            Name = input.ReadInt32();
            break;
          }
          case 32: {
            Text = input.ReadInt32();
            break;
          }
          case 40: {
            Group = input.ReadInt32();
            break;
          }
          case 48: {
            Tier = input.ReadInt32();
            break;
          }
          case 56: {
            Hold = input.ReadInt32();
            break;
          }
          case 64: {
            Type = input.ReadInt32();
            break;
          }
          case 72: {
            TimeType = input.ReadInt32();
            break;
          }
          // Both encodings of field 10 are accepted: 82 for a packed block and 80 for a single
          // unpacked varint. AddEntriesFrom reads whichever one arrived and appends, so values
          // split across several occurrences are joined in order.
          case 82:
          case 80: {
            time_.AddEntriesFrom(input, _repeated_time_codec);
            break;
          }
          // Field 11 accepts 90 for a packed block and 88 for one varint per tag, the same as
          // Time, and appends to EndCase in both cases.
          case 90:
          case 88: {
            endCase_.AddEntriesFrom(input, _repeated_endCase_codec);
            break;
          }
          case 98: {
            // Tag 98, field 12, read as a UTF-8 string and assigned through the Particle setter.
            Particle = input.ReadString();
            break;
          }
          case 104: {
            ParticleGroup = input.ReadInt32();
            break;
          }
          case 112: {
            Note = input.ReadInt32();
            break;
          }
          // Tag 120, field 15, is the last tag that takes a single byte in the raw stream. Its
          // case label therefore matches the byte that WriteTo writes.
          case 120: {
            StackLimit = input.ReadInt32();
            break;
          }
          // ReadTag has already decoded the two tag bytes 128, 1 into the single value 128. So the
          // case labels from here on use the decoded tag, not the raw byte pairs written in
          // WriteTo.
          case 128: {
            CheckTiming = input.ReadInt32();
            break;
          }
          case 136: {
            CheckTimingDynamic1 = input.ReadInt32();
            break;
          }
          case 144: {
            ActionCond1 = input.ReadInt32();
            break;
          }
          case 152: {
            ActionCond1Dynamic = input.ReadInt32();
            break;
          }
          case 160: {
            ActionCond2 = input.ReadInt32();
            break;
          }
          case 168: {
            ActionCond2Dynamic = input.ReadInt32();
            break;
          }
          case 176: {
            Rate = input.ReadInt32();
            break;
          }
          case 184: {
            CooldownTime = input.ReadInt32();
            break;
          }
          case 192: {
            Target = input.ReadInt32();
            break;
          }
          case 200: {
            Order1 = input.ReadInt32();
            break;
          }
          case 208: {
            Order1Dynamic1 = input.ReadInt32();
            break;
          }
          case 216: {
            Order1Dynamic2 = input.ReadInt32();
            break;
          }
          case 224: {
            Order1Dynamic3 = input.ReadInt32();
            break;
          }
          case 232: {
            Order1Dynamic4 = input.ReadInt32();
            break;
          }
          case 240: {
            Order1Dynamic5 = input.ReadInt32();
            break;
          }
          case 248: {
            Order2 = input.ReadInt32();
            break;
          }
          // Field 32: the raw bytes 128, 2 decode to 2 * 128 = 256.
          case 256: {
            Order2Dynamic1 = input.ReadInt32();
            break;
          }
          case 264: {
            Order2Dynamic2 = input.ReadInt32();
            break;
          }
          case 272: {
            Order2Dynamic3 = input.ReadInt32();
            break;
          }
          case 280: {
            Order2Dynamic4 = input.ReadInt32();
            break;
          }
          case 288: {
            Order2Dynamic5 = input.ReadInt32();
            break;
          }
          case 296: {
            Order3 = input.ReadInt32();
            break;
          }
          case 304: {
            Order3Dynamic1 = input.ReadInt32();
            break;
          }
          case 312: {
            Order3Dynamic2 = input.ReadInt32();
            break;
          }
          case 320: {
            Order3Dynamic3 = input.ReadInt32();
            break;
          }
          case 328: {
            Order3Dynamic4 = input.ReadInt32();
            break;
          }
          case 336: {
            Order3Dynamic5 = input.ReadInt32();
            break;
          }
          case 344: {
            Order4 = input.ReadInt32();
            break;
          }
          case 352: {
            Order4Dynamic1 = input.ReadInt32();
            break;
          }
          case 360: {
            Order4Dynamic2 = input.ReadInt32();
            break;
          }
          case 368: {
            Order4Dynamic3 = input.ReadInt32();
            break;
          }
          case 376: {
            Order4Dynamic4 = input.ReadInt32();
            break;
          }
          // Field 48 is written as 128, 3 and decodes to 3 * 128 = 384.
          case 384: {
            Order4Dynamic5 = input.ReadInt32();
            break;
          }
          case 392: {
            Order5 = input.ReadInt32();
            break;
          }
          case 400: {
            Order5Dynamic1 = input.ReadInt32();
            break;
          }
          case 408: {
            Order5Dynamic2 = input.ReadInt32();
            break;
          }
          case 416: {
            Order5Dynamic3 = input.ReadInt32();
            break;
          }
          case 424: {
            Order5Dynamic4 = input.ReadInt32();
            break;
          }
          case 432: {
            Order5Dynamic5 = input.ReadInt32();
            break;
          }
          // RemoveAct, field 55, has tag 55 << 3 = 440, written as the bytes 184, 3.
          case 440: {
            RemoveAct = input.ReadInt32();
            break;
          }
          case 448: {
            RemoveDynamic1 = input.ReadInt32();
            break;
          }
          case 456: {
            RemoveDynamic2 = input.ReadInt32();
            break;
          }
          case 464: {
            RemoveDynamic3 = input.ReadInt32();
            break;
          }
          case 472: {
            RemoveDynamic4 = input.ReadInt32();
            break;
          }
          // Field 60 is the last case: the bytes 224, 3 decode to 3 * 128 + 96 = 480, which
          // matches this label. Higher field numbers fall through to the default branch.
          case 480: {
            RemoveDynamic5 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
