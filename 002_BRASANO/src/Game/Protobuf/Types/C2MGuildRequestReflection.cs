#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {
  #region Messages

  public static partial class C2MGuildRequestReflection {

    #region Descriptor
    /// <summary>
    /// Holds the one descriptor instance for this schema. The static constructor is the only place
    /// that assigns it, so every caller of Descriptor gets the same object. If construction fails,
    /// the field stays null, but no caller can read it through the property, because the runtime
    /// blocks access to a type whose initializer threw.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// Exposes the descriptor without a lazy check or a lock. C# runs the static constructor before
    /// the first use of any static member, and the runtime makes other threads wait while that
    /// initializer runs. A caller therefore never reads the field before it is assigned. If the
    /// constructor threw, for example on malformed base64 or a descriptor that will not link, every
    /// access here raises TypeInitializationException instead of returning null. That failure lasts
    /// for the life of the application domain, so the type cannot recover by retrying.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the stored reference as it is, without copying or rebuilding it. Callers can
      // compare descriptors by reference or cache them, and each call costs only a field read once
      // initialization has finished. Nothing here triggers a second parse of the embedded bytes,
      // however often Descriptor is read.
      get { return descriptor; }
    }
    #endregion
    #region Static constructor
    /// <summary>
    /// Runs at most once per application domain, on the first access to Descriptor. The order
    /// inside it matters. The bytes must be decoded first. Then each dependency's Descriptor
    /// property is read, which forces that class's own static constructor to run before this one
    /// can finish. As a result, the imported schemas, including the well-known Timestamp, are fully
    /// built before this file is linked against them. Nothing else needs to be called first. Any
    /// exception thrown here, whether from decoding or from linking, leaves this class unusable and
    /// does not retry.
    /// </summary>
    static C2MGuildRequestReflection() {
      // string.Concat joins the chunks into one base64 text, and FromBase64String turns it into
      // the serialized file descriptor. Only the joined string matters: where the lines break has
      // no effect on the decoded bytes. The bytes and the type list passed to FromGeneratedCode
      // describe the same schema, so they must change together. A hand edit that breaks the base64
      // makes FromBase64String throw FormatException. One that keeps valid base64 but changes the
      // encoded messages or fields can make linking fail, or can pair accessors with the wrong
      // fields.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVDMk1HdWlsZFJlcXVlc3QucHJvdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1l",
            "c3RhbXAucHJvdG8aEk0yQ0d1aWxkRGF0YS5wcm90bxoPR3VpbGREYXRhLnBy",
            "b3RvGhNNMkNQbGF5ZXJEYXRhLnByb3RvIjwKDEMyTUd1aWxkTGlzdBISCgpz",
            "ZWFyY2hOYW1lGAEgASgJEhgKEGluY2x1ZGVGdWxsR3VpbGQYAiABKAgiNgoM",
            "TTJDR3VpbGRMaXN0EiYKCWd1aWxkTGlzdBgBIAMoCzITLk0yQ1NpbXBsZUd1",
            "aWxkRGF0YSLBAQoOQzJNR3VpbGRDcmVhdGUSEQoJZ3VpbGROYW1lGAEgASgJ",
            "EhwKBmNvbmZpZxgCIAEoCzIMLkd1aWxkQ29uZmlnEhUKDWd1aWxkRGVzY3Jp",
            "cHQYAyABKAkSEQoJZmxhZ190eXBlGAQgASgNEhIKCmZsYWdfY29sb3IYBSAB",
            "KA0SHQoVZmxhZ19iYWNrZ3JvdW5kX2NvbG9yGAYgASgNEg8KB2NvdW50cnkY",
            "ByABKA0SEAoIbGFuZ3VhZ2UYCCABKA0iHwoMQzJNR3VpbGRKb2luEg8KB2d1",
            "aWxkSWQYASABKA0iNAoUQzJNR3VpbGRDb25maWdVcGRhdGUSHAoGY29uZmln",
            "GAEgASgLMgwuR3VpbGRDb25maWciJAoMQzJNR3VpbGRLaWNrEhQKDGtpY2tQ",
            "bGF5ZXJJRBgBIAEoDSJBChlDMk1HdWlsZEFwcGxpY2F0aW9uQW5zd2VyEhQK",
            "DGpvaW5QbGF5ZXJJRBgBIAEoDRIOCgZhbnN3ZXIYAiABKAgiKAoOQzJNR3Vp",
            "bGRJbnZpdGUSFgoOaW52aXRlUGxheWVySUQYASABKA0iIgoSQzJNR3VpbGRG",
            "aW5kUGxheWVyEgwKBG5hbWUYASABKAkiJwoUQzJNR3VpbGRBbm5vdW5jZW1l",
            "bnQSDwoHY29udGVudBgBIAEoCSIpChZDMk1HdWlsZFNldERlc2NyaXB0aW9u",
            "Eg8KB2NvbnRlbnQYASABKAkiLwoOQzJNR3VpbGRTZXRKb2ISCwoDam9iGAEg",
            "ASgFEhAKCHBsYXllcklEGAIgASgNIlQKEk0yQ0d1aWxkRmluZFBsYXllchId",
            "CgVjYWNoZRgBIAMoCzIOLk0yQ1BsYXllckRhdGESHwoXZ3VpbGRfaW52aXRl",
            "X3BsYXllcl9pZHMYAiADKA0iOwoWQzJNR3VpbGRJbnZpdGVSZXNwb25zZRIP",
            "CgdndWlsZElEGAEgASgNEhAKCHJlc3BvbnNlGAIgABrasaNoIm4KEUMyTUd1aWxk",
            "TWFya2VyU2V0Eg4KBm1hcF9pZBgBIAEoBRITCgtkZXNjcmlwdGlvbhgCIAEo",
            "CRISCgpwb3NpdGlvbl94GAMgASgCEhIKCnBvc2l0aW9uX3kYBCABKAISDAoE",
            "dHlwZRgFIAEoBSI2ChFNMkNHdWlsZE1hcmtlclNldBITCgtkZXNjcmlwdGlv",
            "bhgBIAEoCRIMCgR0eXBlGAIgASgFIk0KEkMyTUd1aWxkTWFya2VyRWRpdBIT",
            "CgtkZXNjcmlwdGlvbhgBIAEoCRIRCglmcm9tX3R5cGUYAiABKAUSDwoHdG9f",
            "dHlwZRgDIAEoBSI3ChJNMkNHdWlsZE1hcmtlckVkaXQSEwoLZGVzY3JpcHRp",
            "b24YASABKAkSDAoEdHlwZRgCIAEoBSIkChRDMk1HdWlsZE1hcmtlclJlbW92",
            "ZRIMCgR0eXBlGAEgASgFIioKFUMyTUd1aWxkUmVxdWVzdFVwZGF0ZRIRCglk",
            "aXJ0eUZsYWcYASABKAUiKgoVTTJDR3VpbGRSZXF1ZXN0UmVzdWx0EhEKCWVy",
            "cm9yQ29kZRgBIAEoBSI4ChVDMk1HdWlsZFRlY2hSZWNvbW1hbmQSDwoHdGVj",
            "aF9JZBgBIAEoDRIOCgZhY3RpdmUYAiABKAgidQoSQzJNR3VpbGRUZWNoQWRk",
            "RXhwEg4KBnRlY2hJZBgBIAEoDRIsCgd1c2VUeXBlGAIgASgOMhsuQzJNR3Vp",
            "bGRUZWNoQWRkRXhwLlVzZVR5cGUiIQoHVXNlVHlwZRIMCghSZXNvdXJjZRAA",
            "EggKBEdvbGQQASI7ChdDMk1HdWlsZFRlY2hBZGRNdWx0aUV4cBIOCgZ0ZWNo",
            "SWQYASABKA0SEAoIdXNlQ291bnQYAiABKAUiJgoUQzJNR3VpbGRUZWNoUmVz",
            "ZWFyY2gSDgoGdGVjaElkGAEgASgNIiQKEkMyTUd1aWxkVGVjaEFjdGl2ZRIO",
            "CgZ0ZWNoSWQYASABKA0iQgoaQzJNR3VpbGRDaXR5RG9uYXRlUmVzb3VyY2US",
            "DgoGY2l0eUlkGAEgASgNEhQKDHJlc291cmNlVHlwZRgCIAEoDSJZCh9DMk1H",
            "dWlsZENpdHlNdWx0aURvbmF0ZVJlc291cmNlEg4KBmNpdHlJZBgBIAEoDRIU",
            "CgxyZXNvdXJjZVR5cGUYAiABKA0SEAoIdXNlQ291bnQYAyABKA0iLwodQzJN",
            "X0d1aWxkQ2l0eURvbmF0ZVNldENvbW1lbmQSDgoGY2l0eUlkGAEgASgNIksK",
            "FUMyTV9HdWlsZE1hcmtlclZpZXdlZBIyCg5sYXN0X3ZpZXdfdGltZRgBIAEo",
            "CzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXAiWwoTQzJNX0d1aWxkQ2hh",
            "bmdlRmxhZxIRCglmbGFnX3R5cGUYASABKA0SEgoKZmxhZ19jb2xvchgCIAEo",
            "DRIdChVmbGFnX2JhY2tncm91bmRfY29sb3IYAyABKA0iPAoTQzJNR3VpbGRE",
            "ZXBvdERvbmF0ZRIUCgxyZXNvdXJjZVR5cGUYASABKA0SDwoHdXNlR29sZBgC",
            "IAEoCCJTChhDMk1HdWlsZE11bHRpRGVwb3REb25hdGUSFAoMcmVzb3VyY2VU",
            "eXBlGAEgASgNEg8KB3VzZUdvbGQYAiABKAgSEAoIdXNlQ291bnQYAyABKAUi",
            "JgoTQzJNR3VpbGRIZWxwUmVxdWVzdBIPCgdhcmVhX0lkGAEgASgNIiYKE0My",
            "TUd1aWxkSGVscFByb2Nlc3MSDwoHaGVscF9JZBgBIAEoDSJFChhDMk1HdWls",
            "ZENpdHlDaGFuZ2VMZWFkZXISDwoHY2l0eV9pZBgBIAEoDRIYChBsZWFkZXJf",
            "ZW50aXR5X2lkGAIgASgEIkkKGkMyTUd1aWxkQnVua2VyQ2hhbmdlTGVhZGVy",
            "EhEKCWJ1bmtlcl9pZBgBIAEoDRIYChBsZWFkZXJfZW50aXR5X2lkGAIgASgE",
            "Ir8BChRDMk1HdWlsZFJldHVybkRlZmVuZBI1CgtkZWZlbmRfdHlwZRgBIAEo",
            "DjIgLkMyTUd1aWxkUmV0dXJuRGVmZW5kLkRlZmVuZFR5cGUSEQoJZGVmZW5k",
            "X2lkGAIgASgNEhgKEHRhcmdldF9lbnRpdHlfaWQYAyABKAQiQwoKRGVmZW5k",
            "VHlwZRIICgRDaXR5EAASCgoGQnVua2VyEAESCgoGQ2FzdGxlEAISEwoPQmF0",
            "dGxlZmllbGRDaXR5EAMiJQoSQzJNR3VpbGRDaXR5R2l2ZVVwEg8KB2NpdHlf",
            "aWQYASABKA0iJQoRQzJNR3VpbGRDaGVzdE9wZW4SEAoIY2hlc3RfaWQYASAB",
            "KA0iKwoXQzJNR3VpbGRNZW1iZXJDaGVzdE9wZW4SEAoIY2hlc3RfaWQYASAB",
            "KA0iLwoaQzJNR3VpbGRNZW1iZXJDaGVzdE9wZW5BbGwSEQoJY2hlc3RfaWRz",
            "GAEgAygNIjEKHEMyTUd1aWxkTWVtYmVyQ2hlc3REZWxldGVBbGwSEQoJY2hl",
            "c3RfaWRzGAEgAygNIkQKEkMyTUd1aWxkQ2hhbmdlTmFtZRIMCgROYW1lGAEg",
            "ASgJEg4KBml0ZW1JZBgCIAEoDRIQCghiVXNlR29sZBgDIAEoCCI/ChZDMk1H",
            "dWlsZFNldERlc2lnbmF0aW9uEhMKC2Rlc2lnbmF0aW9uGAEgASgFEhAKCHBs",
            "YXllcklEGAIgASgNIloKFk0yQ0d1aWxkU2V0RGVzaWduYXRpb24SEAoIcGxh",
            "eWVySUQYASABKA0SFwoPZnJvbURlc2lnbmF0aW9uGAIgASgFEhUKDXRvRGVz",
            "aWduYXRpb24YAyABKAUiKAoUQzJNR3VpbGRRdWVyeVByb2ZpbGUSEAoIZ3Vp",
            "bGRfaWQYASABKA0iLwobQzJNR3VpbGRNZW1iZXJSZWluZm9yY2VEYXRhEhAK",
            "CHBsYXllcklEGAEgASgNIioKFkMyTUd1aWxkQ2hhbmdlTGFuZ3VhZ2USEAoI",
            "bGFuZ3VhZ2UYASABKA1CFqoCE0dhbWUuUHJvdG9idWYuVHlwZXNiBnByb3Rv",
            "Mw=="));
      // FromGeneratedCode parses the decoded bytes and resolves its imports against the four
      // dependency descriptors. It then binds the outer GeneratedClrTypeInfo list to the file's
      // messages by position. Within each entry, property names also bind to fields by position,
      // so C2MGuildList's first field becomes SearchName and its second becomes IncludeFullGuild.
      // The two outer nulls mean no file-level enums or extensions. In each entry, the arguments
      // after the names are oneofs, nested enums, extensions and nested messages. Only
      // C2MGuildTechAddExp (UseType) and C2MGuildReturnDefend (DefendType) pass a nested enum.
      // Entries and names must keep the order used in the bytes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Game.Protobuf.Types.M2CGuildDataReflection.Descriptor, global::Game.Protobuf.Types.GuildDataReflection.Descriptor, global::Game.Protobuf.Types.M2CPlayerDataReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildList), global::Game.Protobuf.Types.C2MGuildList.Parser, new[]{ "SearchName", "IncludeFullGuild" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildList), global::Game.Protobuf.Types.M2CGuildList.Parser, new[]{ "GuildList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildCreate), global::Game.Protobuf.Types.C2MGuildCreate.Parser, new[]{ "GuildName", "Config", "GuildDescript", "FlagType", "FlagColor", "FlagBackgroundColor", "Country", "Language" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildJoin), global::Game.Protobuf.Types.C2MGuildJoin.Parser, new[]{ "GuildId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildConfigUpdate), global::Game.Protobuf.Types.C2MGuildConfigUpdate.Parser, new[]{ "Config" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildKick), global::Game.Protobuf.Types.C2MGuildKick.Parser, new[]{ "KickPlayerID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildApplicationAnswer), global::Game.Protobuf.Types.C2MGuildApplicationAnswer.Parser, new[]{ "JoinPlayerID", "Answer" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildInvite), global::Game.Protobuf.Types.C2MGuildInvite.Parser, new[]{ "InvitePlayerID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildFindPlayer), global::Game.Protobuf.Types.C2MGuildFindPlayer.Parser, new[]{ "Name" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildAnnouncement), global::Game.Protobuf.Types.C2MGuildAnnouncement.Parser, new[]{ "Content" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildSetDescription), global::Game.Protobuf.Types.C2MGuildSetDescription.Parser, new[]{ "Content" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildSetJob), global::Game.Protobuf.Types.C2MGuildSetJob.Parser, new[]{ "Job", "PlayerID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildFindPlayer), global::Game.Protobuf.Types.M2CGuildFindPlayer.Parser, new[]{ "Cache", "GuildInvitePlayerIds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildInviteResponse), global::Game.Protobuf.Types.C2MGuildInviteResponse.Parser, new[]{ "GuildID", "Response" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildMarkerSet), global::Game.Protobuf.Types.C2MGuildMarkerSet.Parser, new[]{ "MapId", "Description", "PositionX", "PositionY", "Type" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildMarkerSet), global::Game.Protobuf.Types.M2CGuildMarkerSet.Parser, new[]{ "Description", "Type" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildMarkerEdit), global::Game.Protobuf.Types.C2MGuildMarkerEdit.Parser, new[]{ "Description", "FromType", "ToType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildMarkerEdit), global::Game.Protobuf.Types.M2CGuildMarkerEdit.Parser, new[]{ "Description", "Type" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildMarkerRemove), global::Game.Protobuf.Types.C2MGuildMarkerRemove.Parser, new[]{ "Type" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildRequestUpdate), global::Game.Protobuf.Types.C2MGuildRequestUpdate.Parser, new[]{ "DirtyFlag" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildRequestResult), global::Game.Protobuf.Types.M2CGuildRequestResult.Parser, new[]{ "ErrorCode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildTechRecommand), global::Game.Protobuf.Types.C2MGuildTechRecommand.Parser, new[]{ "TechId", "Active" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildTechAddExp), global::Game.Protobuf.Types.C2MGuildTechAddExp.Parser, new[]{ "TechId", "UseType" }, null, new[]{ typeof(global::Game.Protobuf.Types.C2MGuildTechAddExp.Types.UseType) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildTechAddMultiExp), global::Game.Protobuf.Types.C2MGuildTechAddMultiExp.Parser, new[]{ "TechId", "UseCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildTechResearch), global::Game.Protobuf.Types.C2MGuildTechResearch.Parser, new[]{ "TechId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildTechActive), global::Game.Protobuf.Types.C2MGuildTechActive.Parser, new[]{ "TechId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildCityDonateResource), global::Game.Protobuf.Types.C2MGuildCityDonateResource.Parser, new[]{ "CityId", "ResourceType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildCityMultiDonateResource), global::Game.Protobuf.Types.C2MGuildCityMultiDonateResource.Parser, new[]{ "CityId", "ResourceType", "UseCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2M_GuildCityDonateSetCommend), global::Game.Protobuf.Types.C2M_GuildCityDonateSetCommend.Parser, new[]{ "CityId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2M_GuildMarkerViewed), global::Game.Protobuf.Types.C2M_GuildMarkerViewed.Parser, new[]{ "LastViewTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2M_GuildChangeFlag), global::Game.Protobuf.Types.C2M_GuildChangeFlag.Parser, new[]{ "FlagType", "FlagColor", "FlagBackgroundColor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildDepotDonate), global::Game.Protobuf.Types.C2MGuildDepotDonate.Parser, new[]{ "ResourceType", "UseGold" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildMultiDepotDonate), global::Game.Protobuf.Types.C2MGuildMultiDepotDonate.Parser, new[]{ "ResourceType", "UseGold", "UseCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildHelpRequest), global::Game.Protobuf.Types.C2MGuildHelpRequest.Parser, new[]{ "AreaId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildHelpProcess), global::Game.Protobuf.Types.C2MGuildHelpProcess.Parser, new[]{ "HelpId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildCityChangeLeader), global::Game.Protobuf.Types.C2MGuildCityChangeLeader.Parser, new[]{ "CityId", "LeaderEntityId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildBunkerChangeLeader), global::Game.Protobuf.Types.C2MGuildBunkerChangeLeader.Parser, new[]{ "BunkerId", "LeaderEntityId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildReturnDefend), global::Game.Protobuf.Types.C2MGuildReturnDefend.Parser, new[]{ "DefendType", "DefendId", "TargetEntityId" }, null, new[]{ typeof(global::Game.Protobuf.Types.C2MGuildReturnDefend.Types.DefendType) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildCityGiveUp), global::Game.Protobuf.Types.C2MGuildCityGiveUp.Parser, new[]{ "CityId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildChestOpen), global::Game.Protobuf.Types.C2MGuildChestOpen.Parser, new[]{ "ChestId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildMemberChestOpen), global::Game.Protobuf.Types.C2MGuildMemberChestOpen.Parser, new[]{ "ChestId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildMemberChestOpenAll), global::Game.Protobuf.Types.C2MGuildMemberChestOpenAll.Parser, new[]{ "ChestIds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildMemberChestDeleteAll), global::Game.Protobuf.Types.C2MGuildMemberChestDeleteAll.Parser, new[]{ "ChestIds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildChangeName), global::Game.Protobuf.Types.C2MGuildChangeName.Parser, new[]{ "Name", "ItemId", "BUseGold" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildSetDesignation), global::Game.Protobuf.Types.C2MGuildSetDesignation.Parser, new[]{ "Designation", "PlayerID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildSetDesignation), global::Game.Protobuf.Types.M2CGuildSetDesignation.Parser, new[]{ "PlayerID", "FromDesignation", "ToDesignation" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildQueryProfile), global::Game.Protobuf.Types.C2MGuildQueryProfile.Parser, new[]{ "GuildId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildMemberReinforceData), global::Game.Protobuf.Types.C2MGuildMemberReinforceData.Parser, new[]{ "PlayerID" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MGuildChangeLanguage), global::Game.Protobuf.Types.C2MGuildChangeLanguage.Parser, new[]{ "Language" }, null, null, null, null)
          }));
    }
    #endregion
  }
  #endregion
}

#endregion Designer generated code
