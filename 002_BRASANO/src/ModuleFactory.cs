/*
 * Builds one game-data module for a ModuleType, for ModuleManager to hold. CreateModule maps each
 * enum case to one of two routes. Most cases reach a script class through HotFixSystem.Invoke,
 * giving a fixed full type name, the method name "NewObject" and the manager and NetSystem as
 * arguments. Five cases instead construct a class directly with the same two arguments.
 * CreateModule never calls Attach on what it returns, so by IModuleBase's rules IsAttached is
 * still false there and Update does nothing until someone attaches the module.
 */
using System;
using Game.Module;

/// <summary>
/// Holds no state, and its only member is static, so it is used without an instance.
/// </summary>
public class ModuleFactory
{
    /// <summary>
    /// module is the owning manager and net the network system, both passed unchanged to whichever
    /// constructor or script method the case picks. On a script route the as cast yields null when
    /// Invoke returns null or an object that is not an IModuleBase, so this method can return null
    /// for a listed type. A null result is therefore not how an unlisted type shows up; those throw
    /// at the default case.
    /// </summary>
    public static IModuleBase CreateModule(ModuleManager module, ModuleType type, NetSystem net)
    {
        switch (type)
        {
            // On each script route the first string is the full name of the script class and
            // "NewObject" the method invoked, with null as the third argument. Nothing ties these
            // strings to the enum at compile time, so renaming or moving a script class means
            // editing its string here by hand.
            case ModuleType.ClientPlayerModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.ClientPlayerModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.ClientGuildModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.ClientGuildModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.HeroDataModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.HeroDataModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.ClientBagModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.ClientBagModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.QuestChapterDataModule:
               return HotFixSystem.Invoke("ILScript.NetworkModule.QuestChapterDataModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.QuestStageDataModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.QuestStageDataModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.MailModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.MailModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            // MapModule is written with its Game.Module namespace, as are BattlefieldZoneModule
            // and EntityManagerModule further down, and it is constructed here rather than through
            // the script layer. On this route any exception from the constructor propagates out of
            // CreateModule, instead of surfacing as the null an as cast can produce.
            case ModuleType.MapModule:
                return new Game.Module.MapModule(module, net);
            case ModuleType.MissionModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.MissionModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            // Also constructed directly, like ChatRoomModule just below. Both names are written
            // without a namespace, so they resolve through the using of Game.Module or the global
            // namespace.
            case ModuleType.BattleZoneModule:
                return new BattleZoneModule(module, net);
            case ModuleType.ChatRoomModule:
                ChatRoomModule chatRoomModule = new ChatRoomModule(module, net);
                return chatRoomModule;
            case ModuleType.GachaModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.GachaModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.MarkerModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.MarkerModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.PlayerBuffModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.PlayerBuffModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.VipDataModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.VipDataModule", "NewObject", null, new object[] { module, net }) as IModuleBase; 
            case ModuleType.StoreDataModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.StoreDataModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.StoreItemDataModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.StoreItemDataModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.CountryDataModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.CountryDataModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.ActionPointDataModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.ActionPointDataModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.EmpireDataModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.EmpireDataModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.CharacterCityModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.CharacterCityModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.TempleDataModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.TempleDataModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            // The enum value here is Activity, yet the script class is ActivityModule. So the
            // script string cannot be formed from the enum name alone, and each case's string has
            // to be checked on its own.
            case ModuleType.Activity:
                return HotFixSystem.Invoke("ILScript.NetworkModule.ActivityModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.ActivityWayofKingModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.ActivityWayofKingModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.AchievementModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.AchievementModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.AchievementTriggerModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.AchievementTriggerModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.ItemmallModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.ItemmallModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.ActivityLimitTimeLoginModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.ActivityLimitTimeLoginModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.LeaderboardModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.LeaderboardModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.ActivityMissionModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.ActivityMissionModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.TriggerPackageModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.TriggerPackageModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.MilestoneDataModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.MilestoneDataModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.StoredFeedBackModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.StoredFeedBackModule", "NewObject", null, new object[] { module, net}) as IModuleBase;
            case ModuleType.KingdomWarModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.KingdomWarModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.ChapterMissionModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.ChapterMissionModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.MonthlyCardModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.MonthlyCardModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.PackageModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.PackageModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.FollowerModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.FollowerModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.GamePassModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.GamePassModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            // PVPModule and CrossServerPVPModule (further down) are separate enum values with
            // separate script classes; each gets its own object from its own case.
            case ModuleType.PVPModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.PVPModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.LimitPackageModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.LimitPackageModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.TurnTableModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.TurnTableModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.PurchaseActivityModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.PurchaseActivityModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.SkinDataModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.SkinDataModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.HeroBioDataModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.HeroBioDataModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.CharacterTitleModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.CharacterTitleModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.UniversalModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.UniversalModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.BarbInvadeModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.BarbInvadeModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.ActivityReturnModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.ActivityReturnModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.CrossServerPVPModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.CrossServerPVPModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.GrowFundModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.GrowFundModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.ActivityAllFightingModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.ActivityAllFightingModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            case ModuleType.BattlefieldModule:
                return HotFixSystem.Invoke("ILScript.NetworkModule.BattlefieldModule", "NewObject", null, new object[] { module, net }) as IModuleBase;
            // BattlefieldZoneModule is built directly, while BattlefieldModule just above goes
            // through the script layer. Two related modules are therefore created by different
            // routes and can fail in different ways.
            case ModuleType.BattlefieldZoneModule:
                return new Game.Module.BattlefieldZoneModule(module, net);
            // EntityManagerModule is the last directly constructed case. Any module that other
            // modules fetch with GetModule<T> only exists once its own ModuleType has passed
            // through this method.
            case ModuleType.EntityManagerModule:
                return new Game.Module.EntityManagerModule(module, net);
            // Reached by any ModuleType value with no case above, including an integer cast to
            // ModuleType outside the declared values. The exception names the parameter "type" and
            // carries the value that failed, and no module is created or returned.
            default:
                throw new ArgumentOutOfRangeException("type", type, null);
        }
    }
}
