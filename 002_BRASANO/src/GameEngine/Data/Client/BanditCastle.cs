/*
 * Defines a protobuf message with an int Id, a string BanditCastleModel and an int ArmyId, plus a
 * static holder that builds the message's file descriptor from an embedded base64 blob. The
 * holder's static constructor decodes that blob once and links it to the BanditCastle type and its
 * Parser. The message's Descriptor then reads entry 0 of the file. Reading goes through
 * MergeFrom(CodedInputStream), and writing goes through CalculateSize and WriteTo; both leave out
 * fields that hold their default value. Each accessor first asks IFix.WrappersManagerImpl whether
 * its numbered slot is patched, and if so it returns or acts through the patch wrapper instead of
 * its own body.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from BanditCastle.proto</summary>
  public static class BanditCastleReflection {
    #region Descriptor
    /// <summary>
    /// Returns the descriptor set by the static constructor, unless slot 10571 is patched.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get {if (IFix.WrappersManagerImpl.IsPatched(10571)) { return (IFix.WrappersManagerImpl.GetPatch(10571).__Gen_Wrap_1734() as pbr::FileDescriptor); } 
        return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the class is first used. It decodes the descriptor bytes and registers
    /// BanditCastle with its property names in field order, so reflection pairs field 1 with Id, 2
    /// with BanditCastleModel and 3 with ArmyId. The empty dependency array means this descriptor
    /// refers to no other file.
    /// </summary>
    static BanditCastleReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJCYW5kaXRDYXN0bGUucHJvdG8iSAoMQmFuZGl0Q2FzdGxlEgoKAmlkGAEg",
            "ASgFEhsKE2JhbmRpdF9jYXN0bGVfbW9kZWwYAiABKAkSDwoHYXJteV9pZBgD",
            "IAEoBUIZqgIWR2FtZUVuZ2luZS5EYXRhLkNsaWVudGIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.BanditCastle), global::GameEngine.Data.Client.BanditCastle.Parser, new[]{ "Id", "BanditCastleModel", "ArmyId" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class BanditCastle : pb::IMessage<BanditCastle>, System.IEquatable<BanditCastle>
  {
    /// <summary>
    /// Holds fields from the input whose tags this type does not handle. It stays null until such a
    /// field is read, and it is written back out and compared so that unknown data survives a round
    /// trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Shared parser whose factory gives every parse a fresh, empty instance.
    /// </summary>
    private static readonly pb::MessageParser<BanditCastle> _parser = new pb::MessageParser<BanditCastle>(() => new BanditCastle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BanditCastle> Parser { get { if (IFix.WrappersManagerImpl.IsPatched(10572)) { return (pb::MessageParser<BanditCastle>)IFix.WrappersManagerImpl.GetPatch(10572).__Gen_Wrap_2106(); } 
 return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(10573)) { return (pbr::MessageDescriptor)IFix.WrappersManagerImpl.GetPatch(10573).__Gen_Wrap_1736(); } 
 // Index 0 is the single message type registered by the holder's static constructor.
 return global::GameEngine.Data.Client.BanditCastleReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(10574)) { return (pbr::MessageDescriptor)IFix.WrappersManagerImpl.GetPatch(10574).__Gen_Wrap_1737(this); } 
 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BanditCastle() {
    }

    /// <summary>
    /// Copies every field. The string is shared as-is because strings are immutable, and the
    /// unknown-field set is cloned so the two messages do not share it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BanditCastle(BanditCastle other) : this() {
      id_ = other.id_;
      banditCastleModel_ = other.banditCastleModel_;
      armyId_ = other.armyId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    BanditCastle pb::IDeepCloneable<BanditCastle>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(10575)) { return (BanditCastle)IFix.WrappersManagerImpl.GetPatch(10575).__Gen_Wrap_2107(this); } 
 return new BanditCastle(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { if (IFix.WrappersManagerImpl.IsPatched(10576)) { return (int)IFix.WrappersManagerImpl.GetPatch(10576).__Gen_Wrap_34(this); } 
 return id_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(10577)) { IFix.WrappersManagerImpl.GetPatch(10577).__Gen_Wrap_8(this, value); return; } 
        id_ = value;
      }
    }

    /// <summary>Field number for the "bandit_castle_model" field.</summary>
    public const int BanditCastleModelFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks elsewhere never meet null.
    /// The setter keeps that rule by rejecting null through CheckNotNull, which throws.
    /// </summary>
    private string banditCastleModel_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BanditCastleModel {
      get { if (IFix.WrappersManagerImpl.IsPatched(1335)) { return (string)IFix.WrappersManagerImpl.GetPatch(1335).__Gen_Wrap_0(this); } 
 return banditCastleModel_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(10578)) { IFix.WrappersManagerImpl.GetPatch(10578).__Gen_Wrap_2(this, value); return; } 
        banditCastleModel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "army_id" field.</summary>
    public const int ArmyIdFieldNumber = 3;
    private int armyId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArmyId {
      get { if (IFix.WrappersManagerImpl.IsPatched(10579)) { return (int)IFix.WrappersManagerImpl.GetPatch(10579).__Gen_Wrap_34(this); } 
 return armyId_; }
      set {if (IFix.WrappersManagerImpl.IsPatched(10580)) { IFix.WrappersManagerImpl.GetPatch(10580).__Gen_Wrap_8(this, value); return; } 
        armyId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (IFix.WrappersManagerImpl.IsPatched(10581)) { return (bool)IFix.WrappersManagerImpl.GetPatch(10581).__Gen_Wrap_20(this, other); } 
 // An argument that is not a BanditCastle becomes null through the as cast and therefore compares
 // unequal.
 return ((System.IEquatable<BanditCastle>)this).Equals(other as BanditCastle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    bool System.IEquatable<BanditCastle>.Equals(BanditCastle other) {
      if (IFix.WrappersManagerImpl.IsPatched(10582)) { return (bool)IFix.WrappersManagerImpl.GetPatch(10582).__Gen_Wrap_20(this, other); } 
 
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (BanditCastleModel != other.BanditCastleModel) return false;
      if (ArmyId != other.ArmyId) return false;
      // The static object.Equals also handles the case where one or both unknown-field sets are
      // null.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (IFix.WrappersManagerImpl.IsPatched(10583)) { return (int)IFix.WrappersManagerImpl.GetPatch(10583).__Gen_Wrap_34(this); } 
 
      // Starts at 1 and XORs in only non-default fields, so a message with all defaults and no
      // unknown fields hashes to 1. Equal messages skip the same fields and so produce the same
      // hash.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (BanditCastleModel.Length != 0) hash ^= BanditCastleModel.GetHashCode();
      if (ArmyId != 0) hash ^= ArmyId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (IFix.WrappersManagerImpl.IsPatched(10584)) { return (string)IFix.WrappersManagerImpl.GetPatch(10584).__Gen_Wrap_0(this); } 
 // Returns the message as diagnostic JSON text.
 return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
      if (IFix.WrappersManagerImpl.IsPatched(10585)) { IFix.WrappersManagerImpl.GetPatch(10585).__Gen_Wrap_2(this, output); return; } 
 
      // A tag byte is the field number shifted left three bits plus the wire type: 8 is field 1 as
      // a varint, 18 is field 2 length-delimited and 24 is field 3 as a varint. A zero Id or
      // ArmyId, or an empty model, is not written, so a reader falls back to the default.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (BanditCastleModel.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(BanditCastleModel);
      }
      if (ArmyId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ArmyId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    int pb::IMessage.CalculateSize() {
      if (IFix.WrappersManagerImpl.IsPatched(10586)) { return (int)IFix.WrappersManagerImpl.GetPatch(10586).__Gen_Wrap_34(this); } 
 
      int size = 0;
      if (Id != 0) {
        // One byte for the tag plus the varint length of the value. For example, Id 300 takes 2
        // bytes, so 3 in total, while a negative int32 takes 10 varint bytes. This sum has to
        // match exactly what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (BanditCastleModel.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BanditCastleModel);
      }
      if (ArmyId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArmyId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage<BanditCastle>.MergeFrom(BanditCastle other) {
      if (IFix.WrappersManagerImpl.IsPatched(10587)) { IFix.WrappersManagerImpl.GetPatch(10587).__Gen_Wrap_2(this, other); return; } 
 
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging a message whose Id is 0 keeps this message's
      // own Id.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.BanditCastleModel.Length != 0) {
        BanditCastleModel = other.BanditCastleModel;
      }
      if (other.ArmyId != 0) {
        ArmyId = other.ArmyId;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
      if (IFix.WrappersManagerImpl.IsPatched(10588)) { IFix.WrappersManagerImpl.GetPatch(10588).__Gen_Wrap_2(this, input); return; } 
 
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears twice
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not listed below are kept in _unknownFields rather than dropped. This includes a
          // known field number arriving with a different wire type.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // Goes through the setter, so the non-null rule still applies.
            BanditCastleModel = input.ReadString();
            break;
          }
          case 24: {
            ArmyId = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Exposes object's reference-equality Equals, bypassing the field-by-field override above.
    /// </summary>
    public bool BaseEquals(object other)
    {
      return base.Equals(other);
    }


    /// <summary>
    /// Returns object's identity-based hash, not the field-based one.
    /// </summary>
    public int BaseGetHashCode()
    {
      return base.GetHashCode();
    }


    /// <summary>
    /// Returns object's default text, the type's full name, instead of the JSON form.
    /// </summary>
    public string BaseToString()
    {
      return base.ToString();
    }

  }

  #endregion

}
