/*
 * Registers direct-access delegates for the public fields of GameEngine.Data.Client.TableGroup
 * with an ILRuntime AppDomain, so interpreted script code can read and write them through
 * delegates rather than general reflection. Register looks up each field by its exact name with
 * reflection once. It then passes the resulting FieldInfo to three AppDomain registrations: a
 * getter, a setter, and a pair of delegates that move the value between the interpreter's
 * evaluation stack and the field. A single FieldInfo local is reused for every field, so each
 * group of three registrations must directly follow its own GetField call. Eighty-one fields are
 * bound this way, with delegate suffixes 0 through 80 in listing order.
 */
using System;
using GameEngine.Data.Client;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;
namespace ILRuntime.Runtime.Generated
{
    unsafe partial class GameEngine_Data_Client_TableGroup_Binding
    {
        /// <summary>
        /// Takes the AppDomain that will run the interpreted code. The registrations are made on
        /// this instance only, so another AppDomain would need its own call. The method keeps no
        /// state beyond the local FieldInfo and Type.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public leaves out private and internal fields. Listing both Instance and Static lets
            // each lookup succeed whichever kind the field is. DeclaredOnly limits the search to
            // fields declared on TableGroup itself, so a table field moved into a base class would
            // no longer be found here.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            // Reused for every field, so the getter, setter and stack binding calls always use the
            // FieldInfo from the most recent GetField. Moving a registration line above its
            // GetField would pair it with the previous field.
            FieldInfo field;
            // global:: starts the name lookup at the root namespace, so the type cannot be
            // shadowed by a name inside the enclosing ILRuntime.Runtime.Generated namespace.
            Type type = typeof(global::GameEngine.Data.Client.TableGroup);
            // GetField matches the whole name and is case-sensitive without
            // BindingFlags.IgnoreCase. Renaming a field in TableGroup without changing the string
            // here means this lookup no longer finds it.
            field = type.GetField("CommonSettingsTable", flag);
            // The getter delegate lets interpreted code read the field's value through a direct
            // call instead of FieldInfo.GetValue.
            app.RegisterCLRFieldGetter(field, get_CommonSettingsTable_0);
            // The setter is registered against the same FieldInfo, so reads and writes of
            // CommonSettingsTable from script both take the delegate path.
            app.RegisterCLRFieldSetter(field, set_CommonSettingsTable_0);
            // CopyToStack pushes the field's current value onto the interpreter stack for a load,
            // and AssignFromStack takes a value from the stack to store into the field. These work
            // on raw stack pointers, which is why the class is declared unsafe.
            app.RegisterCLRFieldBinding(field, CopyToStack_CommonSettingsTable_0, AssignFromStack_CommonSettingsTable_0);
            // Every later field repeats the same three registrations. Its suffix must name
            // delegates that exist in this class and must not clash with another field's suffix,
            // or the class fails to compile.
            field = type.GetField("BuildingUpgradeTable", flag);
            app.RegisterCLRFieldGetter(field, get_BuildingUpgradeTable_1);
            app.RegisterCLRFieldSetter(field, set_BuildingUpgradeTable_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_BuildingUpgradeTable_1, AssignFromStack_BuildingUpgradeTable_1);
            // Suffixes rise by one per field in listing order. BattlefieldSettingTable is 2, so
            // the four battlefield fields after it take 3 to 6.
            field = type.GetField("BattlefieldSettingTable", flag);
            app.RegisterCLRFieldGetter(field, get_BattlefieldSettingTable_2);
            app.RegisterCLRFieldSetter(field, set_BattlefieldSettingTable_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_BattlefieldSettingTable_2, AssignFromStack_BattlefieldSettingTable_2);
            field = type.GetField("BattlefieldHQTable", flag);
            app.RegisterCLRFieldGetter(field, get_BattlefieldHQTable_3);
            app.RegisterCLRFieldSetter(field, set_BattlefieldHQTable_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_BattlefieldHQTable_3, AssignFromStack_BattlefieldHQTable_3);
            field = type.GetField("BattlefieldCityTable", flag);
            app.RegisterCLRFieldGetter(field, get_BattlefieldCityTable_4);
            app.RegisterCLRFieldSetter(field, set_BattlefieldCityTable_4);
            app.RegisterCLRFieldBinding(field, CopyToStack_BattlefieldCityTable_4, AssignFromStack_BattlefieldCityTable_4);
            field = type.GetField("BattlefieldWalledCityTable", flag);
            app.RegisterCLRFieldGetter(field, get_BattlefieldWalledCityTable_5);
            app.RegisterCLRFieldSetter(field, set_BattlefieldWalledCityTable_5);
            app.RegisterCLRFieldBinding(field, CopyToStack_BattlefieldWalledCityTable_5, AssignFromStack_BattlefieldWalledCityTable_5);
            field = type.GetField("BattlefieldArmyTable", flag);
            app.RegisterCLRFieldGetter(field, get_BattlefieldArmyTable_6);
            app.RegisterCLRFieldSetter(field, set_BattlefieldArmyTable_6);
            app.RegisterCLRFieldBinding(field, CopyToStack_BattlefieldArmyTable_6, AssignFromStack_BattlefieldArmyTable_6);
            // Counting from CommonSettingsTable at 0, CastleBuffTable is the eighth field and so
            // carries suffix 7.
            field = type.GetField("CastleBuffTable", flag);
            app.RegisterCLRFieldGetter(field, get_CastleBuffTable_7);
            app.RegisterCLRFieldSetter(field, set_CastleBuffTable_7);
            app.RegisterCLRFieldBinding(field, CopyToStack_CastleBuffTable_7, AssignFromStack_CastleBuffTable_7);
            field = type.GetField("HeroOverDataTable", flag);
            app.RegisterCLRFieldGetter(field, get_HeroOverDataTable_8);
            app.RegisterCLRFieldSetter(field, set_HeroOverDataTable_8);
            app.RegisterCLRFieldBinding(field, CopyToStack_HeroOverDataTable_8, AssignFromStack_HeroOverDataTable_8);
            field = type.GetField("QuestStageTable", flag);
            app.RegisterCLRFieldGetter(field, get_QuestStageTable_9);
            app.RegisterCLRFieldSetter(field, set_QuestStageTable_9);
            app.RegisterCLRFieldBinding(field, CopyToStack_QuestStageTable_9, AssignFromStack_QuestStageTable_9);
            // HeroTable gets its own registration separate from HeroOverDataTable above and the
            // later hero fields. A FieldInfo binds exactly one field, so binding one of them gives
            // script no fast access to any other.
            field = type.GetField("HeroTable", flag);
            app.RegisterCLRFieldGetter(field, get_HeroTable_10);
            app.RegisterCLRFieldSetter(field, set_HeroTable_10);
            app.RegisterCLRFieldBinding(field, CopyToStack_HeroTable_10, AssignFromStack_HeroTable_10);
            field = type.GetField("CastleTable", flag);
            app.RegisterCLRFieldGetter(field, get_CastleTable_11);
            app.RegisterCLRFieldSetter(field, set_CastleTable_11);
            app.RegisterCLRFieldBinding(field, CopyToStack_CastleTable_11, AssignFromStack_CastleTable_11);
            field = type.GetField("ResourceTable", flag);
            app.RegisterCLRFieldGetter(field, get_ResourceTable_12);
            app.RegisterCLRFieldSetter(field, set_ResourceTable_12);
            app.RegisterCLRFieldBinding(field, CopyToStack_ResourceTable_12, AssignFromStack_ResourceTable_12);
            // ItemTable carries suffix 13 and is the fourteenth field listed, since numbering
            // starts at 0.
            field = type.GetField("ItemTable", flag);
            app.RegisterCLRFieldGetter(field, get_ItemTable_13);
            app.RegisterCLRFieldSetter(field, set_ItemTable_13);
            app.RegisterCLRFieldBinding(field, CopyToStack_ItemTable_13, AssignFromStack_ItemTable_13);
            field = type.GetField("HeroAbilityTypeTable", flag);
            app.RegisterCLRFieldGetter(field, get_HeroAbilityTypeTable_14);
            app.RegisterCLRFieldSetter(field, set_HeroAbilityTypeTable_14);
            app.RegisterCLRFieldBinding(field, CopyToStack_HeroAbilityTypeTable_14, AssignFromStack_HeroAbilityTypeTable_14);
            field = type.GetField("ArmyTable", flag);
            app.RegisterCLRFieldGetter(field, get_ArmyTable_15);
            app.RegisterCLRFieldSetter(field, set_ArmyTable_15);
            app.RegisterCLRFieldBinding(field, CopyToStack_ArmyTable_15, AssignFromStack_ArmyTable_15);
            field = type.GetField("GuildBuildingTable", flag);
            app.RegisterCLRFieldGetter(field, get_GuildBuildingTable_16);
            app.RegisterCLRFieldSetter(field, set_GuildBuildingTable_16);
            app.RegisterCLRFieldBinding(field, CopyToStack_GuildBuildingTable_16, AssignFromStack_GuildBuildingTable_16);
            field = type.GetField("CitySkinTable", flag);
            app.RegisterCLRFieldGetter(field, get_CitySkinTable_17);
            app.RegisterCLRFieldSetter(field, set_CitySkinTable_17);
            app.RegisterCLRFieldBinding(field, CopyToStack_CitySkinTable_17, AssignFromStack_CitySkinTable_17);
            field = type.GetField("MissionTable", flag);
            app.RegisterCLRFieldGetter(field, get_MissionTable_18);
            app.RegisterCLRFieldSetter(field, set_MissionTable_18);
            app.RegisterCLRFieldBinding(field, CopyToStack_MissionTable_18, AssignFromStack_MissionTable_18);
            // RewardBoxGroupSettingTable is matched by its full name. A string that named only
            // part of it would not resolve to this field, because GetField does no prefix or
            // partial matching.
            field = type.GetField("RewardBoxGroupSettingTable", flag);
            app.RegisterCLRFieldGetter(field, get_RewardBoxGroupSettingTable_19);
            app.RegisterCLRFieldSetter(field, set_RewardBoxGroupSettingTable_19);
            app.RegisterCLRFieldBinding(field, CopyToStack_RewardBoxGroupSettingTable_19, AssignFromStack_RewardBoxGroupSettingTable_19);
            field = type.GetField("BunkerTable", flag);
            app.RegisterCLRFieldGetter(field, get_BunkerTable_20);
            app.RegisterCLRFieldSetter(field, set_BunkerTable_20);
            app.RegisterCLRFieldBinding(field, CopyToStack_BunkerTable_20, AssignFromStack_BunkerTable_20);
            field = type.GetField("BuffStatusTable", flag);
            app.RegisterCLRFieldGetter(field, get_BuffStatusTable_21);
            app.RegisterCLRFieldSetter(field, set_BuffStatusTable_21);
            app.RegisterCLRFieldBinding(field, CopyToStack_BuffStatusTable_21, AssignFromStack_BuffStatusTable_21);
            field = type.GetField("SkillTable", flag);
            app.RegisterCLRFieldGetter(field, get_SkillTable_22);
            app.RegisterCLRFieldSetter(field, set_SkillTable_22);
            app.RegisterCLRFieldBinding(field, CopyToStack_SkillTable_22, AssignFromStack_SkillTable_22);
            field = type.GetField("WorldBossTable", flag);
            app.RegisterCLRFieldGetter(field, get_WorldBossTable_23);
            app.RegisterCLRFieldSetter(field, set_WorldBossTable_23);
            app.RegisterCLRFieldBinding(field, CopyToStack_WorldBossTable_23, AssignFromStack_WorldBossTable_23);
            field = type.GetField("AssociationTable", flag);
            app.RegisterCLRFieldGetter(field, get_AssociationTable_24);
            app.RegisterCLRFieldSetter(field, set_AssociationTable_24);
            app.RegisterCLRFieldBinding(field, CopyToStack_AssociationTable_24, AssignFromStack_AssociationTable_24);
            field = type.GetField("BanditCastleTable", flag);
            app.RegisterCLRFieldGetter(field, get_BanditCastleTable_25);
            app.RegisterCLRFieldSetter(field, set_BanditCastleTable_25);
            app.RegisterCLRFieldBinding(field, CopyToStack_BanditCastleTable_25, AssignFromStack_BanditCastleTable_25);
            // BuildingUpgradeDetailTable and BuildingUpgradeTable (suffix 1) are distinct fields.
            // Each string resolves only to the field it spells out in full.
            field = type.GetField("BuildingUpgradeDetailTable", flag);
            app.RegisterCLRFieldGetter(field, get_BuildingUpgradeDetailTable_26);
            app.RegisterCLRFieldSetter(field, set_BuildingUpgradeDetailTable_26);
            app.RegisterCLRFieldBinding(field, CopyToStack_BuildingUpgradeDetailTable_26, AssignFromStack_BuildingUpgradeDetailTable_26);
            field = type.GetField("CastleLevelTable", flag);
            app.RegisterCLRFieldGetter(field, get_CastleLevelTable_27);
            app.RegisterCLRFieldSetter(field, set_CastleLevelTable_27);
            app.RegisterCLRFieldBinding(field, CopyToStack_CastleLevelTable_27, AssignFromStack_CastleLevelTable_27);
            field = type.GetField("CastleRealmTable", flag);
            app.RegisterCLRFieldGetter(field, get_CastleRealmTable_28);
            app.RegisterCLRFieldSetter(field, set_CastleRealmTable_28);
            app.RegisterCLRFieldBinding(field, CopyToStack_CastleRealmTable_28, AssignFromStack_CastleRealmTable_28);
            field = type.GetField("CaveTable", flag);
            app.RegisterCLRFieldGetter(field, get_CaveTable_29);
            app.RegisterCLRFieldSetter(field, set_CaveTable_29);
            app.RegisterCLRFieldBinding(field, CopyToStack_CaveTable_29, AssignFromStack_CaveTable_29);
            field = type.GetField("CharacterTitleTable", flag);
            app.RegisterCLRFieldGetter(field, get_CharacterTitleTable_30);
            app.RegisterCLRFieldSetter(field, set_CharacterTitleTable_30);
            app.RegisterCLRFieldBinding(field, CopyToStack_CharacterTitleTable_30, AssignFromStack_CharacterTitleTable_30);
            // The same lookup flags apply here as to every field. CityManagementTable must stay
            // public and declared directly on TableGroup to be found.
            field = type.GetField("CityManagementTable", flag);
            app.RegisterCLRFieldGetter(field, get_CityManagementTable_31);
            app.RegisterCLRFieldSetter(field, set_CityManagementTable_31);
            app.RegisterCLRFieldBinding(field, CopyToStack_CityManagementTable_31, AssignFromStack_CityManagementTable_31);
            field = type.GetField("ContentSensitiveTable", flag);
            app.RegisterCLRFieldGetter(field, get_ContentSensitiveTable_32);
            app.RegisterCLRFieldSetter(field, set_ContentSensitiveTable_32);
            app.RegisterCLRFieldBinding(field, CopyToStack_ContentSensitiveTable_32, AssignFromStack_ContentSensitiveTable_32);
            field = type.GetField("DropProbTable", flag);
            app.RegisterCLRFieldGetter(field, get_DropProbTable_33);
            app.RegisterCLRFieldSetter(field, set_DropProbTable_33);
            app.RegisterCLRFieldBinding(field, CopyToStack_DropProbTable_33, AssignFromStack_DropProbTable_33);
            field = type.GetField("DuelRewardTable", flag);
            app.RegisterCLRFieldGetter(field, get_DuelRewardTable_34);
            app.RegisterCLRFieldSetter(field, set_DuelRewardTable_34);
            app.RegisterCLRFieldBinding(field, CopyToStack_DuelRewardTable_34, AssignFromStack_DuelRewardTable_34);
            field = type.GetField("DuesTable", flag);
            app.RegisterCLRFieldGetter(field, get_DuesTable_35);
            app.RegisterCLRFieldSetter(field, set_DuesTable_35);
            app.RegisterCLRFieldBinding(field, CopyToStack_DuesTable_35, AssignFromStack_DuesTable_35);
            field = type.GetField("EmojiStickerTable", flag);
            app.RegisterCLRFieldGetter(field, get_EmojiStickerTable_36);
            app.RegisterCLRFieldSetter(field, set_EmojiStickerTable_36);
            app.RegisterCLRFieldBinding(field, CopyToStack_EmojiStickerTable_36, AssignFromStack_EmojiStickerTable_36);
            field = type.GetField("FollowerTable", flag);
            app.RegisterCLRFieldGetter(field, get_FollowerTable_37);
            app.RegisterCLRFieldSetter(field, set_FollowerTable_37);
            app.RegisterCLRFieldBinding(field, CopyToStack_FollowerTable_37, AssignFromStack_FollowerTable_37);
            field = type.GetField("GrowFundTable", flag);
            app.RegisterCLRFieldGetter(field, get_GrowFundTable_38);
            app.RegisterCLRFieldSetter(field, set_GrowFundTable_38);
            app.RegisterCLRFieldBinding(field, CopyToStack_GrowFundTable_38, AssignFromStack_GrowFundTable_38);
            // The guild fields from GuildBoxTable to GuildTitleTable take consecutive suffixes 39
            // to 45, while GuildBuildingTable was bound earlier at 16. Position in this list, not
            // the name, decides the number.
            field = type.GetField("GuildBoxTable", flag);
            app.RegisterCLRFieldGetter(field, get_GuildBoxTable_39);
            app.RegisterCLRFieldSetter(field, set_GuildBoxTable_39);
            app.RegisterCLRFieldBinding(field, CopyToStack_GuildBoxTable_39, AssignFromStack_GuildBoxTable_39);
            field = type.GetField("GuildDepotTable", flag);
            app.RegisterCLRFieldGetter(field, get_GuildDepotTable_40);
            app.RegisterCLRFieldSetter(field, set_GuildDepotTable_40);
            app.RegisterCLRFieldBinding(field, CopyToStack_GuildDepotTable_40, AssignFromStack_GuildDepotTable_40);
            field = type.GetField("GuildMemberFunctionTable", flag);
            app.RegisterCLRFieldGetter(field, get_GuildMemberFunctionTable_41);
            app.RegisterCLRFieldSetter(field, set_GuildMemberFunctionTable_41);
            app.RegisterCLRFieldBinding(field, CopyToStack_GuildMemberFunctionTable_41, AssignFromStack_GuildMemberFunctionTable_41);
            field = type.GetField("GuildNameGenerateTable", flag);
            app.RegisterCLRFieldGetter(field, get_GuildNameGenerateTable_42);
            app.RegisterCLRFieldSetter(field, set_GuildNameGenerateTable_42);
            app.RegisterCLRFieldBinding(field, CopyToStack_GuildNameGenerateTable_42, AssignFromStack_GuildNameGenerateTable_42);
            field = type.GetField("GuildSuggestTable", flag);
            app.RegisterCLRFieldGetter(field, get_GuildSuggestTable_43);
            app.RegisterCLRFieldSetter(field, set_GuildSuggestTable_43);
            app.RegisterCLRFieldBinding(field, CopyToStack_GuildSuggestTable_43, AssignFromStack_GuildSuggestTable_43);
            field = type.GetField("GuildTechnologyTable", flag);
            app.RegisterCLRFieldGetter(field, get_GuildTechnologyTable_44);
            app.RegisterCLRFieldSetter(field, set_GuildTechnologyTable_44);
            app.RegisterCLRFieldBinding(field, CopyToStack_GuildTechnologyTable_44, AssignFromStack_GuildTechnologyTable_44);
            field = type.GetField("GuildTitleTable", flag);
            app.RegisterCLRFieldGetter(field, get_GuildTitleTable_45);
            app.RegisterCLRFieldSetter(field, set_GuildTitleTable_45);
            app.RegisterCLRFieldBinding(field, CopyToStack_GuildTitleTable_45, AssignFromStack_GuildTitleTable_45);
            // HeroCharacteristicTable through HeroStarTable run from suffix 46 to 51, six
            // consecutive hero fields after the guild group.
            field = type.GetField("HeroCharacteristicTable", flag);
            app.RegisterCLRFieldGetter(field, get_HeroCharacteristicTable_46);
            app.RegisterCLRFieldSetter(field, set_HeroCharacteristicTable_46);
            app.RegisterCLRFieldBinding(field, CopyToStack_HeroCharacteristicTable_46, AssignFromStack_HeroCharacteristicTable_46);
            field = type.GetField("HeroEquipSetBonusTable", flag);
            app.RegisterCLRFieldGetter(field, get_HeroEquipSetBonusTable_47);
            app.RegisterCLRFieldSetter(field, set_HeroEquipSetBonusTable_47);
            app.RegisterCLRFieldBinding(field, CopyToStack_HeroEquipSetBonusTable_47, AssignFromStack_HeroEquipSetBonusTable_47);
            field = type.GetField("HeroEquipUpgradeTable", flag);
            app.RegisterCLRFieldGetter(field, get_HeroEquipUpgradeTable_48);
            app.RegisterCLRFieldSetter(field, set_HeroEquipUpgradeTable_48);
            app.RegisterCLRFieldBinding(field, CopyToStack_HeroEquipUpgradeTable_48, AssignFromStack_HeroEquipUpgradeTable_48);
            field = type.GetField("HeroExpTable", flag);
            app.RegisterCLRFieldGetter(field, get_HeroExpTable_49);
            app.RegisterCLRFieldSetter(field, set_HeroExpTable_49);
            app.RegisterCLRFieldBinding(field, CopyToStack_HeroExpTable_49, AssignFromStack_HeroExpTable_49);
            field = type.GetField("HeroRankTable", flag);
            app.RegisterCLRFieldGetter(field, get_HeroRankTable_50);
            app.RegisterCLRFieldSetter(field, set_HeroRankTable_50);
            app.RegisterCLRFieldBinding(field, CopyToStack_HeroRankTable_50, AssignFromStack_HeroRankTable_50);
            field = type.GetField("HeroStarTable", flag);
            app.RegisterCLRFieldGetter(field, get_HeroStarTable_51);
            app.RegisterCLRFieldSetter(field, set_HeroStarTable_51);
            app.RegisterCLRFieldBinding(field, CopyToStack_HeroStarTable_51, AssignFromStack_HeroStarTable_51);
            field = type.GetField("ItemmallTable", flag);
            app.RegisterCLRFieldGetter(field, get_ItemmallTable_52);
            app.RegisterCLRFieldSetter(field, set_ItemmallTable_52);
            app.RegisterCLRFieldBinding(field, CopyToStack_ItemmallTable_52, AssignFromStack_ItemmallTable_52);
            field = type.GetField("KingdomWarRewardTable", flag);
            app.RegisterCLRFieldGetter(field, get_KingdomWarRewardTable_53);
            app.RegisterCLRFieldSetter(field, set_KingdomWarRewardTable_53);
            app.RegisterCLRFieldBinding(field, CopyToStack_KingdomWarRewardTable_53, AssignFromStack_KingdomWarRewardTable_53);
            // LanguageStringTable (54) and LanguageStringFirstTable (55) share a prefix but are
            // separate lookups. Because GetField matches whole names, the shorter name never
            // resolves to the longer field.
            field = type.GetField("LanguageStringTable", flag);
            app.RegisterCLRFieldGetter(field, get_LanguageStringTable_54);
            app.RegisterCLRFieldSetter(field, set_LanguageStringTable_54);
            app.RegisterCLRFieldBinding(field, CopyToStack_LanguageStringTable_54, AssignFromStack_LanguageStringTable_54);
            field = type.GetField("LanguageStringFirstTable", flag);
            app.RegisterCLRFieldGetter(field, get_LanguageStringFirstTable_55);
            app.RegisterCLRFieldSetter(field, set_LanguageStringFirstTable_55);
            app.RegisterCLRFieldBinding(field, CopyToStack_LanguageStringFirstTable_55, AssignFromStack_LanguageStringFirstTable_55);
            field = type.GetField("MapBuffWineTable", flag);
            app.RegisterCLRFieldGetter(field, get_MapBuffWineTable_56);
            app.RegisterCLRFieldSetter(field, set_MapBuffWineTable_56);
            app.RegisterCLRFieldBinding(field, CopyToStack_MapBuffWineTable_56, AssignFromStack_MapBuffWineTable_56);
            field = type.GetField("MapChestTable", flag);
            app.RegisterCLRFieldGetter(field, get_MapChestTable_57);
            app.RegisterCLRFieldSetter(field, set_MapChestTable_57);
            app.RegisterCLRFieldBinding(field, CopyToStack_MapChestTable_57, AssignFromStack_MapChestTable_57);
            field = type.GetField("MilestoneTable", flag);
            app.RegisterCLRFieldGetter(field, get_MilestoneTable_58);
            app.RegisterCLRFieldSetter(field, set_MilestoneTable_58);
            app.RegisterCLRFieldBinding(field, CopyToStack_MilestoneTable_58, AssignFromStack_MilestoneTable_58);
            field = type.GetField("NpcMapChestDropGroupTable", flag);
            app.RegisterCLRFieldGetter(field, get_NpcMapChestDropGroupTable_59);
            app.RegisterCLRFieldSetter(field, set_NpcMapChestDropGroupTable_59);
            app.RegisterCLRFieldBinding(field, CopyToStack_NpcMapChestDropGroupTable_59, AssignFromStack_NpcMapChestDropGroupTable_59);
            field = type.GetField("NpcMapDropGroupTable", flag);
            app.RegisterCLRFieldGetter(field, get_NpcMapDropGroupTable_60);
            app.RegisterCLRFieldSetter(field, set_NpcMapDropGroupTable_60);
            app.RegisterCLRFieldBinding(field, CopyToStack_NpcMapDropGroupTable_60, AssignFromStack_NpcMapDropGroupTable_60);
            field = type.GetField("OfficialPositionTable", flag);
            app.RegisterCLRFieldGetter(field, get_OfficialPositionTable_61);
            app.RegisterCLRFieldSetter(field, set_OfficialPositionTable_61);
            app.RegisterCLRFieldBinding(field, CopyToStack_OfficialPositionTable_61, AssignFromStack_OfficialPositionTable_61);
            field = type.GetField("PlayerAvatarTable", flag);
            app.RegisterCLRFieldGetter(field, get_PlayerAvatarTable_62);
            app.RegisterCLRFieldSetter(field, set_PlayerAvatarTable_62);
            app.RegisterCLRFieldBinding(field, CopyToStack_PlayerAvatarTable_62, AssignFromStack_PlayerAvatarTable_62);
            // The listing is not alphabetical: KvKTechnologyTable sits between PlayerAvatarTable
            // and PlayerNameGenerateTable. Its suffix 63 still follows its position in the list.
            field = type.GetField("KvKTechnologyTable", flag);
            app.RegisterCLRFieldGetter(field, get_KvKTechnologyTable_63);
            app.RegisterCLRFieldSetter(field, set_KvKTechnologyTable_63);
            app.RegisterCLRFieldBinding(field, CopyToStack_KvKTechnologyTable_63, AssignFromStack_KvKTechnologyTable_63);
            field = type.GetField("PlayerNameGenerateTable", flag);
            app.RegisterCLRFieldGetter(field, get_PlayerNameGenerateTable_64);
            app.RegisterCLRFieldSetter(field, set_PlayerNameGenerateTable_64);
            app.RegisterCLRFieldBinding(field, CopyToStack_PlayerNameGenerateTable_64, AssignFromStack_PlayerNameGenerateTable_64);
            // TechnologyTable (65) and KvKTechnologyTable (63) are bound as two independent
            // fields, each with its own getter, setter and stack pair.
            field = type.GetField("TechnologyTable", flag);
            app.RegisterCLRFieldGetter(field, get_TechnologyTable_65);
            app.RegisterCLRFieldSetter(field, set_TechnologyTable_65);
            app.RegisterCLRFieldBinding(field, CopyToStack_TechnologyTable_65, AssignFromStack_TechnologyTable_65);
            field = type.GetField("PolicyTable", flag);
            app.RegisterCLRFieldGetter(field, get_PolicyTable_66);
            app.RegisterCLRFieldSetter(field, set_PolicyTable_66);
            app.RegisterCLRFieldBinding(field, CopyToStack_PolicyTable_66, AssignFromStack_PolicyTable_66);
            field = type.GetField("PriceTable", flag);
            app.RegisterCLRFieldGetter(field, get_PriceTable_67);
            app.RegisterCLRFieldSetter(field, set_PriceTable_67);
            app.RegisterCLRFieldBinding(field, CopyToStack_PriceTable_67, AssignFromStack_PriceTable_67);
            field = type.GetField("ResourceBuildingTable", flag);
            app.RegisterCLRFieldGetter(field, get_ResourceBuildingTable_68);
            app.RegisterCLRFieldSetter(field, set_ResourceBuildingTable_68);
            app.RegisterCLRFieldBinding(field, CopyToStack_ResourceBuildingTable_68, AssignFromStack_ResourceBuildingTable_68);
            field = type.GetField("ScoutTable", flag);
            app.RegisterCLRFieldGetter(field, get_ScoutTable_69);
            app.RegisterCLRFieldSetter(field, set_ScoutTable_69);
            app.RegisterCLRFieldBinding(field, CopyToStack_ScoutTable_69, AssignFromStack_ScoutTable_69);
            field = type.GetField("ScoutSoldierTable", flag);
            app.RegisterCLRFieldGetter(field, get_ScoutSoldierTable_70);
            app.RegisterCLRFieldSetter(field, set_ScoutSoldierTable_70);
            app.RegisterCLRFieldBinding(field, CopyToStack_ScoutSoldierTable_70, AssignFromStack_ScoutSoldierTable_70);
            field = type.GetField("SearchHintTable", flag);
            app.RegisterCLRFieldGetter(field, get_SearchHintTable_71);
            app.RegisterCLRFieldSetter(field, set_SearchHintTable_71);
            app.RegisterCLRFieldBinding(field, CopyToStack_SearchHintTable_71, AssignFromStack_SearchHintTable_71);
            field = type.GetField("SettingNoticeTable", flag);
            app.RegisterCLRFieldGetter(field, get_SettingNoticeTable_72);
            app.RegisterCLRFieldSetter(field, set_SettingNoticeTable_72);
            app.RegisterCLRFieldBinding(field, CopyToStack_SettingNoticeTable_72, AssignFromStack_SettingNoticeTable_72);
            field = type.GetField("SkillAreaTable", flag);
            app.RegisterCLRFieldGetter(field, get_SkillAreaTable_73);
            app.RegisterCLRFieldSetter(field, set_SkillAreaTable_73);
            app.RegisterCLRFieldBinding(field, CopyToStack_SkillAreaTable_73, AssignFromStack_SkillAreaTable_73);
            // The four soldier fields from SoldierTable to SoldierTypeTable take suffixes 74 to 77
            // in the order they appear.
            field = type.GetField("SoldierTable", flag);
            app.RegisterCLRFieldGetter(field, get_SoldierTable_74);
            app.RegisterCLRFieldSetter(field, set_SoldierTable_74);
            app.RegisterCLRFieldBinding(field, CopyToStack_SoldierTable_74, AssignFromStack_SoldierTable_74);
            field = type.GetField("SoldierFormatTable", flag);
            app.RegisterCLRFieldGetter(field, get_SoldierFormatTable_75);
            app.RegisterCLRFieldSetter(field, set_SoldierFormatTable_75);
            app.RegisterCLRFieldBinding(field, CopyToStack_SoldierFormatTable_75, AssignFromStack_SoldierFormatTable_75);
            field = type.GetField("SoldierShowTable", flag);
            app.RegisterCLRFieldGetter(field, get_SoldierShowTable_76);
            app.RegisterCLRFieldSetter(field, set_SoldierShowTable_76);
            app.RegisterCLRFieldBinding(field, CopyToStack_SoldierShowTable_76, AssignFromStack_SoldierShowTable_76);
            field = type.GetField("SoldierTypeTable", flag);
            app.RegisterCLRFieldGetter(field, get_SoldierTypeTable_77);
            app.RegisterCLRFieldSetter(field, set_SoldierTypeTable_77);
            app.RegisterCLRFieldBinding(field, CopyToStack_SoldierTypeTable_77, AssignFromStack_SoldierTypeTable_77);
            // SpawnTable (78) and SpawnResTable (79) are the last pair before VipTable. Their
            // whole-name matching keeps them from resolving to each other.
            field = type.GetField("SpawnTable", flag);
            app.RegisterCLRFieldGetter(field, get_SpawnTable_78);
            app.RegisterCLRFieldSetter(field, set_SpawnTable_78);
            app.RegisterCLRFieldBinding(field, CopyToStack_SpawnTable_78, AssignFromStack_SpawnTable_78);
            field = type.GetField("SpawnResTable", flag);
            app.RegisterCLRFieldGetter(field, get_SpawnResTable_79);
            app.RegisterCLRFieldSetter(field, set_SpawnResTable_79);
            app.RegisterCLRFieldBinding(field, CopyToStack_SpawnResTable_79, AssignFromStack_SpawnResTable_79);
            // VipTable is the final field, at suffix 80, which makes 81 fields in all. Any public
            // field of TableGroup not named in this method gets no delegate binding from here.
            field = type.GetField("VipTable", flag);
            app.RegisterCLRFieldGetter(field, get_VipTable_80);
            app.RegisterCLRFieldSetter(field, set_VipTable_80);
            app.RegisterCLRFieldBinding(field, CopyToStack_VipTable_80, AssignFromStack_VipTable_80);
        }
    }
}
