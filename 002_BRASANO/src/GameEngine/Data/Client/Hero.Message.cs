/*
 * Holds one hero record as a protobuf message and converts it to and from the binary wire format.
 * Reading goes through Parser or MergeFrom(CodedInputStream): each tag is dispatched to its
 * backing field, and tags with no case are kept in _unknownFields. Writing goes through
 * CalculateSize and WriteTo, which skip any scalar still at 0, 0F or the empty string and put
 * unknown fields last. The copy constructor, MergeFrom(Hero), Equals, GetHashCode, WriteTo,
 * CalculateSize and the read switch all walk the same field list, so a new field must be added to
 * every one of them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
namespace GameEngine.Data.Client {

  /// <summary>武将属性表</summary>
  public sealed partial class Hero : pb::IMessage<Hero>
  {
    /// <summary>
    /// Shared by all callers. Its factory makes a blank Hero for each parse, and the parser then
    /// fills that instance from the input through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Hero> _parser = new pb::MessageParser<Hero>(() => new Hero());
    /// <summary>
    /// Stays null until MergeFrom(CodedInputStream) meets a tag with no case of its own.
    /// CalculateSize, WriteTo and GetHashCode test for null before using it, so a message that only
    /// ever saw known tags carries nothing extra.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Entry point for turning bytes or a stream into a new Hero, for example
    /// Hero.Parser.ParseFrom(bytes).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Hero> Parser { get { return _parser; } }

    /// <summary>
    /// Takes the first message type of the file descriptor exposed by HeroReflection. The index 0
    /// must stay in step with that descriptor, because reflection-based tools, including the JSON
    /// formatter behind ToString, read field names and types through it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameEngine.Data.Client.HeroReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface member that hands back the same static descriptor, so code holding only
    /// an IMessage sees the same schema.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// 武将id
    ///&lt;int&gt;
    /// </summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1 is a varint, so its tag is 1 &lt;&lt; 3 | 0 = 8. That single byte is written in
    /// WriteTo and matched in MergeFrom(CodedInputStream).
    /// </summary>
    private int id_;

    /// <summary>
    /// 武将名
    /// ///&lt;int&gt;
    /// </summary>
    public const int HeroNameFieldNumber = 2;
    /// <summary>
    /// Field 2 gives tag 2 &lt;&lt; 3 = 16. It is held as an int, and the value 0 counts as unset,
    /// so it is left off the wire.
    /// </summary>
    private int heroName_;

    /// <summary>
    /// 职业
    /// &lt;int&gt;
    /// </summary>
    public const int JobFieldNumber = 3;
    /// <summary>
    /// Field 3 gives tag 24. JobFileName formats this number, so a Job of 0 yields "HeroJob_0".
    /// </summary>
    private int job_;

    /// <summary>
    /// 阵营
    /// ///&lt;int&gt;
    /// </summary>
    public const int CampFieldNumber = 4;
    /// <summary>
    /// Field 4 gives tag 32. CampFileName formats it, so a Camp of 3 gives "Camp_3".
    /// </summary>
    private int camp_;

    /// <summary>
    /// 特性
    /// &lt;list&gt;&lt;int&gt;]
    /// </summary>
    public const int HeroCharacteristicFieldNumber = 5;
    /// <summary>
    /// Built with tag 42, which is field 5 &lt;&lt; 3 | 2 for a length-delimited block. WriteTo
    /// therefore emits all entries packed into one block, while MergeFrom still accepts single
    /// varint entries under tag 40.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_heroCharacteristic_codec
        = pb::FieldCodec.ForInt32(42);
    /// <summary>
    /// Created once per instance and never null. The property has no setter, so callers change the
    /// contents in place rather than swapping in another list.
    /// </summary>
    private readonly pbc::RepeatedField<int> heroCharacteristic_ = new pbc::RepeatedField<int>();

    /// <summary>
    /// 稀有度
    /// &lt;int&gt;
    /// </summary>
    public const int RankFrameFieldNumber = 6;
    /// <summary>
    /// Field 6 gives tag 48. Most name properties in Hero.cs are built from this value; under the
    /// "00" format a 7 becomes "07".
    /// </summary>
    private int rankFrame_;

    /// <summary>
    /// 3D模型
    /// &lt;string&gt;
    /// </summary>
    public const int HumanModelFieldNumber = 8;
    /// <summary>
    /// Field 8 is a string, so its tag is 8 &lt;&lt; 3 | 2 = 66. It starts as the empty string, and
    /// the setter rejects null, so the Length checks in WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom(Hero) have no null to meet.
    /// </summary>
    private string humanModel_ = "";

    /// <summary>
    /// 战船模型
    /// &lt;string&gt;
    /// </summary>
    public const int BoatModelFieldNumber = 9;
    /// <summary>
    /// Field 9 gives tag 74. No field here carries number 7, so a tag for field 7 falls to the
    /// default case of MergeFrom(CodedInputStream).
    /// </summary>
    private string boatModel_ = "";

    /// <summary>
    /// 武将描述
    /// &lt;int&gt;
    /// </summary>
    public const int DescriptionFieldNumber = 10;
    /// <summary>
    /// Field 10 is stored as an int and gives tag 80.
    /// </summary>
    private int description_;

    /// <summary>
    /// 排序
    /// &lt;int&gt;
    /// </summary>
    public const int OrderFieldNumber = 11;
    /// <summary>
    /// Field 11 gives tag 88.
    /// </summary>
    private int order_;

    /// <summary>
    /// 展示武将
    /// &lt;int&gt;
    /// </summary>
    public const int VisibleFieldNumber = 12;
    /// <summary>
    /// Field 12 gives tag 96. Any nonzero int is stored and written unchanged; it is not narrowed
    /// to a 0 or 1 flag.
    /// </summary>
    private int visible_;

    /// <summary>
    /// 武将魂
    /// &lt;int&gt;
    /// </summary>
    public const int SoulItemFieldNumber = 13;
    /// <summary>
    /// Field 13 gives tag 104.
    /// </summary>
    private int soulItem_;

    /// <summary>
    /// 星级
    /// &lt;int&gt;
    /// </summary>
    public const int StarFieldNumber = 14;
    /// <summary>
    /// Field 14 gives tag 112.
    /// </summary>
    private int star_;

    /// <summary>
    /// 兵器
    /// &lt;int&gt;
    /// </summary>
    public const int ArmFieldNumber = 15;
    /// <summary>
    /// Field 15 gives tag 120, the last tag that fits in one byte. From field 16 onward every tag
    /// takes two varint bytes.
    /// </summary>
    private int arm_;

    /// <summary>
    /// 基础武力
    /// &lt;int&gt;
    /// </summary>
    public const int BaseStrFieldNumber = 16;
    /// <summary>
    /// Field 16 gives tag 16 &lt;&lt; 3 = 128, which needs two varint bytes, 128 and 1. That is why
    /// WriteTo passes (128, 1), MergeFrom matches the decoded value 128, and CalculateSize counts 2
    /// for the tag.
    /// </summary>
    private int baseStr_;

    /// <summary>
    /// 武力成长
    /// &lt;float&gt;
    /// </summary>
    public const int GrowStrFieldNumber = 17;
    /// <summary>
    /// Field 17 is a fixed 32-bit value, so its tag is 17 &lt;&lt; 3 | 5 = 141, encoded as bytes
    /// 141 and 1. The value itself always takes 4 bytes, hence 2 + 4 in CalculateSize.
    /// </summary>
    private float growStr_;

    /// <summary>
    /// 基础智力
    /// &lt;int&gt;
    /// </summary>
    public const int BaseWisFieldNumber = 18;
    /// <summary>
    /// Field 18 is a varint and gives tag 144.
    /// </summary>
    private int baseWis_;

    /// <summary>
    /// 智力成长
    /// &lt;float&gt;
    /// </summary>
    public const int GrowWisFieldNumber = 19;
    /// <summary>
    /// Field 19 is a float and gives tag 157.
    /// </summary>
    private float growWis_;

    /// <summary>
    /// 基础统率
    /// &lt;int&gt;
    /// </summary>
    public const int BaseLeadFieldNumber = 20;
    /// <summary>
    /// Field 20 gives tag 160.
    /// </summary>
    private int baseLead_;

    /// <summary>
    /// 统率成长
    /// &lt;float&gt;
    /// </summary>
    public const int GrowLeadFieldNumber = 21;
    /// <summary>
    /// Field 21 is a float and gives tag 173.
    /// </summary>
    private float growLead_;

    /// <summary>
    /// 基础指挥
    /// &lt;int&gt;
    /// </summary>
    public const int BaseCommandFieldNumber = 22;
    /// <summary>
    /// Field 22 gives tag 176.
    /// </summary>
    private int baseCommand_;

    /// <summary>
    /// 指挥成长
    /// &lt;float&gt;
    /// </summary>
    public const int GrowCommandFieldNumber = 23;
    /// <summary>
    /// Field 23 is a float and gives tag 189.
    /// </summary>
    private float growCommand_;

    /// <summary>
    /// 基础兵力上限
    /// &lt;int&gt;
    /// </summary>
    public const int BaseTroopsFieldNumber = 24;
    /// <summary>
    /// Field 24 gives tag 192.
    /// </summary>
    private int baseTroops_;

    /// <summary>
    /// 兵力成长
    /// &lt;float&gt;
    /// </summary>
    public const int GrowTroopsFieldNumber = 25;
    /// <summary>
    /// Field 25 is a float and gives tag 205.
    /// </summary>
    private float growTroops_;

    /// <summary>
    /// 基础攻击
    /// &lt;int&gt;
    /// </summary>
    public const int BaseAtkFieldNumber = 26;
    /// <summary>
    /// Field 26 gives tag 208.
    /// </summary>
    private int baseAtk_;

    /// <summary>
    /// 攻击成长
    /// &lt;float&gt;
    /// </summary>
    public const int GrowAtkFieldNumber = 27;
    /// <summary>
    /// Field 27 is a float and gives tag 221.
    /// </summary>
    private float growAtk_;

    /// <summary>
    /// 基础防御
    /// &lt;int&gt;
    /// </summary>
    public const int BaseDefFieldNumber = 28;
    /// <summary>
    /// Field 28 gives tag 224.
    /// </summary>
    private int baseDef_;

    /// <summary>
    /// 防御成长
    /// &lt;float&gt;
    /// </summary>
    public const int GrowDefFieldNumber = 29;
    /// <summary>
    /// Field 29 is a float and gives tag 237.
    /// </summary>
    private float growDef_;

    /// <summary>
    /// 基础暴击
    /// &lt;float&gt;
    /// </summary>
    public const int BaseCritFieldNumber = 30;
    /// <summary>
    /// Field 30 gives tag 245. Unlike the base stats above, this one is a float, so it is written
    /// as 4 fixed bytes and compared bitwise in Equals.
    /// </summary>
    private float baseCrit_;

    /// <summary>
    /// 暴击成长
    /// &lt;float&gt;
    /// </summary>
    public const int GrowCritFieldNumber = 31;
    /// <summary>
    /// Field 31 gives tag 253, the highest tag whose second varint byte is still 1.
    /// </summary>
    private float growCrit_;

    /// <summary>
    /// 基础暴击伤害
    /// &lt;float&gt;
    /// </summary>
    public const int BaseCritValueFieldNumber = 32;
    /// <summary>
    /// Field 32 gives tag 32 &lt;&lt; 3 | 5 = 261. As a varint, 261 &amp; 127 = 5 with the high bit
    /// set gives 133, then 261 &gt;&gt; 7 = 2. So WriteTo writes (133, 2) and MergeFrom matches
    /// 261.
    /// </summary>
    private float baseCritValue_;

    /// <summary>
    /// 暴击成长
    /// &lt;float&gt;
    /// </summary>
    public const int GrowCritValueFieldNumber = 33;
    /// <summary>
    /// Field 33 gives tag 269, written as bytes (141, 2).
    /// </summary>
    private float growCritValue_;

    /// <summary>
    /// 基础格挡
    /// &lt;float&gt;
    /// </summary>
    public const int BaseBlockFieldNumber = 34;
    /// <summary>
    /// Field 34 is a float and gives tag 277.
    /// </summary>
    private float baseBlock_;

    /// <summary>
    /// 格挡成长
    /// &lt;float&gt;
    /// </summary>
    public const int GrowBlockFieldNumber = 35;
    /// <summary>
    /// Field 35 is a float and gives tag 285.
    /// </summary>
    private float growBlock_;

    /// <summary>
    /// 格挡减伤
    /// &lt;float&gt;
    /// </summary>
    public const int BaseBlockValueFieldNumber = 36;
    /// <summary>
    /// Field 36 is a float and gives tag 293.
    /// </summary>
    private float baseBlockValue_;

    /// <summary>
    /// 格挡减伤
    /// &lt;float&gt;
    /// </summary>
    public const int GrowBlockValueFieldNumber = 37;
    /// <summary>
    /// Field 37 is a float and gives tag 301.
    /// </summary>
    private float growBlockValue_;

    /// <summary>
    /// 武将技能
    /// &lt;list&gt;&lt;int&gt;
    /// </summary>
    public const int SkillsFieldNumber = 38;
    /// <summary>
    /// 306 is field 38 &lt;&lt; 3 | 2, the packed tag for skills. On the wire it becomes the bytes
    /// (178, 2), since 306 &amp; 127 = 50, plus 128, followed by 306 &gt;&gt; 7 = 2. The varint tag
    /// 304 is also accepted on read.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_skills_codec
        = pb::FieldCodec.ForInt32(306);
    /// <summary>
    /// Owned by this instance and read-only. Clone and MergeFrom copy or append entries into it
    /// rather than sharing another Hero's list.
    /// </summary>
    private readonly pbc::RepeatedField<int> skills_ = new pbc::RepeatedField<int>();

    /// <summary>
    /// 武将类型
    /// &lt;int&gt;
    /// </summary>
    public const int HeroClassFieldNumber = 39;
    /// <summary>
    /// Field 39 gives tag 312.
    /// </summary>
    private int heroClass_;

    /// <summary>
    /// 初始怒气值
    /// &lt;int&gt;
    /// </summary>
    public const int EnergyFieldNumber = 41;
    /// <summary>
    /// Field 41 gives tag 328. No field here uses number 40, so any tag for field 40 is kept among
    /// the unknown fields.
    /// </summary>
    private int energy_;

    /// <summary>
    /// 奥义技能怒气值
    /// &lt;int&gt;
    /// </summary>
    public const int AtkEnergyFieldNumber = 42;
    /// <summary>
    /// Field 42 gives tag 336.
    /// </summary>
    private int atkEnergy_;

    /// <summary>
    /// 立绘图片
    /// &lt;string&gt;
    /// </summary>
    public const int PicAllFieldNumber = 43;
    /// <summary>
    /// Field 43 is a string and gives tag 346.
    /// </summary>
    private string picAll_ = "";

    /// <summary>
    /// 头图图片
    /// &lt;string&gt;
    /// </summary>
    public const int PicHeadFieldNumber = 44;
    /// <summary>
    /// Field 44 is a string and gives tag 354.
    /// </summary>
    private string picHead_ = "";

    /// <summary>
    /// 动态立绘图片
    /// &lt;string&gt;
    /// </summary>
    public const int PicSpineFieldNumber = 46;
    /// <summary>
    /// Field 46 is a string and gives tag 370. Number 45 is not used, so a tag for it goes to the
    /// unknown fields.
    /// </summary>
    private string picSpine_ = "";

    /// <summary>
    /// 美术武将名
    /// &lt;string&gt; 美术给写的名字枚举
    /// </summary>
    public const int ArtNameFieldNumber = 47;
    /// <summary>
    /// Field 47 is a string and gives tag 378.
    /// </summary>
    private string artName_ = "";

    /// <summary>
    /// 羁绊组
    /// ///&lt;uint&gt;
    /// </summary>
    public const int OverGroupFieldNumber = 48;
    /// <summary>
    /// Field 48 gives tag 384, written as (128, 3). It is a uint handled with WriteUInt32 and
    /// ReadUInt32, so values above int.MaxValue round-trip unchanged.
    /// </summary>
    private uint overGroup_;

    /// <summary>
    /// 卡牌必杀技
    /// &lt;list&gt;&lt;int&gt;
    /// </summary>
    public const int OverSkillFieldNumber = 49;
    /// <summary>
    /// Packed tag for field 49: 49 &lt;&lt; 3 | 2 = 394. The varint form 392 is also read.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_overSkill_codec
        = pb::FieldCodec.ForInt32(394);
    /// <summary>
    /// Read-only list, appended to by MergeFrom and cloned by the copy constructor.
    /// </summary>
    private readonly pbc::RepeatedField<int> overSkill_ = new pbc::RepeatedField<int>();

    /// <summary>
    /// 武将特质
    /// &lt;uint&gt;
    /// </summary>
    public const int HeroTraitFieldNumber = 50;
    /// <summary>
    /// Field 50 is an unsigned varint and gives tag 400, written as (144, 3).
    /// </summary>
    private uint heroTrait_;

    /// <summary>
    /// 武将来源
    /// &lt;list&gt;&lt;int&gt; 获取方式ID
    /// </summary>
    public const int HeroSourceFieldNumber = 51;
    /// <summary>
    /// Packed tag for field 51: 51 &lt;&lt; 3 | 2 = 410. The varint form 408 is also read.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_heroSource_codec
        = pb::FieldCodec.ForInt32(410);
    /// <summary>
    /// Read-only list of ints, handled like the other repeated fields: cloned on copy and appended
    /// on merge.
    /// </summary>
    private readonly pbc::RepeatedField<int> heroSource_ = new pbc::RepeatedField<int>();

    /// <summary>
    /// 传记全职升品组
    /// &lt;int&gt;
    /// </summary>
    public const int BioUpgradeGroupFieldNumber = 52;
    /// <summary>
    /// Field 52 gives tag 416, written as (160, 3) because 416 &amp; 127 = 32, plus 128, and 416
    /// &gt;&gt; 7 = 3. It is the last field in both write and read order.
    /// </summary>
    private int bioUpgradeGroup_;

    /// <summary>
    /// Leaves every field at its initializer: numbers at 0, strings empty, lists empty and unknown
    /// fields null. The parser's factory relies on this blank state before merging input into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Hero() {
    }

    /// <summary>
    /// Builds an independent copy. Value fields and immutable strings are assigned directly, while
    /// each list and the unknown-field set is cloned, so later edits to either instance do not
    /// reach the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Hero(Hero other) : this() {
      id_ = other.id_;
      heroName_ = other.heroName_;
      job_ = other.job_;
      camp_ = other.camp_;
      // Clone gives the copy its own list, so adding a characteristic to one Hero leaves the other
      // unchanged.
      heroCharacteristic_ = other.heroCharacteristic_.Clone();
      rankFrame_ = other.rankFrame_;
      // Copying the string reference is enough because .NET strings are immutable.
      humanModel_ = other.humanModel_;
      boatModel_ = other.boatModel_;
      description_ = other.description_;
      order_ = other.order_;
      visible_ = other.visible_;
      soulItem_ = other.soulItem_;
      star_ = other.star_;
      arm_ = other.arm_;
      baseStr_ = other.baseStr_;
      growStr_ = other.growStr_;
      baseWis_ = other.baseWis_;
      growWis_ = other.growWis_;
      baseLead_ = other.baseLead_;
      growLead_ = other.growLead_;
      baseCommand_ = other.baseCommand_;
      growCommand_ = other.growCommand_;
      baseTroops_ = other.baseTroops_;
      growTroops_ = other.growTroops_;
      baseAtk_ = other.baseAtk_;
      growAtk_ = other.growAtk_;
      baseDef_ = other.baseDef_;
      growDef_ = other.growDef_;
      baseCrit_ = other.baseCrit_;
      growCrit_ = other.growCrit_;
      baseCritValue_ = other.baseCritValue_;
      growCritValue_ = other.growCritValue_;
      baseBlock_ = other.baseBlock_;
      growBlock_ = other.growBlock_;
      baseBlockValue_ = other.baseBlockValue_;
      growBlockValue_ = other.growBlockValue_;
      // Cloned for the same reason as heroCharacteristic_; assigning the reference would make both
      // heroes share one skill list.
      skills_ = other.skills_.Clone();
      heroClass_ = other.heroClass_;
      energy_ = other.energy_;
      atkEnergy_ = other.atkEnergy_;
      picAll_ = other.picAll_;
      picHead_ = other.picHead_;
      picSpine_ = other.picSpine_;
      artName_ = other.artName_;
      overGroup_ = other.overGroup_;
      overSkill_ = other.overSkill_.Clone();
      heroTrait_ = other.heroTrait_;
      heroSource_ = other.heroSource_.Clone();
      bioUpgradeGroup_ = other.bioUpgradeGroup_;
      // Copies the unread tags too, so the clone writes the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Explicit IDeepCloneable implementation, reachable only through that interface. It reuses the
    /// copy constructor, so it needs no list of its own.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    Hero pb::IDeepCloneable<Hero>.Clone() {
      return new Hero(this);
    }

    /// <summary>
    /// 武将id
    ///&lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Id {
      get { return id_; }
      // Stores any value without a check. Setting 0 makes the field count as unset: it is dropped
      // by WriteTo and CalculateSize and skipped when this Hero is merged into another.
      set {
        id_ = value;
      }
    }

    /// <summary>
    /// 武将名
    /// ///&lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int HeroName {
      get { return heroName_; }
      set {
        heroName_ = value;
      }
    }

    /// <summary>
    /// 职业
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Job {
      get { return job_; }
      set {
        job_ = value;
      }
    }

    /// <summary>
    /// 阵营
    /// ///&lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Camp {
      get { return camp_; }
      set {
        camp_ = value;
      }
    }

    /// <summary>
    /// 特性
    /// &lt;list&gt;&lt;int&gt;]
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> HeroCharacteristic {
      // Getter only. Callers add or remove entries on the returned list and cannot replace it or
      // set it to null.
      get { return heroCharacteristic_; }
    }

    /// <summary>
    /// 稀有度
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int RankFrame {
      get { return rankFrame_; }
      set {
        rankFrame_ = value;
      }
    }

    /// <summary>
    /// 3D模型
    /// &lt;string&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string HumanModel {
      get { return humanModel_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. Assign the empty string to clear the
        // field, which then counts as unset.
        humanModel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// 战船模型
    /// &lt;string&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string BoatModel {
      get { return boatModel_; }
      set {
        // Same null rule as HumanModel: null throws, and the empty string means unset.
        boatModel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// 武将描述
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Description {
      get { return description_; }
      set {
        description_ = value;
      }
    }

    /// <summary>
    /// 排序
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Order {
      get { return order_; }
      set {
        order_ = value;
      }
    }

    /// <summary>
    /// 展示武将
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Visible {
      get { return visible_; }
      set {
        visible_ = value;
      }
    }

    /// <summary>
    /// 武将魂
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int SoulItem {
      get { return soulItem_; }
      set {
        soulItem_ = value;
      }
    }

    /// <summary>
    /// 星级
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Star {
      get { return star_; }
      set {
        star_ = value;
      }
    }

    /// <summary>
    /// 兵器
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Arm {
      get { return arm_; }
      set {
        arm_ = value;
      }
    }

    /// <summary>
    /// 基础武力
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int BaseStr {
      get { return baseStr_; }
      set {
        baseStr_ = value;
      }
    }

    /// <summary>
    /// 武力成长
    /// &lt;float&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float GrowStr {
      // Takes NaN and infinities unchanged. Because they differ from 0F they are written out, and
      // NaN still equals NaN in Equals since that comparison is bitwise.
      get { return growStr_; }
      set {
        growStr_ = value;
      }
    }

    /// <summary>
    /// 基础智力
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int BaseWis {
      get { return baseWis_; }
      set {
        baseWis_ = value;
      }
    }

    /// <summary>
    /// 智力成长
    /// &lt;float&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float GrowWis {
      get { return growWis_; }
      set {
        growWis_ = value;
      }
    }

    /// <summary>
    /// 基础统率
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int BaseLead {
      get { return baseLead_; }
      set {
        baseLead_ = value;
      }
    }

    /// <summary>
    /// 统率成长
    /// &lt;float&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float GrowLead {
      get { return growLead_; }
      set {
        growLead_ = value;
      }
    }

    /// <summary>
    /// 基础指挥
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int BaseCommand {
      get { return baseCommand_; }
      set {
        baseCommand_ = value;
      }
    }

    /// <summary>
    /// 指挥成长
    /// &lt;float&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float GrowCommand {
      get { return growCommand_; }
      set {
        growCommand_ = value;
      }
    }

    /// <summary>
    /// 基础兵力上限
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int BaseTroops {
      get { return baseTroops_; }
      set {
        baseTroops_ = value;
      }
    }

    /// <summary>
    /// 兵力成长
    /// &lt;float&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float GrowTroops {
      get { return growTroops_; }
      set {
        growTroops_ = value;
      }
    }

    /// <summary>
    /// 基础攻击
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int BaseAtk {
      get { return baseAtk_; }
      set {
        baseAtk_ = value;
      }
    }

    /// <summary>
    /// 攻击成长
    /// &lt;float&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float GrowAtk {
      get { return growAtk_; }
      set {
        growAtk_ = value;
      }
    }

    /// <summary>
    /// 基础防御
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int BaseDef {
      get { return baseDef_; }
      set {
        baseDef_ = value;
      }
    }

    /// <summary>
    /// 防御成长
    /// &lt;float&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float GrowDef {
      get { return growDef_; }
      set {
        growDef_ = value;
      }
    }

    /// <summary>
    /// 基础暴击
    /// &lt;float&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float BaseCrit {
      get { return baseCrit_; }
      set {
        baseCrit_ = value;
      }
    }

    /// <summary>
    /// 暴击成长
    /// &lt;float&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float GrowCrit {
      get { return growCrit_; }
      set {
        growCrit_ = value;
      }
    }

    /// <summary>
    /// 基础暴击伤害
    /// &lt;float&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float BaseCritValue {
      get { return baseCritValue_; }
      set {
        baseCritValue_ = value;
      }
    }

    /// <summary>
    /// 暴击成长
    /// &lt;float&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float GrowCritValue {
      get { return growCritValue_; }
      set {
        growCritValue_ = value;
      }
    }

    /// <summary>
    /// 基础格挡
    /// &lt;float&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float BaseBlock {
      get { return baseBlock_; }
      set {
        baseBlock_ = value;
      }
    }

    /// <summary>
    /// 格挡成长
    /// &lt;float&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float GrowBlock {
      get { return growBlock_; }
      set {
        growBlock_ = value;
      }
    }

    /// <summary>
    /// 格挡减伤
    /// &lt;float&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float BaseBlockValue {
      get { return baseBlockValue_; }
      set {
        baseBlockValue_ = value;
      }
    }

    /// <summary>
    /// 格挡减伤
    /// &lt;float&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float GrowBlockValue {
      get { return growBlockValue_; }
      set {
        growBlockValue_ = value;
      }
    }

    /// <summary>
    /// 武将技能
    /// &lt;list&gt;&lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> Skills {
      // No setter. Skill ids are added or removed on this list in place.
      get { return skills_; }
    }

    /// <summary>
    /// 武将类型
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int HeroClass {
      get { return heroClass_; }
      set {
        heroClass_ = value;
      }
    }

    /// <summary>
    /// 初始怒气值
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Energy {
      get { return energy_; }
      set {
        energy_ = value;
      }
    }

    /// <summary>
    /// 奥义技能怒气值
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int AtkEnergy {
      get { return atkEnergy_; }
      set {
        atkEnergy_ = value;
      }
    }

    /// <summary>
    /// 立绘图片
    /// &lt;string&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PicAll {
      get { return picAll_; }
      set {
        // Rejects null like the other string properties, so PicAll.Length is always safe to read.
        picAll_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// 头图图片
    /// &lt;string&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PicHead {
      get { return picHead_; }
      set {
        picHead_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// 动态立绘图片
    /// &lt;string&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PicSpine {
      get { return picSpine_; }
      set {
        picSpine_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// 美术武将名
    /// &lt;string&gt; 美术给写的名字枚举
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ArtName {
      get { return artName_; }
      set {
        artName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// 羁绊组
    /// ///&lt;uint&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint OverGroup {
      // Any uint is accepted; 0 means unset and is left out on write.
      get { return overGroup_; }
      set {
        overGroup_ = value;
      }
    }

    /// <summary>
    /// 卡牌必杀技
    /// &lt;list&gt;&lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> OverSkill {
      // Read-only access to the list. Merges append to it, so repeated merges can hold the same id
      // more than once.
      get { return overSkill_; }
    }

    /// <summary>
    /// 武将特质
    /// &lt;uint&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint HeroTrait {
      get { return heroTrait_; }
      set {
        heroTrait_ = value;
      }
    }

    /// <summary>
    /// 武将来源
    /// &lt;list&gt;&lt;int&gt; 获取方式ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> HeroSource {
      // Same list rules as the other repeated fields: mutate in place, never replace.
      get { return heroSource_; }
    }

    /// <summary>
    /// 传记全职升品组
    /// &lt;int&gt;
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int BioUpgradeGroup {
      get { return bioUpgradeGroup_; }
      // Plain store. As with the other ints, 0 here is indistinguishable from never set once
      // written and read back.
      set {
        bioUpgradeGroup_ = value;
      }
    }

    /// <summary>
    /// Delegates to the other object's IEquatable&lt;Hero&gt;.Equals, passing this. Anything that
    /// does not implement that interface, including null, compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      global::System.IEquatable<Hero> equatable = other as global::System.IEquatable<Hero>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    bool global::System.IEquatable<Hero>.Equals(Hero other) {
      // A null argument is simply unequal, not an error.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing an instance with itself returns at once, without walking the fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (HeroName != other.HeroName) return false;
      if (Job != other.Job) return false;
      if (Camp != other.Camp) return false;
      // List equality checks count and each element in order, so [1, 2] and [2, 1] are different.
      if(!heroCharacteristic_.Equals(other.heroCharacteristic_)) return false;
      if (RankFrame != other.RankFrame) return false;
      // C# string != compares characters ordinally, not references, so two separately built "abc"
      // strings are equal.
      if (HumanModel != other.HumanModel) return false;
      if (BoatModel != other.BoatModel) return false;
      if (Description != other.Description) return false;
      if (Order != other.Order) return false;
      if (Visible != other.Visible) return false;
      if (SoulItem != other.SoulItem) return false;
      if (Star != other.Star) return false;
      if (Arm != other.Arm) return false;
      if (BaseStr != other.BaseStr) return false;
      // Floats use the bitwise comparer rather than ==. NaN with the same bit pattern is equal to
      // itself, and 0F and -0F are told apart.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(GrowStr, other.GrowStr)) return false;
      if (BaseWis != other.BaseWis) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(GrowWis, other.GrowWis)) return false;
      if (BaseLead != other.BaseLead) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(GrowLead, other.GrowLead)) return false;
      if (BaseCommand != other.BaseCommand) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(GrowCommand, other.GrowCommand)) return false;
      if (BaseTroops != other.BaseTroops) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(GrowTroops, other.GrowTroops)) return false;
      if (BaseAtk != other.BaseAtk) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(GrowAtk, other.GrowAtk)) return false;
      if (BaseDef != other.BaseDef) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(GrowDef, other.GrowDef)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(BaseCrit, other.BaseCrit)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(GrowCrit, other.GrowCrit)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(BaseCritValue, other.BaseCritValue)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(GrowCritValue, other.GrowCritValue)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(BaseBlock, other.BaseBlock)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(GrowBlock, other.GrowBlock)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(BaseBlockValue, other.BaseBlockValue)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(GrowBlockValue, other.GrowBlockValue)) return false;
      if(!skills_.Equals(other.skills_)) return false;
      if (HeroClass != other.HeroClass) return false;
      if (Energy != other.Energy) return false;
      if (AtkEnergy != other.AtkEnergy) return false;
      if (PicAll != other.PicAll) return false;
      if (PicHead != other.PicHead) return false;
      if (PicSpine != other.PicSpine) return false;
      if (ArtName != other.ArtName) return false;
      if (OverGroup != other.OverGroup) return false;
      if(!overSkill_.Equals(other.overSkill_)) return false;
      if (HeroTrait != other.HeroTrait) return false;
      if(!heroSource_.Equals(other.heroSource_)) return false;
      if (BioUpgradeGroup != other.BioUpgradeGroup) return false;
      // object.Equals treats two null sets as equal and otherwise calls the set's own Equals, so
      // unread tags take part in equality.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default scalar or string, plus every list. The
    /// skip rules mirror WriteTo, so fields at their defaults add nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Int32 hashes to its own value, and XOR lets equal values in different fields cancel. With
      // only Id = 5 and Job = 5 set, both XOR in 5 and the hash stays 1, the same as a blank Hero;
      // Equals still tells them apart.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (HeroName != 0) hash ^= HeroName.GetHashCode();
      if (Job != 0) hash ^= Job.GetHashCode();
      if (Camp != 0) hash ^= Camp.GetHashCode();
      // Lists are hashed whatever their length, with no emptiness test like the one used for
      // scalars.
      hash ^= heroCharacteristic_.GetHashCode();
      if (RankFrame != 0) hash ^= RankFrame.GetHashCode();
      if (HumanModel.Length != 0) hash ^= HumanModel.GetHashCode();
      if (BoatModel.Length != 0) hash ^= BoatModel.GetHashCode();
      if (Description != 0) hash ^= Description.GetHashCode();
      if (Order != 0) hash ^= Order.GetHashCode();
      if (Visible != 0) hash ^= Visible.GetHashCode();
      if (SoulItem != 0) hash ^= SoulItem.GetHashCode();
      if (Star != 0) hash ^= Star.GetHashCode();
      if (Arm != 0) hash ^= Arm.GetHashCode();
      if (BaseStr != 0) hash ^= BaseStr.GetHashCode();
      // Floats are hashed by the same bitwise comparer used in Equals, so two floats that compare
      // equal also hash alike.
      if (GrowStr != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(GrowStr);
      if (BaseWis != 0) hash ^= BaseWis.GetHashCode();
      if (GrowWis != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(GrowWis);
      if (BaseLead != 0) hash ^= BaseLead.GetHashCode();
      if (GrowLead != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(GrowLead);
      if (BaseCommand != 0) hash ^= BaseCommand.GetHashCode();
      if (GrowCommand != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(GrowCommand);
      if (BaseTroops != 0) hash ^= BaseTroops.GetHashCode();
      if (GrowTroops != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(GrowTroops);
      if (BaseAtk != 0) hash ^= BaseAtk.GetHashCode();
      if (GrowAtk != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(GrowAtk);
      if (BaseDef != 0) hash ^= BaseDef.GetHashCode();
      if (GrowDef != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(GrowDef);
      if (BaseCrit != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(BaseCrit);
      if (GrowCrit != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(GrowCrit);
      if (BaseCritValue != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(BaseCritValue);
      if (GrowCritValue != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(GrowCritValue);
      if (BaseBlock != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(BaseBlock);
      if (GrowBlock != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(GrowBlock);
      if (BaseBlockValue != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(BaseBlockValue);
      if (GrowBlockValue != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(GrowBlockValue);
      hash ^= skills_.GetHashCode();
      if (HeroClass != 0) hash ^= HeroClass.GetHashCode();
      if (Energy != 0) hash ^= Energy.GetHashCode();
      if (AtkEnergy != 0) hash ^= AtkEnergy.GetHashCode();
      if (PicAll.Length != 0) hash ^= PicAll.GetHashCode();
      if (PicHead.Length != 0) hash ^= PicHead.GetHashCode();
      if (PicSpine.Length != 0) hash ^= PicSpine.GetHashCode();
      if (ArtName.Length != 0) hash ^= ArtName.GetHashCode();
      if (OverGroup != 0) hash ^= OverGroup.GetHashCode();
      hash ^= overSkill_.GetHashCode();
      if (HeroTrait != 0) hash ^= HeroTrait.GetHashCode();
      hash ^= heroSource_.GetHashCode();
      if (BioUpgradeGroup != 0) hash ^= BioUpgradeGroup.GetHashCode();
      // The unknown-field set only contributes once some unread tag has been stored.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Produces JSON through the library's diagnostic formatter, meant for logs and debugging
    /// rather than for parsing back.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as tag bytes then value, skipping
    /// scalars at 0, 0F or the empty string. Lists write themselves through their codecs. The byte
    /// count must equal CalculateSize, which is used to size the output before this runs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      // Zero is the proto3 default and is left off the wire. A reader therefore sees 0 whether Id
      // was set to 0 or never set.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (HeroName != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(HeroName);
      }
      if (Job != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Job);
      }
      if (Camp != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Camp);
      }
      // Emits one length-delimited block under tag 42 holding all entries as varints; an empty
      // list writes nothing. For [3, 300] the bytes are 42, 3 (the payload length), 3, 172, 2.
      heroCharacteristic_.WriteTo(output, _repeated_heroCharacteristic_codec);
      if (RankFrame != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RankFrame);
      }
      if (HumanModel.Length != 0) {
        // 66 is field 8 with wire type 2. WriteString puts the UTF-8 byte length, as a varint, in
        // front of the text.
        output.WriteRawTag(66);
        output.WriteString(HumanModel);
      }
      if (BoatModel.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(BoatModel);
      }
      if (Description != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Description);
      }
      if (Order != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Order);
      }
      if (Visible != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Visible);
      }
      if (SoulItem != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(SoulItem);
      }
      if (Star != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Star);
      }
      if (Arm != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(Arm);
      }
      if (BaseStr != 0) {
        // The two-byte tag for field 16 is (128, 1), matching the decoded 128 in the read switch.
        output.WriteRawTag(128, 1);
        output.WriteInt32(BaseStr);
      }
      if (GrowStr != 0F) {
        // Floats follow their tag as 4 little-endian bytes, regardless of their value.
        output.WriteRawTag(141, 1);
        output.WriteFloat(GrowStr);
      }
      if (BaseWis != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(BaseWis);
      }
      if (GrowWis != 0F) {
        output.WriteRawTag(157, 1);
        output.WriteFloat(GrowWis);
      }
      if (BaseLead != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(BaseLead);
      }
      if (GrowLead != 0F) {
        output.WriteRawTag(173, 1);
        output.WriteFloat(GrowLead);
      }
      if (BaseCommand != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(BaseCommand);
      }
      if (GrowCommand != 0F) {
        output.WriteRawTag(189, 1);
        output.WriteFloat(GrowCommand);
      }
      if (BaseTroops != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(BaseTroops);
      }
      if (GrowTroops != 0F) {
        output.WriteRawTag(205, 1);
        output.WriteFloat(GrowTroops);
      }
      if (BaseAtk != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(BaseAtk);
      }
      if (GrowAtk != 0F) {
        output.WriteRawTag(221, 1);
        output.WriteFloat(GrowAtk);
      }
      if (BaseDef != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(BaseDef);
      }
      if (GrowDef != 0F) {
        output.WriteRawTag(237, 1);
        output.WriteFloat(GrowDef);
      }
      if (BaseCrit != 0F) {
        output.WriteRawTag(245, 1);
        output.WriteFloat(BaseCrit);
      }
      if (GrowCrit != 0F) {
        output.WriteRawTag(253, 1);
        output.WriteFloat(GrowCrit);
      }
      if (BaseCritValue != 0F) {
        // Field 32 is the first whose tag needs a second byte of 2: (133, 2) decodes to 261.
        output.WriteRawTag(133, 2);
        output.WriteFloat(BaseCritValue);
      }
      if (GrowCritValue != 0F) {
        output.WriteRawTag(141, 2);
        output.WriteFloat(GrowCritValue);
      }
      if (BaseBlock != 0F) {
        output.WriteRawTag(149, 2);
        output.WriteFloat(BaseBlock);
      }
      if (GrowBlock != 0F) {
        output.WriteRawTag(157, 2);
        output.WriteFloat(GrowBlock);
      }
      if (BaseBlockValue != 0F) {
        output.WriteRawTag(165, 2);
        output.WriteFloat(BaseBlockValue);
      }
      if (GrowBlockValue != 0F) {
        output.WriteRawTag(173, 2);
        output.WriteFloat(GrowBlockValue);
      }
      // Packed block under tag 306 for the skill ids; it is omitted when the list is empty.
      skills_.WriteTo(output, _repeated_skills_codec);
      if (HeroClass != 0) {
        output.WriteRawTag(184, 2);
        output.WriteInt32(HeroClass);
      }
      if (Energy != 0) {
        output.WriteRawTag(200, 2);
        output.WriteInt32(Energy);
      }
      if (AtkEnergy != 0) {
        output.WriteRawTag(208, 2);
        output.WriteInt32(AtkEnergy);
      }
      if (PicAll.Length != 0) {
        output.WriteRawTag(218, 2);
        output.WriteString(PicAll);
      }
      if (PicHead.Length != 0) {
        output.WriteRawTag(226, 2);
        output.WriteString(PicHead);
      }
      if (PicSpine.Length != 0) {
        output.WriteRawTag(242, 2);
        output.WriteString(PicSpine);
      }
      if (ArtName.Length != 0) {
        output.WriteRawTag(250, 2);
        output.WriteString(ArtName);
      }
      if (OverGroup != 0) {
        // (128, 3) decodes to 384 = 48 << 3, the varint tag for field 48.
        output.WriteRawTag(128, 3);
        output.WriteUInt32(OverGroup);
      }
      overSkill_.WriteTo(output, _repeated_overSkill_codec);
      if (HeroTrait != 0) {
        output.WriteRawTag(144, 3);
        output.WriteUInt32(HeroTrait);
      }
      heroSource_.WriteTo(output, _repeated_heroSource_codec);
      if (BioUpgradeGroup != 0) {
        output.WriteRawTag(160, 3);
        output.WriteInt32(BioUpgradeGroup);
      }
      // Unknown fields are appended after all known ones, even if they came earlier in the input,
      // so byte order can differ from the original while the content is preserved.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Predicts exactly how many bytes WriteTo will produce, using the same skip tests. Any change
    /// to one of the two must be mirrored in the other, or the written output will not match the
    /// size that was reserved.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    int pb::IMessage.CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // One tag byte plus the varint length of the value. Id 1 costs 1 + 1 = 2 bytes, Id 300
        // costs 1 + 2 = 3, and a negative Id costs 1 + 10 because int32 varints are sign-extended
        // to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (HeroName != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroName);
      }
      if (Job != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Job);
      }
      if (Camp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp);
      }
      // Counts the tag, the length prefix and the payload of the packed block, or 0 for an empty
      // list.
      size += heroCharacteristic_.CalculateSize(_repeated_heroCharacteristic_codec);
      if (RankFrame != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankFrame);
      }
      if (HumanModel.Length != 0) {
        // ComputeStringSize already includes the length prefix, so "abc" adds 1 + (1 + 3) = 5
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HumanModel);
      }
      if (BoatModel.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BoatModel);
      }
      if (Description != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Description);
      }
      if (Order != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Order);
      }
      if (Visible != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Visible);
      }
      if (SoulItem != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoulItem);
      }
      if (Star != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star);
      }
      if (Arm != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Arm);
      }
      if (BaseStr != 0) {
        // Fields 16 and above need 2 tag bytes, hence 2 instead of 1.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BaseStr);
      }
      if (GrowStr != 0F) {
        // A non-zero float always costs 2 tag bytes plus 4 value bytes, 6 in all.
        size += 2 + 4;
      }
      if (BaseWis != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BaseWis);
      }
      if (GrowWis != 0F) {
        size += 2 + 4;
      }
      if (BaseLead != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BaseLead);
      }
      if (GrowLead != 0F) {
        size += 2 + 4;
      }
      if (BaseCommand != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BaseCommand);
      }
      if (GrowCommand != 0F) {
        size += 2 + 4;
      }
      if (BaseTroops != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BaseTroops);
      }
      if (GrowTroops != 0F) {
        size += 2 + 4;
      }
      if (BaseAtk != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BaseAtk);
      }
      if (GrowAtk != 0F) {
        size += 2 + 4;
      }
      if (BaseDef != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BaseDef);
      }
      if (GrowDef != 0F) {
        size += 2 + 4;
      }
      if (BaseCrit != 0F) {
        size += 2 + 4;
      }
      if (GrowCrit != 0F) {
        size += 2 + 4;
      }
      if (BaseCritValue != 0F) {
        size += 2 + 4;
      }
      if (GrowCritValue != 0F) {
        size += 2 + 4;
      }
      if (BaseBlock != 0F) {
        size += 2 + 4;
      }
      if (GrowBlock != 0F) {
        size += 2 + 4;
      }
      if (BaseBlockValue != 0F) {
        size += 2 + 4;
      }
      if (GrowBlockValue != 0F) {
        size += 2 + 4;
      }
      size += skills_.CalculateSize(_repeated_skills_codec);
      if (HeroClass != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HeroClass);
      }
      if (Energy != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Energy);
      }
      if (AtkEnergy != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(AtkEnergy);
      }
      if (PicAll.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PicAll);
      }
      if (PicHead.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PicHead);
      }
      if (PicSpine.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PicSpine);
      }
      if (ArtName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ArtName);
      }
      if (OverGroup != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(OverGroup);
      }
      size += overSkill_.CalculateSize(_repeated_overSkill_codec);
      if (HeroTrait != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(HeroTrait);
      }
      size += heroSource_.CalculateSize(_repeated_heroSource_codec);
      if (BioUpgradeGroup != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BioUpgradeGroup);
      }
      // Unread tags are written back in WriteTo, so their size must be counted here as well.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overlays another Hero onto this one. A scalar or string replaces ours only where the other's
    /// value is non-default, lists are appended and unknown fields are merged, so a merge can set a
    /// field but cannot clear it back to 0 or the empty string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage<Hero>.MergeFrom(Hero other) {
      // A null source leaves this instance unchanged rather than throwing.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.HeroName != 0) {
        HeroName = other.HeroName;
      }
      if (other.Job != 0) {
        Job = other.Job;
      }
      if (other.Camp != 0) {
        Camp = other.Camp;
      }
      // Appends rather than replaces, so merging [3] into [1, 2] gives [1, 2, 3].
      heroCharacteristic_.Add(other.heroCharacteristic_);
      if (other.RankFrame != 0) {
        RankFrame = other.RankFrame;
      }
      if (other.HumanModel.Length != 0) {
        // Goes through the property setter, so the null check still runs, although the source
        // string is never null.
        HumanModel = other.HumanModel;
      }
      if (other.BoatModel.Length != 0) {
        BoatModel = other.BoatModel;
      }
      if (other.Description != 0) {
        Description = other.Description;
      }
      if (other.Order != 0) {
        Order = other.Order;
      }
      if (other.Visible != 0) {
        Visible = other.Visible;
      }
      if (other.SoulItem != 0) {
        SoulItem = other.SoulItem;
      }
      if (other.Star != 0) {
        Star = other.Star;
      }
      if (other.Arm != 0) {
        Arm = other.Arm;
      }
      if (other.BaseStr != 0) {
        BaseStr = other.BaseStr;
      }
      // The test uses float equality, so a source value of -0F compares equal to 0F and is not
      // copied.
      if (other.GrowStr != 0F) {
        GrowStr = other.GrowStr;
      }
      if (other.BaseWis != 0) {
        BaseWis = other.BaseWis;
      }
      if (other.GrowWis != 0F) {
        GrowWis = other.GrowWis;
      }
      if (other.BaseLead != 0) {
        BaseLead = other.BaseLead;
      }
      if (other.GrowLead != 0F) {
        GrowLead = other.GrowLead;
      }
      if (other.BaseCommand != 0) {
        BaseCommand = other.BaseCommand;
      }
      if (other.GrowCommand != 0F) {
        GrowCommand = other.GrowCommand;
      }
      if (other.BaseTroops != 0) {
        BaseTroops = other.BaseTroops;
      }
      if (other.GrowTroops != 0F) {
        GrowTroops = other.GrowTroops;
      }
      if (other.BaseAtk != 0) {
        BaseAtk = other.BaseAtk;
      }
      if (other.GrowAtk != 0F) {
        GrowAtk = other.GrowAtk;
      }
      if (other.BaseDef != 0) {
        BaseDef = other.BaseDef;
      }
      if (other.GrowDef != 0F) {
        GrowDef = other.GrowDef;
      }
      if (other.BaseCrit != 0F) {
        BaseCrit = other.BaseCrit;
      }
      if (other.GrowCrit != 0F) {
        GrowCrit = other.GrowCrit;
      }
      if (other.BaseCritValue != 0F) {
        BaseCritValue = other.BaseCritValue;
      }
      if (other.GrowCritValue != 0F) {
        GrowCritValue = other.GrowCritValue;
      }
      if (other.BaseBlock != 0F) {
        BaseBlock = other.BaseBlock;
      }
      if (other.GrowBlock != 0F) {
        GrowBlock = other.GrowBlock;
      }
      if (other.BaseBlockValue != 0F) {
        BaseBlockValue = other.BaseBlockValue;
      }
      if (other.GrowBlockValue != 0F) {
        GrowBlockValue = other.GrowBlockValue;
      }
      skills_.Add(other.skills_);
      if (other.HeroClass != 0) {
        HeroClass = other.HeroClass;
      }
      if (other.Energy != 0) {
        Energy = other.Energy;
      }
      if (other.AtkEnergy != 0) {
        AtkEnergy = other.AtkEnergy;
      }
      if (other.PicAll.Length != 0) {
        PicAll = other.PicAll;
      }
      if (other.PicHead.Length != 0) {
        PicHead = other.PicHead;
      }
      if (other.PicSpine.Length != 0) {
        PicSpine = other.PicSpine;
      }
      if (other.ArtName.Length != 0) {
        ArtName = other.ArtName;
      }
      if (other.OverGroup != 0) {
        OverGroup = other.OverGroup;
      }
      overSkill_.Add(other.overSkill_);
      if (other.HeroTrait != 0) {
        HeroTrait = other.HeroTrait;
      }
      heroSource_.Add(other.heroSource_);
      if (other.BioUpgradeGroup != 0) {
        BioUpgradeGroup = other.BioUpgradeGroup;
      }
      // Combines both sets of unread tags, so none is lost when messages are merged.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tag after tag and dispatches on the full tag, which combines field number and wire
    /// type. Scalars are assigned, so a field that appears twice keeps its last value, while lists
    /// accumulate every occurrence.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // A tag with no case, such as fields 7, 40 or 45, or a known field arriving with an
            // unexpected wire type, is stored whole in _unknownFields so WriteTo can emit it
            // again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            HeroName = input.ReadInt32();
            break;
          }
          case 24: {
            Job = input.ReadInt32();
            break;
          }
          case 32: {
            Camp = input.ReadInt32();
            break;
          }
          // Both encodings of field 5 are read: 42 for a packed block and 40 for a single varint
          // entry. AddEntriesFrom picks the reading mode from the tag.
          case 42:
          case 40: {
            heroCharacteristic_.AddEntriesFrom(input, _repeated_heroCharacteristic_codec);
            break;
          }
          case 48: {
            RankFrame = input.ReadInt32();
            break;
          }
          case 66: {
            HumanModel = input.ReadString();
            break;
          }
          case 74: {
            BoatModel = input.ReadString();
            break;
          }
          case 80: {
            Description = input.ReadInt32();
            break;
          }
          case 88: {
            Order = input.ReadInt32();
            break;
          }
          case 96: {
            Visible = input.ReadInt32();
            break;
          }
          case 104: {
            SoulItem = input.ReadInt32();
            break;
          }
          case 112: {
            Star = input.ReadInt32();
            break;
          }
          case 120: {
            Arm = input.ReadInt32();
            break;
          }
          // 128 is the decoded form of the two tag bytes (128, 1) that WriteTo emits for field 16.
          case 128: {
            BaseStr = input.ReadInt32();
            break;
          }
          // 141 is field 17 with fixed 32-bit wire type 5, so ReadFloat consumes exactly 4 bytes.
          case 141: {
            GrowStr = input.ReadFloat();
            break;
          }
          case 144: {
            BaseWis = input.ReadInt32();
            break;
          }
          case 157: {
            GrowWis = input.ReadFloat();
            break;
          }
          case 160: {
            BaseLead = input.ReadInt32();
            break;
          }
          case 173: {
            GrowLead = input.ReadFloat();
            break;
          }
          case 176: {
            BaseCommand = input.ReadInt32();
            break;
          }
          case 189: {
            GrowCommand = input.ReadFloat();
            break;
          }
          case 192: {
            BaseTroops = input.ReadInt32();
            break;
          }
          case 205: {
            GrowTroops = input.ReadFloat();
            break;
          }
          case 208: {
            BaseAtk = input.ReadInt32();
            break;
          }
          case 221: {
            GrowAtk = input.ReadFloat();
            break;
          }
          case 224: {
            BaseDef = input.ReadInt32();
            break;
          }
          case 237: {
            GrowDef = input.ReadFloat();
            break;
          }
          case 245: {
            BaseCrit = input.ReadFloat();
            break;
          }
          case 253: {
            GrowCrit = input.ReadFloat();
            break;
          }
          // 261 is the decoded value of the bytes (133, 2) that WriteTo uses for field 32.
          case 261: {
            BaseCritValue = input.ReadFloat();
            break;
          }
          case 269: {
            GrowCritValue = input.ReadFloat();
            break;
          }
          case 277: {
            BaseBlock = input.ReadFloat();
            break;
          }
          case 285: {
            GrowBlock = input.ReadFloat();
            break;
          }
          case 293: {
            BaseBlockValue = input.ReadFloat();
            break;
          }
          case 301: {
            GrowBlockValue = input.ReadFloat();
            break;
          }
          // Packed (306) and single-entry (304) forms of field 38 both feed the same skill list.
          case 306:
          case 304: {
            skills_.AddEntriesFrom(input, _repeated_skills_codec);
            break;
          }
          case 312: {
            HeroClass = input.ReadInt32();
            break;
          }
          case 328: {
            Energy = input.ReadInt32();
            break;
          }
          case 336: {
            AtkEnergy = input.ReadInt32();
            break;
          }
          case 346: {
            PicAll = input.ReadString();
            break;
          }
          case 354: {
            PicHead = input.ReadString();
            break;
          }
          case 370: {
            PicSpine = input.ReadString();
            break;
          }
          case 378: {
            ArtName = input.ReadString();
            break;
          }
          // Read as unsigned, matching WriteUInt32 on the write side.
          case 384: {
            OverGroup = input.ReadUInt32();
            break;
          }
          // Field 49 in packed (394) or single-entry (392) form, appended to the existing list.
          case 394:
          case 392: {
            overSkill_.AddEntriesFrom(input, _repeated_overSkill_codec);
            break;
          }
          case 400: {
            HeroTrait = input.ReadUInt32();
            break;
          }
          // Field 51 in packed (410) or single-entry (408) form.
          case 410:
          case 408: {
            heroSource_.AddEntriesFrom(input, _repeated_heroSource_codec);
            break;
          }
          // 416 is field 52 as a varint, the last known case; anything after it in the input still
          // goes through the same loop.
          case 416: {
            BioUpgradeGroup = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}
