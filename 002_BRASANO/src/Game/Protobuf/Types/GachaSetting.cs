/*
 * Holds one gacha's configuration as a protobuf message. It carries scalar settings (ids, image
 * paths, flags, primary and secondary draw costs, display order), an optional end Timestamp, and
 * parallel repeated lists describing draw items and step rewards. Data comes in through Parser or
 * MergeFrom(CodedInputStream), which dispatch on wire tags, and goes out through WriteTo, whose
 * byte count CalculateSize must match field for field. The copy constructor, Equals and
 * GetHashCode each cover every stored field plus the unknown-field set, so unrecognised tags
 * survive a read-then-write round trip. A few computed properties derive values such as the
 * background path, bonus-step presence, end-time presence and unlimited free draws, and
 * GetBonusStepList pairs the step lists by index into GachaDrawBonusStep objects.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>
  /// Sealed message type implementing IMessage&lt;GachaSetting&gt;. It has no locking, so one
  /// instance should not be mutated and read from several threads at once.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class GachaSetting : pb::IMessage<GachaSetting>
  {
    /// <summary>
    /// The shared parser builds a fresh empty GachaSetting for each parse and then fills it through
    /// MergeFrom(CodedInputStream), so parsed instances never share state.
    /// </summary>
    private static readonly pb::MessageParser<GachaSetting> _parser = new pb::MessageParser<GachaSetting>(() => new GachaSetting());
    /// <summary>
    /// Stays null until MergeFrom meets a tag that no case handles. It is then kept through
    /// cloning, merging, equality, hashing and writing, so unknown data is passed on rather than
    /// dropped.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<GachaSetting> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type in the M2CGachaReflection file descriptor. If
      // message order in that descriptor changes, this index must change with it.
      get { return global::Game.Protobuf.Types.M2CGachaReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface implementation that forwards to the static Descriptor, so reflection
      // through the IMessage interface sees the same descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GachaSetting() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Scalars and strings are assigned directly, since strings are
    /// immutable. TimeEnd and every RepeatedField are cloned, so editing a list on the copy leaves
    /// the source's list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GachaSetting(GachaSetting other) : this() {
      id_ = other.id_;
      gachaName_ = other.gachaName_;
      imgBanner_ = other.imgBanner_;
      imgTitle_ = other.imgTitle_;
      gachaInfo_ = other.gachaInfo_;
      theme_ = other.theme_;
      firstDraw_ = other.firstDraw_;
      // TimeEnd is optional, so null is carried over as null instead of calling Clone on it.
      timeEnd_ = other.timeEnd_ != null ? other.timeEnd_.Clone() : null;
      hotTag_ = other.hotTag_;
      drawItemType_ = other.drawItemType_.Clone();
      drawItemId_ = other.drawItemId_.Clone();
      drawItemCount_ = other.drawItemCount_.Clone();
      drawItemChance_ = other.drawItemChance_.Clone();
      dailyFreeDraw_ = other.dailyFreeDraw_;
      haveFreeDraw_ = other.haveFreeDraw_;
      primaryCostType_ = other.primaryCostType_;
      primaryCostId_ = other.primaryCostId_;
      primaryCostDraw1_ = other.primaryCostDraw1_;
      primaryCostDraw10_ = other.primaryCostDraw10_;
      secondaryCostType_ = other.secondaryCostType_;
      secondaryCostId_ = other.secondaryCostId_;
      secondaryCostDraw1_ = other.secondaryCostDraw1_;
      secondaryCostDraw10_ = other.secondaryCostDraw10_;
      stepDraws_ = other.stepDraws_.Clone();
      stepRewardType_ = other.stepRewardType_.Clone();
      stepReward_ = other.stepReward_.Clone();
      stepRewardNum_ = other.stepRewardNum_.Clone();
      adHeros_ = other.adHeros_.Clone();
      order_ = other.order_;
      cityRestrict_ = other.cityRestrict_.Clone();
      // Unknown fields are cloned as well, so the copy writes the same bytes as the original for
      // tags this type does not know.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GachaSetting Clone() {
      // Returns a deep copy through the copy constructor. The result compares equal to this
      // instance under Equals.
      return new GachaSetting(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default. A zero Id is not written or sized, and a zero in a merge source
    /// leaves the current value untouched, so merging alone cannot reset it to 0. This holds for
    /// every int and bool scalar in the message.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "GachaName" field.</summary>
    public const int GachaNameFieldNumber = 2;
    private int gachaName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int GachaName {
      get { return gachaName_; }
      set {
        gachaName_ = value;
      }
    }

    /// <summary>Field number for the "img_banner" field.</summary>
    public const int ImgBannerFieldNumber = 3;
    /// <summary>
    /// Starts as an empty string rather than null. Because the setter rejects null, the .Length
    /// checks in WriteTo, CalculateSize, MergeFrom and GetHashCode never meet a null string.
    /// </summary>
    private string imgBanner_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ImgBanner {
      get { return imgBanner_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. Assign "" to clear the banner path.
        imgBanner_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "img_title" field.</summary>
    public const int ImgTitleFieldNumber = 4;
    private string imgTitle_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ImgTitle {
      get { return imgTitle_; }
      set {
        imgTitle_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GachaInfo" field.</summary>
    public const int GachaInfoFieldNumber = 5;
    private int gachaInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int GachaInfo {
      get { return gachaInfo_; }
      set {
        gachaInfo_ = value;
      }
    }

    /// <summary>Field number for the "theme" field.</summary>
    public const int ThemeFieldNumber = 6;
    /// <summary>
    /// Selects the background in BackgroundFileName: true gives the blue asset and false the gold
    /// one.
    /// </summary>
    private bool theme_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Theme {
      get { return theme_; }
      set {
        theme_ = value;
      }
    }

    /// <summary>Field number for the "first_draw" field.</summary>
    public const int FirstDrawFieldNumber = 7;
    private bool firstDraw_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool FirstDraw {
      get { return firstDraw_; }
      set {
        firstDraw_ = value;
      }
    }

    /// <summary>Field number for the "time_end" field.</summary>
    public const int TimeEndFieldNumber = 8;
    /// <summary>
    /// A null reference means the field is absent. Unlike the scalars, any non-null Timestamp is
    /// written and sized, even one whose seconds and nanos are both zero. HaveEndTime further
    /// treats a value equal to DateTime.MaxValue as having no end.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp timeEnd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp TimeEnd {
      get { return timeEnd_; }
      set {
        // The setter accepts null and stores the caller's instance without copying, so later edits
        // to that Timestamp show through this message.
        timeEnd_ = value;
      }
    }

    /// <summary>Field number for the "hot_tag" field.</summary>
    public const int HotTagFieldNumber = 9;
    private bool hotTag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HotTag {
      get { return hotTag_; }
      set {
        hotTag_ = value;
      }
    }

    /// <summary>Field number for the "draw_item_type" field.</summary>
    public const int DrawItemTypeFieldNumber = 10;
    /// <summary>
    /// The codec tag follows the protobuf rule (field number &lt;&lt; 3) | wire type. Here it is
    /// (10 &lt;&lt; 3) | 2 = 82, the length-delimited packed form that WriteTo emits.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_drawItemType_codec
        = pb::FieldCodec.ForInt32(82);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers edit the list in place instead of
    /// replacing it. The same holds for every repeated field below.
    /// </summary>
    private readonly pbc::RepeatedField<int> drawItemType_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> DrawItemType {
      get { return drawItemType_; }
    }

    /// <summary>Field number for the "draw_item_id" field.</summary>
    public const int DrawItemIdFieldNumber = 11;
    private static readonly pb::FieldCodec<int> _repeated_drawItemId_codec
        = pb::FieldCodec.ForInt32(90);
    private readonly pbc::RepeatedField<int> drawItemId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> DrawItemId {
      get { return drawItemId_; }
    }

    /// <summary>Field number for the "draw_item_count" field.</summary>
    public const int DrawItemCountFieldNumber = 12;
    private static readonly pb::FieldCodec<int> _repeated_drawItemCount_codec
        = pb::FieldCodec.ForInt32(98);
    private readonly pbc::RepeatedField<int> drawItemCount_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> DrawItemCount {
      get { return drawItemCount_; }
    }

    /// <summary>Field number for the "draw_item_chance" field.</summary>
    public const int DrawItemChanceFieldNumber = 13;
    /// <summary>
    /// Float entries use tag (13 &lt;&lt; 3) | 2 = 106 when packed. MergeFrom also accepts the
    /// single fixed32 form, (13 &lt;&lt; 3) | 5 = 109.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_drawItemChance_codec
        = pb::FieldCodec.ForFloat(106);
    private readonly pbc::RepeatedField<float> drawItemChance_ = new pbc::RepeatedField<float>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<float> DrawItemChance {
      get { return drawItemChance_; }
    }

    /// <summary>Field number for the "daily_free_draw" field.</summary>
    public const int DailyFreeDrawFieldNumber = 14;
    /// <summary>
    /// Read together with HaveFreeDraw in DailyFreeDrawCountIsNoLimit, where a value of 0 or below
    /// means the daily count is unlimited.
    /// </summary>
    private int dailyFreeDraw_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int DailyFreeDraw {
      get { return dailyFreeDraw_; }
      set {
        dailyFreeDraw_ = value;
      }
    }

    /// <summary>Field number for the "have_free_draw" field.</summary>
    public const int HaveFreeDrawFieldNumber = 15;
    private bool haveFreeDraw_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HaveFreeDraw {
      get { return haveFreeDraw_; }
      set {
        haveFreeDraw_ = value;
      }
    }

    /// <summary>Field number for the "primary_cost_type" field.</summary>
    public const int PrimaryCostTypeFieldNumber = 20;
    /// <summary>
    /// Fields 20 to 27 and 55 have numbers of 16 or more, so their tags need two varint bytes. For
    /// example, (20 &lt;&lt; 3) | 0 = 160 is written as bytes 160, 1. CalculateSize therefore
    /// counts 2 tag bytes for these fields instead of 1.
    /// </summary>
    private int primaryCostType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int PrimaryCostType {
      get { return primaryCostType_; }
      set {
        primaryCostType_ = value;
      }
    }

    /// <summary>Field number for the "primary_cost_id" field.</summary>
    public const int PrimaryCostIdFieldNumber = 21;
    private int primaryCostId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int PrimaryCostId {
      get { return primaryCostId_; }
      set {
        primaryCostId_ = value;
      }
    }

    /// <summary>Field number for the "primary_cost_draw1" field.</summary>
    public const int PrimaryCostDraw1FieldNumber = 22;
    private int primaryCostDraw1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int PrimaryCostDraw1 {
      get { return primaryCostDraw1_; }
      set {
        primaryCostDraw1_ = value;
      }
    }

    /// <summary>Field number for the "primary_cost_draw10" field.</summary>
    public const int PrimaryCostDraw10FieldNumber = 23;
    private int primaryCostDraw10_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int PrimaryCostDraw10 {
      get { return primaryCostDraw10_; }
      set {
        primaryCostDraw10_ = value;
      }
    }

    /// <summary>Field number for the "secondary_cost_type" field.</summary>
    public const int SecondaryCostTypeFieldNumber = 24;
    private int secondaryCostType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int SecondaryCostType {
      get { return secondaryCostType_; }
      set {
        secondaryCostType_ = value;
      }
    }

    /// <summary>Field number for the "secondary_cost_id" field.</summary>
    public const int SecondaryCostIdFieldNumber = 25;
    private int secondaryCostId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int SecondaryCostId {
      get { return secondaryCostId_; }
      set {
        secondaryCostId_ = value;
      }
    }

    /// <summary>Field number for the "secondary_cost_draw1" field.</summary>
    public const int SecondaryCostDraw1FieldNumber = 26;
    private int secondaryCostDraw1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int SecondaryCostDraw1 {
      get { return secondaryCostDraw1_; }
      set {
        secondaryCostDraw1_ = value;
      }
    }

    /// <summary>Field number for the "secondary_cost_draw10" field.</summary>
    public const int SecondaryCostDraw10FieldNumber = 27;
    private int secondaryCostDraw10_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int SecondaryCostDraw10 {
      get { return secondaryCostDraw10_; }
      set {
        secondaryCostDraw10_ = value;
      }
    }

    /// <summary>Field number for the "step_draws" field.</summary>
    public const int StepDrawsFieldNumber = 30;
    /// <summary>
    /// Tag (30 &lt;&lt; 3) | 2 = 242 for the packed form. Its varint takes two bytes, which the
    /// codec accounts for when sizing.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_stepDraws_codec
        = pb::FieldCodec.ForInt32(242);
    /// <summary>
    /// The length of this list sets how many entries GetBonusStepList builds, and any zero entry
    /// makes HaveBonusStep false.
    /// </summary>
    private readonly pbc::RepeatedField<int> stepDraws_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> StepDraws {
      get { return stepDraws_; }
    }

    /// <summary>Field number for the "step_reward_type" field.</summary>
    public const int StepRewardTypeFieldNumber = 31;
    private static readonly pb::FieldCodec<int> _repeated_stepRewardType_codec
        = pb::FieldCodec.ForInt32(250);
    /// <summary>
    /// Read by index alongside StepDraws in GetBonusStepList, so it must hold at least
    /// StepDraws.Count entries. StepReward and StepRewardNum follow the same rule.
    /// </summary>
    private readonly pbc::RepeatedField<int> stepRewardType_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> StepRewardType {
      get { return stepRewardType_; }
    }

    /// <summary>Field number for the "step_reward" field.</summary>
    public const int StepRewardFieldNumber = 32;
    private static readonly pb::FieldCodec<int> _repeated_stepReward_codec
        = pb::FieldCodec.ForInt32(258);
    private readonly pbc::RepeatedField<int> stepReward_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> StepReward {
      get { return stepReward_; }
    }

    /// <summary>Field number for the "step_reward_num" field.</summary>
    public const int StepRewardNumFieldNumber = 33;
    private static readonly pb::FieldCodec<int> _repeated_stepRewardNum_codec
        = pb::FieldCodec.ForInt32(266);
    private readonly pbc::RepeatedField<int> stepRewardNum_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> StepRewardNum {
      get { return stepRewardNum_; }
    }

    /// <summary>Field number for the "ad_heros" field.</summary>
    public const int AdHerosFieldNumber = 54;
    /// <summary>
    /// Tag (54 &lt;&lt; 3) | 2 = 434 for the packed form. MergeFrom also accepts 432, the unpacked
    /// varint form.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_adHeros_codec
        = pb::FieldCodec.ForInt32(434);
    private readonly pbc::RepeatedField<int> adHeros_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> AdHeros {
      get { return adHeros_; }
    }

    /// <summary>Field number for the "Order" field.</summary>
    public const int OrderFieldNumber = 55;
    /// <summary>
    /// Order's tag is (55 &lt;&lt; 3) | 0 = 440. As a varint, 440 becomes bytes 184, 3, which is
    /// the raw pair WriteTo emits.
    /// </summary>
    private int order_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Order {
      get { return order_; }
      set {
        order_ = value;
      }
    }

    /// <summary>Field number for the "city_restrict" field.</summary>
    public const int CityRestrictFieldNumber = 56;
    /// <summary>
    /// Tag (56 &lt;&lt; 3) | 2 = 450 for the packed form. MergeFrom also accepts 448.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_cityRestrict_codec
        = pb::FieldCodec.ForInt32(450);
    private readonly pbc::RepeatedField<int> cityRestrict_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<int> CityRestrict {
      get { return cityRestrict_; }
    }

    /// <summary>
    /// Asset path chosen by BackgroundFileName when Theme is true. The gold path below is chosen
    /// when it is false.
    /// </summary>
    private const string BlueBackgroundFileName = "NoneCompression/Gacha_Bg_1";
    private const string GoldBackgroundFileName = "OverSize/Gacha_Bg_2";
    /// <summary>
    /// Computed on every read from Theme and not stored, so it is not serialized, compared or
    /// hashed.
    /// </summary>
    public string BackgroundFileName
    {
        get
        {
            if (Theme)
            {
                return BlueBackgroundFileName;
            }

            return GoldBackgroundFileName;
        }
    }

    /// <summary>
    /// Returns true when StepDraws is empty or holds no zero entry, and false as soon as any entry
    /// is 0. For example, [10, 30] gives true, [10, 0, 30] gives false, and [] gives true. The loop
    /// keeps scanning after a zero is found, but the result cannot change back.
    /// </summary>
    public bool HaveBonusStep
    {
        get
        {
            bool bHaveBonusStep = true;
            for (int i = 0; i < StepDraws.Count; ++i)
            {
                if (StepDraws[i] == 0)
                {
                    bHaveBonusStep = false;
                }
            }
            return bHaveBonusStep;
        }
    }

    public bool HaveEndTime
    {
        get {
            // A missing Timestamp and one that converts to DateTime.MaxValue both count as no end
            // time. Any other value, past or future, returns true.
            if (TimeEnd == null || TimeEnd.ToDateTime() == global::System.DateTime.MaxValue)
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// True only when free draws are enabled and the daily count is 0 or less. For example,
    /// HaveFreeDraw true with DailyFreeDraw 0 gives true, DailyFreeDraw 3 gives false, and
    /// HaveFreeDraw false always gives false.
    /// </summary>
    public bool DailyFreeDrawCountIsNoLimit
    {
        get
        {
            return HaveFreeDraw && DailyFreeDraw <= 0;
        }
    }

    /// <summary>
    /// Fills a list the caller supplies, which lets the caller reuse one list across calls. The
    /// list is cleared first, so earlier contents are replaced rather than appended to.
    /// </summary>
    public void GetBonusStepList(scg::List<GachaDrawBonusStep> gachaDrawBonusSteps)
    {
        gachaDrawBonusSteps.Clear();

        for (int i = 0; i < StepDraws.Count; ++i)
        {
            // Pairs entry i of each step list. Arguments go in the order reward type, reward,
            // reward count and then draw count. If StepRewardType, StepReward or StepRewardNum is
            // shorter than StepDraws, indexing past its end throws and leaves the list partly
            // filled.
            gachaDrawBonusSteps.Add(new GachaDrawBonusStep(StepRewardType[i], StepReward[i], StepRewardNum[i], StepDraws[i]));
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      // Casting with "as" turns a non-GachaSetting argument into null, which the typed overload
      // reports as not equal.
      return Equals(other as GachaSetting);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(GachaSetting other) {
      // Null is never equal. The reference check that follows is a shortcut for comparing an
      // instance with itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (GachaName != other.GachaName) return false;
      if (ImgBanner != other.ImgBanner) return false;
      if (ImgTitle != other.ImgTitle) return false;
      if (GachaInfo != other.GachaInfo) return false;
      if (Theme != other.Theme) return false;
      if (FirstDraw != other.FirstDraw) return false;
      // object.Equals handles one or both TimeEnd values being null before it compares Timestamp
      // contents.
      if (!object.Equals(TimeEnd, other.TimeEnd)) return false;
      if (HotTag != other.HotTag) return false;
      // RepeatedField equality compares element by element in order, so the same values in a
      // different order are not equal.
      if(!drawItemType_.Equals(other.drawItemType_)) return false;
      if(!drawItemId_.Equals(other.drawItemId_)) return false;
      if(!drawItemCount_.Equals(other.drawItemCount_)) return false;
      if(!drawItemChance_.Equals(other.drawItemChance_)) return false;
      if (DailyFreeDraw != other.DailyFreeDraw) return false;
      if (HaveFreeDraw != other.HaveFreeDraw) return false;
      if (PrimaryCostType != other.PrimaryCostType) return false;
      if (PrimaryCostId != other.PrimaryCostId) return false;
      if (PrimaryCostDraw1 != other.PrimaryCostDraw1) return false;
      if (PrimaryCostDraw10 != other.PrimaryCostDraw10) return false;
      if (SecondaryCostType != other.SecondaryCostType) return false;
      if (SecondaryCostId != other.SecondaryCostId) return false;
      if (SecondaryCostDraw1 != other.SecondaryCostDraw1) return false;
      if (SecondaryCostDraw10 != other.SecondaryCostDraw10) return false;
      if(!stepDraws_.Equals(other.stepDraws_)) return false;
      if(!stepRewardType_.Equals(other.stepRewardType_)) return false;
      if(!stepReward_.Equals(other.stepReward_)) return false;
      if(!stepRewardNum_.Equals(other.stepRewardNum_)) return false;
      if(!adHeros_.Equals(other.adHeros_)) return false;
      if (Order != other.Order) return false;
      if(!cityRestrict_.Equals(other.cityRestrict_)) return false;
      // Unknown fields take part in equality, so two messages that differ only in unrecognised
      // tags compare unequal.
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Combines the hash of each stored field by XOR and skips default scalars, matching the
      // fields Equals compares. The computed properties are left out because they derive from
      // stored fields.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (GachaName != 0) hash ^= GachaName.GetHashCode();
      if (ImgBanner.Length != 0) hash ^= ImgBanner.GetHashCode();
      if (ImgTitle.Length != 0) hash ^= ImgTitle.GetHashCode();
      if (GachaInfo != 0) hash ^= GachaInfo.GetHashCode();
      if (Theme != false) hash ^= Theme.GetHashCode();
      if (FirstDraw != false) hash ^= FirstDraw.GetHashCode();
      // Checks the backing field so that a null TimeEnd adds nothing to the hash.
      if (timeEnd_ != null) hash ^= TimeEnd.GetHashCode();
      if (HotTag != false) hash ^= HotTag.GetHashCode();
      hash ^= drawItemType_.GetHashCode();
      hash ^= drawItemId_.GetHashCode();
      hash ^= drawItemCount_.GetHashCode();
      hash ^= drawItemChance_.GetHashCode();
      if (DailyFreeDraw != 0) hash ^= DailyFreeDraw.GetHashCode();
      if (HaveFreeDraw != false) hash ^= HaveFreeDraw.GetHashCode();
      if (PrimaryCostType != 0) hash ^= PrimaryCostType.GetHashCode();
      if (PrimaryCostId != 0) hash ^= PrimaryCostId.GetHashCode();
      if (PrimaryCostDraw1 != 0) hash ^= PrimaryCostDraw1.GetHashCode();
      if (PrimaryCostDraw10 != 0) hash ^= PrimaryCostDraw10.GetHashCode();
      if (SecondaryCostType != 0) hash ^= SecondaryCostType.GetHashCode();
      if (SecondaryCostId != 0) hash ^= SecondaryCostId.GetHashCode();
      if (SecondaryCostDraw1 != 0) hash ^= SecondaryCostDraw1.GetHashCode();
      if (SecondaryCostDraw10 != 0) hash ^= SecondaryCostDraw10.GetHashCode();
      hash ^= stepDraws_.GetHashCode();
      hash ^= stepRewardType_.GetHashCode();
      hash ^= stepReward_.GetHashCode();
      hash ^= stepRewardNum_.GetHashCode();
      hash ^= adHeros_.GetHashCode();
      if (Order != 0) hash ^= Order.GetHashCode();
      hash ^= cityRestrict_.GetHashCode();
      // Unknown fields join the hash only once some exist, in step with their role in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Produces the JSON diagnostic form for logging. It is not the binary wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and default scalars are skipped.
      // CalculateSize mirrors each branch, so any change here needs the same change there.
      if (Id != 0) {
        // Raw tag 8 is (1 << 3) | 0, a varint field. Each single-byte tag below follows the same
        // formula, for example 26 = (3 << 3) | 2 for the ImgBanner string.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (GachaName != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(GachaName);
      }
      if (ImgBanner.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ImgBanner);
      }
      if (ImgTitle.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ImgTitle);
      }
      if (GachaInfo != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(GachaInfo);
      }
      if (Theme != false) {
        output.WriteRawTag(48);
        output.WriteBool(Theme);
      }
      if (FirstDraw != false) {
        output.WriteRawTag(56);
        output.WriteBool(FirstDraw);
      }
      // Written whenever the reference is non-null, including an all-default Timestamp, as a
      // length-delimited nested message under tag (8 << 3) | 2 = 66.
      if (timeEnd_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(TimeEnd);
      }
      if (HotTag != false) {
        output.WriteRawTag(72);
        output.WriteBool(HotTag);
      }
      // An empty repeated field writes nothing. A non-empty one writes in the form its codec's tag
      // selects, here packed.
      drawItemType_.WriteTo(output, _repeated_drawItemType_codec);
      drawItemId_.WriteTo(output, _repeated_drawItemId_codec);
      drawItemCount_.WriteTo(output, _repeated_drawItemCount_codec);
      drawItemChance_.WriteTo(output, _repeated_drawItemChance_codec);
      if (DailyFreeDraw != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(DailyFreeDraw);
      }
      if (HaveFreeDraw != false) {
        output.WriteRawTag(120);
        output.WriteBool(HaveFreeDraw);
      }
      if (PrimaryCostType != 0) {
        // Tag (20 << 3) | 0 = 160 does not fit in one varint byte, so it is written as 160 with
        // the continuation bit set, then 1.
        output.WriteRawTag(160, 1);
        output.WriteInt32(PrimaryCostType);
      }
      if (PrimaryCostId != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(PrimaryCostId);
      }
      if (PrimaryCostDraw1 != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(PrimaryCostDraw1);
      }
      if (PrimaryCostDraw10 != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(PrimaryCostDraw10);
      }
      if (SecondaryCostType != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(SecondaryCostType);
      }
      if (SecondaryCostId != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(SecondaryCostId);
      }
      if (SecondaryCostDraw1 != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(SecondaryCostDraw1);
      }
      if (SecondaryCostDraw10 != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(SecondaryCostDraw10);
      }
      stepDraws_.WriteTo(output, _repeated_stepDraws_codec);
      stepRewardType_.WriteTo(output, _repeated_stepRewardType_codec);
      stepReward_.WriteTo(output, _repeated_stepReward_codec);
      stepRewardNum_.WriteTo(output, _repeated_stepRewardNum_codec);
      adHeros_.WriteTo(output, _repeated_adHeros_codec);
      if (Order != 0) {
        // These raw bytes encode tag 440 for field 55. They are not tag 184, even though the
        // PrimaryCostDraw10 case in MergeFrom reads the whole tag value 184.
        output.WriteRawTag(184, 3);
        output.WriteInt32(Order);
      }
      cityRestrict_.WriteTo(output, _repeated_cityRestrict_codec);
      // Unknown fields go last, so their bytes are passed on unchanged after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Returns the exact byte count WriteTo will emit. Each term is the tag length plus the
      // payload length. For example, a bool costs 1 + 1 = 2 bytes, and Id = 5 costs 1 + 1 = 2
      // bytes, because 5 fits in one varint byte.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (GachaName != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GachaName);
      }
      if (ImgBanner.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ImgBanner);
      }
      if (ImgTitle.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ImgTitle);
      }
      if (GachaInfo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GachaInfo);
      }
      if (Theme != false) {
        size += 1 + 1;
      }
      if (FirstDraw != false) {
        size += 1 + 1;
      }
      if (timeEnd_ != null) {
        // Counts the tag byte plus the Timestamp's length-prefixed size, on the same non-null
        // condition that WriteTo uses.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TimeEnd);
      }
      if (HotTag != false) {
        size += 1 + 1;
      }
      // The codec-based size includes tags, any packed length prefixes and the elements, and
      // matches what RepeatedField.WriteTo emits with the same codec.
      size += drawItemType_.CalculateSize(_repeated_drawItemType_codec);
      size += drawItemId_.CalculateSize(_repeated_drawItemId_codec);
      size += drawItemCount_.CalculateSize(_repeated_drawItemCount_codec);
      size += drawItemChance_.CalculateSize(_repeated_drawItemChance_codec);
      if (DailyFreeDraw != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DailyFreeDraw);
      }
      if (HaveFreeDraw != false) {
        size += 1 + 1;
      }
      if (PrimaryCostType != 0) {
        // Two tag bytes for field numbers of 16 or more, matching the two-byte raw tags in
        // WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PrimaryCostType);
      }
      if (PrimaryCostId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PrimaryCostId);
      }
      if (PrimaryCostDraw1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PrimaryCostDraw1);
      }
      if (PrimaryCostDraw10 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PrimaryCostDraw10);
      }
      if (SecondaryCostType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SecondaryCostType);
      }
      if (SecondaryCostId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SecondaryCostId);
      }
      if (SecondaryCostDraw1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SecondaryCostDraw1);
      }
      if (SecondaryCostDraw10 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SecondaryCostDraw10);
      }
      size += stepDraws_.CalculateSize(_repeated_stepDraws_codec);
      size += stepRewardType_.CalculateSize(_repeated_stepRewardType_codec);
      size += stepReward_.CalculateSize(_repeated_stepReward_codec);
      size += stepRewardNum_.CalculateSize(_repeated_stepRewardNum_codec);
      size += adHeros_.CalculateSize(_repeated_adHeros_codec);
      if (Order != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Order);
      }
      size += cityRestrict_.CalculateSize(_repeated_cityRestrict_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Only the fields of this message are counted, not any outer length prefix. A caller that
      // nests this message adds that prefix itself.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(GachaSetting other) {
      // A null source makes the merge a no-op rather than throwing.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.GachaName != 0) {
        GachaName = other.GachaName;
      }
      if (other.ImgBanner.Length != 0) {
        ImgBanner = other.ImgBanner;
      }
      if (other.ImgTitle.Length != 0) {
        ImgTitle = other.ImgTitle;
      }
      if (other.GachaInfo != 0) {
        GachaInfo = other.GachaInfo;
      }
      if (other.Theme != false) {
        Theme = other.Theme;
      }
      if (other.FirstDraw != false) {
        FirstDraw = other.FirstDraw;
      }
      // An existing Timestamp is merged into rather than replaced, so the source's non-default
      // seconds and nanos overwrite the target's. A new Timestamp is created first only when the
      // target has none.
      if (other.timeEnd_ != null) {
        if (timeEnd_ == null) {
          TimeEnd = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        TimeEnd.MergeFrom(other.TimeEnd);
      }
      if (other.HotTag != false) {
        HotTag = other.HotTag;
      }
      // Repeated fields are appended, not replaced. Merging [1, 2] into [3] gives [3, 1, 2].
      // Merging two settings therefore lengthens the step lists, which GetBonusStepList then reads
      // by index.
      drawItemType_.Add(other.drawItemType_);
      drawItemId_.Add(other.drawItemId_);
      drawItemCount_.Add(other.drawItemCount_);
      drawItemChance_.Add(other.drawItemChance_);
      if (other.DailyFreeDraw != 0) {
        DailyFreeDraw = other.DailyFreeDraw;
      }
      if (other.HaveFreeDraw != false) {
        HaveFreeDraw = other.HaveFreeDraw;
      }
      if (other.PrimaryCostType != 0) {
        PrimaryCostType = other.PrimaryCostType;
      }
      if (other.PrimaryCostId != 0) {
        PrimaryCostId = other.PrimaryCostId;
      }
      if (other.PrimaryCostDraw1 != 0) {
        PrimaryCostDraw1 = other.PrimaryCostDraw1;
      }
      if (other.PrimaryCostDraw10 != 0) {
        PrimaryCostDraw10 = other.PrimaryCostDraw10;
      }
      if (other.SecondaryCostType != 0) {
        SecondaryCostType = other.SecondaryCostType;
      }
      if (other.SecondaryCostId != 0) {
        SecondaryCostId = other.SecondaryCostId;
      }
      if (other.SecondaryCostDraw1 != 0) {
        SecondaryCostDraw1 = other.SecondaryCostDraw1;
      }
      if (other.SecondaryCostDraw10 != 0) {
        SecondaryCostDraw10 = other.SecondaryCostDraw10;
      }
      stepDraws_.Add(other.stepDraws_);
      stepRewardType_.Add(other.stepRewardType_);
      stepReward_.Add(other.stepReward_);
      stepRewardNum_.Add(other.stepRewardNum_);
      adHeros_.Add(other.adHeros_);
      if (other.Order != 0) {
        Order = other.Order;
      }
      cityRestrict_.Add(other.cityRestrict_);
      // Combines both unknown-field sets. The result stays null only if both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each case reads exactly
      // its field's payload, so the stream stays in step for the next tag.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags with no case below, including known fields sent with an unexpected wire type,
            // are kept as unknown fields rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // For a scalar seen more than once, the last value read wins.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            GachaName = input.ReadInt32();
            break;
          }
          case 26: {
            ImgBanner = input.ReadString();
            break;
          }
          case 34: {
            ImgTitle = input.ReadString();
            break;
          }
          case 40: {
            GachaInfo = input.ReadInt32();
            break;
          }
          case 48: {
            Theme = input.ReadBool();
            break;
          }
          case 56: {
            FirstDraw = input.ReadBool();
            break;
          }
          case 66: {
            // A repeated TimeEnd tag merges into the Timestamp already held instead of replacing
            // it.
            if (timeEnd_ == null) {
              TimeEnd = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(TimeEnd);
            break;
          }
          case 72: {
            HotTag = input.ReadBool();
            break;
          }
          // Both encodings are accepted: 82 is the packed form ((10 << 3) | 2) and 80 is one
          // unpacked varint ((10 << 3) | 0). AddEntriesFrom appends either way.
          case 82:
          case 80: {
            drawItemType_.AddEntriesFrom(input, _repeated_drawItemType_codec);
            break;
          }
          case 90:
          case 88: {
            drawItemId_.AddEntriesFrom(input, _repeated_drawItemId_codec);
            break;
          }
          case 98:
          case 96: {
            drawItemCount_.AddEntriesFrom(input, _repeated_drawItemCount_codec);
            break;
          }
          case 106:
          // The unpacked float form is fixed32, so its tag is (13 << 3) | 5 = 109 rather than a
          // varint tag.
          case 109: {
            drawItemChance_.AddEntriesFrom(input, _repeated_drawItemChance_codec);
            break;
          }
          case 112: {
            DailyFreeDraw = input.ReadInt32();
            break;
          }
          case 120: {
            HaveFreeDraw = input.ReadBool();
            break;
          }
          // The whole tag value (20 << 3) | 0 = 160 is matched here, not the raw bytes 160, 1 that
          // WriteTo emits.
          case 160: {
            PrimaryCostType = input.ReadInt32();
            break;
          }
          case 168: {
            PrimaryCostId = input.ReadInt32();
            break;
          }
          case 176: {
            PrimaryCostDraw1 = input.ReadInt32();
            break;
          }
          // 184 is the tag value for field 23 (PrimaryCostDraw10). It is unrelated to the raw
          // bytes 184, 3 that WriteTo emits for Order.
          case 184: {
            PrimaryCostDraw10 = input.ReadInt32();
            break;
          }
          case 192: {
            SecondaryCostType = input.ReadInt32();
            break;
          }
          case 200: {
            SecondaryCostId = input.ReadInt32();
            break;
          }
          case 208: {
            SecondaryCostDraw1 = input.ReadInt32();
            break;
          }
          case 216: {
            SecondaryCostDraw10 = input.ReadInt32();
            break;
          }
          case 242:
          case 240: {
            stepDraws_.AddEntriesFrom(input, _repeated_stepDraws_codec);
            break;
          }
          case 250:
          case 248: {
            stepRewardType_.AddEntriesFrom(input, _repeated_stepRewardType_codec);
            break;
          }
          case 258:
          case 256: {
            stepReward_.AddEntriesFrom(input, _repeated_stepReward_codec);
            break;
          }
          case 266:
          case 264: {
            stepRewardNum_.AddEntriesFrom(input, _repeated_stepRewardNum_codec);
            break;
          }
          case 434:
          case 432: {
            adHeros_.AddEntriesFrom(input, _repeated_adHeros_codec);
            break;
          }
          // Order has only a varint case. Tag (55 << 3) | 0 = 440 is matched as one value, even
          // though it spans two bytes on the wire.
          case 440: {
            Order = input.ReadInt32();
            break;
          }
          case 450:
          case 448: {
            cityRestrict_.AddEntriesFrom(input, _repeated_cityRestrict_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
