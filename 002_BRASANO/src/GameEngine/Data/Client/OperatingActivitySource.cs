/*
 * Holds one activity record as a protobuf message with thirteen scalar fields, and reads and
 * writes it in the protobuf binary format. Parser builds empty instances that
 * MergeFrom(CodedInputStream) fills field by field. WriteTo and CalculateSize walk the same fields
 * in the same order and skip the same default values, so the computed size matches the bytes
 * written. Equality, hashing and merging all ignore or skip zero and false in the same way, and
 * wire fields this class does not know are kept and written back. Every member first asks
 * IFix.WrappersManagerImpl.IsPatched with its own id, and if that returns true it hands the call
 * to the returned wrapper and skips its own body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>
  /// Implements the generic and non-generic message interfaces, typed equality and deep cloning, so
  /// the protobuf runtime can parse, merge, compare and copy it without reflection.
  /// </summary>
  public sealed class OperatingActivitySource : pb::IMessage<OperatingActivitySource>
      , pb::IMessage
      , System.IEquatable<OperatingActivitySource>
      , pb::IDeepCloneable<OperatingActivitySource>
  {

    /// <summary>
    /// Holds wire fields with tags this class does not handle, so they survive a parse and
    /// re-serialize. It stays null until such a field is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Each FieldNumber constant is the protobuf field number. The tag checked in MergeFrom and
    /// written in WriteTo is that number shifted left by three, with wire type 0 for varints. For
    /// example, field 7 gives 7 × 8 = 56.
    /// </summary>
    public const int IdFieldNumber = 1;
    private int id_;
    public const int NameFieldNumber = 2;
    private int name_;
    public const int ActivityFieldNumber = 3;
    private int activity_;
    public const int IsOpenFieldNumber = 4;
    private bool isOpen_;
    public const int IsLimitTimeFieldNumber = 5;
    private bool isLimitTime_;
    public const int IsResetFieldNumber = 6;
    private bool isReset_;
    public const int StartTimeFieldNumber = 7;
    /// <summary>
    /// Not a tick count. GetDateTimeActFormat reads it as decimal digits packed as year, month,
    /// day, hour and minute.
    /// </summary>
    private long startTime_;
    public const int EndTimeFieldNumber = 8;
    private long endTime_;
    public const int OrderFieldNumber = 9;
    private int order_;
    public const int GroupFieldNumber = 10;
    private int group_;
    public const int TipFieldNumber = 11;
    private int tip_;
    public const int VersionFieldNumber = 12;
    private int version_;
    public const int LimitPackIdFieldNumber = 13;
    private int limitPackId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<OperatingActivitySource> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(13257)) { return (pb::MessageParser<global::GameEngine.Data.Client.OperatingActivitySource>)IFix.WrappersManagerImpl.GetPatch(13257).__Gen_Wrap_2270(); }
 return _parser; } }
    /// <summary>
    /// The factory lambda gives the parser a fresh empty instance, which it then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<OperatingActivitySource> _parser = new pb::MessageParser<OperatingActivitySource>(() => new OperatingActivitySource());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(13258)) { return (pbr::MessageDescriptor)IFix.WrappersManagerImpl.GetPatch(13258).__Gen_Wrap_1736(); }
 // Takes the first message type from the file descriptor held by
 // OperatingActivitySourceReflection. Reordering messages in that descriptor would change which
 // type this returns.
 return global::GameEngine.Data.Client.OperatingActivitySourceReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(13259)) { return (pbr::MessageDescriptor)IFix.WrappersManagerImpl.GetPatch(13259).__Gen_Wrap_1737(this); }
 return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public OperatingActivitySource() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public OperatingActivitySource(OperatingActivitySource other) : this() {
      // Copy constructor behind Clone. All fields are value types, so assigning them gives an
      // independent copy. Only the unknown-field set needs an explicit Clone to avoid being
      // shared.
      id_ = other.id_;
      name_ = other.name_;
      activity_ = other.activity_;
      isOpen_ = other.isOpen_;
      isLimitTime_ = other.isLimitTime_;
      isReset_ = other.isReset_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      order_ = other.order_;
      group_ = other.group_;
      tip_ = other.tip_;
      version_ = other.version_;
      limitPackId_ = other.limitPackId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    OperatingActivitySource pb::IDeepCloneable<OperatingActivitySource>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(13260)) { return (global::GameEngine.Data.Client.OperatingActivitySource)IFix.WrappersManagerImpl.GetPatch(13260).__Gen_Wrap_2271(this); }
 // Builds a new instance through the copy constructor, so later edits to either object do not
 // affect the other.
 return new OperatingActivitySource(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Id {
      // Id and the other scalar properties are plain field access once the patch check passes. No
      // range or validation is applied to any value.
      get { if (IFix.WrappersManagerImpl.IsPatched(13261)) { return (int)IFix.WrappersManagerImpl.GetPatch(13261).__Gen_Wrap_34(this); }
 return id_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13262)) { IFix.WrappersManagerImpl.GetPatch(13262).__Gen_Wrap_8(this, value); return; }
 
            // Any int is accepted, including negatives. A negative Id still counts as set because
            // only 0 is treated as absent.
            id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Name {
      get { if (IFix.WrappersManagerImpl.IsPatched(13263)) { return (int)IFix.WrappersManagerImpl.GetPatch(13263).__Gen_Wrap_34(this); }
 return name_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13264)) { IFix.WrappersManagerImpl.GetPatch(13264).__Gen_Wrap_8(this, value); return; }
 
            name_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Activity {
      get { if (IFix.WrappersManagerImpl.IsPatched(13265)) { return (int)IFix.WrappersManagerImpl.GetPatch(13265).__Gen_Wrap_34(this); }
 return activity_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13266)) { IFix.WrappersManagerImpl.GetPatch(13266).__Gen_Wrap_8(this, value); return; }
 
            activity_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool IsOpen {
      get { if (IFix.WrappersManagerImpl.IsPatched(13267)) { return (bool)IFix.WrappersManagerImpl.GetPatch(13267).__Gen_Wrap_12(this); }
 return isOpen_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13268)) { IFix.WrappersManagerImpl.GetPatch(13268).__Gen_Wrap_32(this, value); return; }
 
            isOpen_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool IsLimitTime {
      get { if (IFix.WrappersManagerImpl.IsPatched(13269)) { return (bool)IFix.WrappersManagerImpl.GetPatch(13269).__Gen_Wrap_12(this); }
 return isLimitTime_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13270)) { IFix.WrappersManagerImpl.GetPatch(13270).__Gen_Wrap_32(this, value); return; }
 
            isLimitTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool IsReset {
      get { if (IFix.WrappersManagerImpl.IsPatched(13271)) { return (bool)IFix.WrappersManagerImpl.GetPatch(13271).__Gen_Wrap_12(this); }
 return isReset_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13272)) { IFix.WrappersManagerImpl.GetPatch(13272).__Gen_Wrap_32(this, value); return; }
 
            isReset_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long StartTime {
      // Returns the raw packed number. Use StartDateTime for the decoded DateTime.
      get { if (IFix.WrappersManagerImpl.IsPatched(13273)) { return (long)IFix.WrappersManagerImpl.GetPatch(13273).__Gen_Wrap_401(this); }
 return startTime_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13274)) { IFix.WrappersManagerImpl.GetPatch(13274).__Gen_Wrap_789(this, value); return; }
 
            startTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public long EndTime {
      get { if (IFix.WrappersManagerImpl.IsPatched(13275)) { return (long)IFix.WrappersManagerImpl.GetPatch(13275).__Gen_Wrap_401(this); }
 return endTime_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13276)) { IFix.WrappersManagerImpl.GetPatch(13276).__Gen_Wrap_789(this, value); return; }
 
            endTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Order {
      get { if (IFix.WrappersManagerImpl.IsPatched(13277)) { return (int)IFix.WrappersManagerImpl.GetPatch(13277).__Gen_Wrap_34(this); }
 return order_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13278)) { IFix.WrappersManagerImpl.GetPatch(13278).__Gen_Wrap_8(this, value); return; }
 
            order_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Group {
      get { if (IFix.WrappersManagerImpl.IsPatched(13279)) { return (int)IFix.WrappersManagerImpl.GetPatch(13279).__Gen_Wrap_34(this); }
 return group_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13280)) { IFix.WrappersManagerImpl.GetPatch(13280).__Gen_Wrap_8(this, value); return; }
 
            group_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Tip {
      get { if (IFix.WrappersManagerImpl.IsPatched(13281)) { return (int)IFix.WrappersManagerImpl.GetPatch(13281).__Gen_Wrap_34(this); }
 return tip_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13282)) { IFix.WrappersManagerImpl.GetPatch(13282).__Gen_Wrap_8(this, value); return; }
 
            tip_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int Version {
      get { if (IFix.WrappersManagerImpl.IsPatched(13283)) { return (int)IFix.WrappersManagerImpl.GetPatch(13283).__Gen_Wrap_34(this); }
 return version_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13284)) { IFix.WrappersManagerImpl.GetPatch(13284).__Gen_Wrap_8(this, value); return; }
 
            version_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int LimitPackId {
      get { if (IFix.WrappersManagerImpl.IsPatched(13285)) { return (int)IFix.WrappersManagerImpl.GetPatch(13285).__Gen_Wrap_34(this); }
 return limitPackId_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(13286)) { IFix.WrappersManagerImpl.GetPatch(13286).__Gen_Wrap_8(this, value); return; }
 
            limitPackId_ = value;
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(13287)) { return (bool)IFix.WrappersManagerImpl.GetPatch(13287).__Gen_Wrap_20(this, other); }
 
      // Any object that implements IEquatable of this type is asked to compare itself against this
      // instance. A null argument or any other type returns false.
      System.IEquatable<OperatingActivitySource> equatable = other as System.IEquatable<OperatingActivitySource>;
      if (equatable == null) {
        return false;
      }
      return equatable.Equals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool System.IEquatable<OperatingActivitySource>.Equals(OperatingActivitySource other) {
      if (IFix.WrappersManagerImpl.IsPatched(13288)) { return (bool)IFix.WrappersManagerImpl.GetPatch(13288).__Gen_Wrap_20(this, other); }
 
      // Null is never equal, and the same reference short-circuits to true before the
      // field-by-field checks.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false.
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Activity != other.Activity) return false;
      if (IsOpen != other.IsOpen) return false;
      if (IsLimitTime != other.IsLimitTime) return false;
      if (IsReset != other.IsReset) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (Order != other.Order) return false;
      if (Group != other.Group) return false;
      if (Tip != other.Tip) return false;
      if (Version != other.Version) return false;
      if (LimitPackId != other.LimitPackId) return false;
      // Object.Equals on the two unknown-field sets: two nulls count as equal, and a null against
      // a non-null set does not.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(13289)) { return (int)IFix.WrappersManagerImpl.GetPatch(13289).__Gen_Wrap_34(this); }
 
      // Starts at 1 and XORs in the hash of each non-default field, so an all-default message
      // hashes to 1. Equal values in different fields cancel out. For example, Id = 5 and Name = 5
      // both XOR in 5, which leaves 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name != 0) hash ^= Name.GetHashCode();
      if (Activity != 0) hash ^= Activity.GetHashCode();
      if (IsOpen != false) hash ^= IsOpen.GetHashCode();
      if (IsLimitTime != false) hash ^= IsLimitTime.GetHashCode();
      if (IsReset != false) hash ^= IsReset.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (Order != 0) hash ^= Order.GetHashCode();
      if (Group != 0) hash ^= Group.GetHashCode();
      if (Tip != 0) hash ^= Tip.GetHashCode();
      if (Version != 0) hash ^= Version.GetHashCode();
      if (LimitPackId != 0) hash ^= LimitPackId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(13290)) { return (string)IFix.WrappersManagerImpl.GetPatch(13290).__Gen_Wrap_0(this); }
 // Renders the message as JSON through the protobuf JsonFormatter, for logs and debugging.
 return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(13291)) { IFix.WrappersManagerImpl.GetPatch(13291).__Gen_Wrap_2(this, output); return; }
 
      // Fields are written in field-number order, and zero or false values are left out entirely.
      // A reader therefore sees an unset field and a zero field as the same.
      if (Id != 0) {
        // Raw tag 8 is field 1 with varint wire type (1 × 8 + 0). Each later tag follows the same
        // rule up to 104 for field 13.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Name);
      }
      if (Activity != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Activity);
      }
      if (IsOpen != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsOpen);
      }
      if (IsLimitTime != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsLimitTime);
      }
      if (IsReset != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsReset);
      }
      if (StartTime != 0L) {
        // Written as an int64 varint. The packed digits of a timestamp with year, month, day, hour
        // and minute need more than 32 bits.
        output.WriteRawTag(56);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(EndTime);
      }
      if (Order != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Order);
      }
      if (Group != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Group);
      }
      if (Tip != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Tip);
      }
      if (Version != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Version);
      }
      if (LimitPackId != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(LimitPackId);
      }
      // Unknown fields go after the known ones, so a parse followed by a write keeps them, but
      // they move to the end.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(13292)) { return (int)IFix.WrappersManagerImpl.GetPatch(13292).__Gen_Wrap_34(this); }
 
      // Must skip exactly the fields WriteTo skips, because a caller may size a buffer from this
      // value.
      int size = 0;
      if (Id != 0) {
        // One byte for the tag, since all field numbers here are 15 or lower, plus the varint
        // length of the value. A negative int32 takes ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Name);
      }
      if (Activity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Activity);
      }
      if (IsOpen != false) {
        // A true bool is always one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (IsLimitTime != false) {
        size += 1 + 1;
      }
      if (IsReset != false) {
        size += 1 + 1;
      }
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (Order != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Order);
      }
      if (Group != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
      }
      if (Tip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Tip);
      }
      if (Version != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version);
      }
      if (LimitPackId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LimitPackId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<OperatingActivitySource>.MergeFrom(OperatingActivitySource other) {
      if (IFix.WrappersManagerImpl.IsPatched(13293)) { IFix.WrappersManagerImpl.GetPatch(13293).__Gen_Wrap_2(this, other); return; }
 
      // Merging null is a no-op.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite this instance. Merging cannot reset a field to 0 or
      // false, so a source with Id = 0 leaves the current Id as it is.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name != 0) {
        Name = other.Name;
      }
      if (other.Activity != 0) {
        Activity = other.Activity;
      }
      if (other.IsOpen != false) {
        IsOpen = other.IsOpen;
      }
      if (other.IsLimitTime != false) {
        IsLimitTime = other.IsLimitTime;
      }
      if (other.IsReset != false) {
        IsReset = other.IsReset;
      }
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.Order != 0) {
        Order = other.Order;
      }
      if (other.Group != 0) {
        Group = other.Group;
      }
      if (other.Tip != 0) {
        Tip = other.Tip;
      }
      if (other.Version != 0) {
        Version = other.Version;
      }
      if (other.LimitPackId != 0) {
        LimitPackId = other.LimitPackId;
      }
      // UnknownFieldSet.MergeFrom combines both sets, and the result is kept in this instance.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(13294)) { IFix.WrappersManagerImpl.GetPatch(13294).__Gen_Wrap_2(this, input); return; }
 
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each tag is then matched
      // to its field.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags with no case here, including a known field number sent with a different wire
            // type, are stored in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Values go through the property setters. A field that appears twice keeps the last
            // value read.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Name = input.ReadInt32();
            break;
          }
          case 24: {
            Activity = input.ReadInt32();
            break;
          }
          case 32: {
            IsOpen = input.ReadBool();
            break;
          }
          case 40: {
            IsLimitTime = input.ReadBool();
            break;
          }
          case 48: {
            IsReset = input.ReadBool();
            break;
          }
          case 56: {
            StartTime = input.ReadInt64();
            break;
          }
          case 64: {
            EndTime = input.ReadInt64();
            break;
          }
          case 72: {
            Order = input.ReadInt32();
            break;
          }
          case 80: {
            Group = input.ReadInt32();
            break;
          }
          case 88: {
            Tip = input.ReadInt32();
            break;
          }
          case 96: {
            Version = input.ReadInt32();
            break;
          }
          case 104: {
            LimitPackId = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// 4位年份 + 2位月份 + 2位日期 + 2位小时 + 2位分钟
    /// 暂不支持带时区
    /// </summary>
    public System.DateTime StartDateTime
    {
        get
        {
            if (IFix.WrappersManagerImpl.IsPatched(13295)) { return (System.DateTime)IFix.WrappersManagerImpl.GetPatch(13295).__Gen_Wrap_2094(this); }
 // Decodes StartTime each time it is read. Nothing is cached, so a change to StartTime shows up at
 // once.
 return GetDateTimeActFormat(StartTime);
        }

    }

    /// <summary>
    /// 4位年份 + 2位月份 + 2位日期 + 2位小时 + 2位分钟
    /// 暂不支持带时区
    /// </summary>
    public System.DateTime EndDateTime
    {
        get
        {
            if (IFix.WrappersManagerImpl.IsPatched(13297)) { return (System.DateTime)IFix.WrappersManagerImpl.GetPatch(13297).__Gen_Wrap_2094(this); }
 // Same decoding as StartDateTime, applied to EndTime.
 return GetDateTimeActFormat(EndTime);
        }
    }

    private System.DateTime GetDateTimeActFormat(long formatDateTime)
    {
        if (IFix.WrappersManagerImpl.IsPatched(13296)) { return (System.DateTime)IFix.WrappersManagerImpl.GetPatch(13296).__Gen_Wrap_2093(this, formatDateTime); }
 
        // Splits the packed decimal value with division and modulo. For example, 123405060708
        // gives year 123405060708 / 100000000 = 1234, month 05, day 06, hour 07 and minute 08.
        int iGetYearActFormat = (int)(formatDateTime / 100000000);
        int iGetMonthActFormat = (int)(formatDateTime / 1000000 % 100);
        int iGetDayActFormat = (int)(formatDateTime / 10000 % 100);
        int iGetHourActFormat = (int)(formatDateTime / 100 % 100);
        int iGetMinuteActFormat = (int)(formatDateTime % 100);
        // Seconds are always 0 and the kind is Local. The DateTime constructor throws
        // ArgumentOutOfRangeException for out-of-range parts, which includes an unset value of 0,
        // since that gives year 0 and month 0.
        return new System.DateTime(iGetYearActFormat, iGetMonthActFormat, iGetDayActFormat, iGetHourActFormat, iGetMinuteActFormat, 0, System.DateTimeKind.Local);
    }

    public bool BaseEquals(object obj) {
        // Reaches object's reference equality, bypassing the field-by-field Equals override above.
        return base.Equals(obj);
    }

    public int BaseGetHashCode() {
        // Returns object's identity-based hash instead of the field-based one.
        return base.GetHashCode();
    }

    public string BaseToString() {
        // Returns object's default ToString instead of the JSON text.
        return base.ToString();
    }
  }
}

#endregion Designer generated code
