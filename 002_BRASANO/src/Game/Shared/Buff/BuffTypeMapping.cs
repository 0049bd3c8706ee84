/*
 * Translates buff and hero-ability identifiers into AttributeType values and flattens buff table
 * entries into lists of BuffCommandData. A buff's orders are read from the buff status table. Each
 * order command is resolved to an attribute, either by the command alone or by the command plus a
 * selector taken from the order's first dynamic parameter. The numeric amount is then pulled from
 * the order's dynamic array and scaled when it is a rate. Orders that resolve to AddBuff are
 * followed recursively into the referenced buff, so nested buffs contribute their entries in
 * place, and a separate static table maps attributes to string ids for display text.
 */
using System.Collections.Generic;
using GameEngine.Data.Client;
using static Main_TableDefine;
using static Main_TableDefine.CharDefine;
using static Main_TableDefine.BuffSystemDef;

namespace Game.Shared.Buff
{
    /// <summary>
    /// Has no instance state: the four dictionaries are filled once by their static initializers
    /// and only read afterwards, so no setup call is needed before any method is used.
    /// </summary>
    public static class BuffTypeMapping
    {
        /// <summary>
        /// Maps hero abilities to the attribute they raise and is read only by the HeroAbility
        /// overload of GetAttributeType. Flat stats and their Rate counterparts map to separate
        /// attributes, for example Atk to HeroAtk and AtkRate to HeroAtkRate. The crit and block
        /// entries map to the same attributes that buff orders use, so both sources land on one
        /// attribute.
        /// </summary>
        private static readonly Dictionary<HeroAbility, AttributeType> _heroAbilityAttributeMappingDict = new Dictionary<HeroAbility, AttributeType>
        {
            {HeroAbility.Str, AttributeType.Str },
            {HeroAbility.Wis, AttributeType.Wis },
            {HeroAbility.Lead, AttributeType.Lead },
            {HeroAbility.Command, AttributeType.Command },
            {HeroAbility.Atk, AttributeType.HeroAtk },
            {HeroAbility.Def, AttributeType.HeroDef },
            {HeroAbility.Troops, AttributeType.Troops },
            {HeroAbility.StrRate, AttributeType.StrRate },
            {HeroAbility.WisRate, AttributeType.WisRate },
            {HeroAbility.LeadRate, AttributeType.LeadRate },
            {HeroAbility.CommandRate, AttributeType.CommandRate },
            {HeroAbility.AtkRate, AttributeType.HeroAtkRate },
            {HeroAbility.DefRate, AttributeType.HeroDefRate },
            {HeroAbility.TroopsRate, AttributeType.TroopsRate },
            {HeroAbility.CritChance, AttributeType.CritChance },
            {HeroAbility.CritRate, AttributeType.CritRate },
            {HeroAbility.BlockChance, AttributeType.BlockChance },
            {HeroAbility.BlockRate, AttributeType.BlockRate },
        };

        /// <summary>
        /// Holds buff order commands whose attribute needs no selector. GetAttributeType checks
        /// this table first, so a command listed here ignores the dynamic argument entirely. For
        /// these attributes GetAttributeTypeValue reads the amount from Dynamic[0], and WarFree,
        /// AntiScout and Suspect yield zero. AddBuff is the exception: its Dynamic[0] is the id of
        /// another buff, which ExpandBuffCommandData expands.
        /// </summary>
        private static readonly Dictionary<BuffOrderCmd, AttributeType> _buffOrderCmdAttributeMappingDict = new Dictionary<BuffOrderCmd, AttributeType>
        {
            { BuffOrderCmd.AddBuff, AttributeType.AddBuff },
            { BuffOrderCmd.AddAttrHeroCritiChance, AttributeType.CritChance },
            { BuffOrderCmd.AddAttrHeroCritiRate, AttributeType.CritRate },
            { BuffOrderCmd.AddAttrHeroBlockChance, AttributeType.BlockChance },
            { BuffOrderCmd.AddAttrHeroBlockRate, AttributeType.BlockRate },
            { BuffOrderCmd.DamageSkillAddition, AttributeType.DamageSkillAddition },
            { BuffOrderCmd.HealSkillAddition, AttributeType.HealSkillAddition },
            { BuffOrderCmd.AddAttrEnergyRate, AttributeType.EnergyRate },
            { BuffOrderCmd.AddRallyTroopUpperLimit, AttributeType.RallyTroopUpperLimit },
            { BuffOrderCmd.AddFarmProduce, AttributeType.FarmProduceRate },
            { BuffOrderCmd.AddWoodProduce, AttributeType.SawmillProduceRate },
            { BuffOrderCmd.AddStoneProduce, AttributeType.QuarryProduceRate },
            { BuffOrderCmd.AddIronProduce, AttributeType.MineProduceRate },
            { BuffOrderCmd.AddDwellingProduce, AttributeType.FolkHouseProduceRate },
            { BuffOrderCmd.AddResearchSpeed, AttributeType.ResearchSpeed },
            { BuffOrderCmd.AddBuildSpeed, AttributeType.BuildSpeed },
            { BuffOrderCmd.AddDraftSoldierSpeed, AttributeType.DraftSoldierSpeed },
            { BuffOrderCmd.AddCureSoldierSpeed, AttributeType.CureSoldierSpeed },
            { BuffOrderCmd.AddTreasureMakeSpeed, AttributeType.TreasureMakeSpeed },
            { BuffOrderCmd.AddStaminaRecoverSpeed, AttributeType.StaminaRecoverSpeed },
            { BuffOrderCmd.AddCommandRecoverSpeed, AttributeType.CommandRecoverSpeed },
            { BuffOrderCmd.AddCoinChangeSpeed, AttributeType.CoinChangeSpeed },
            { BuffOrderCmd.AddCampSize, AttributeType.CampSize },
            { BuffOrderCmd.AddHospitalSize, AttributeType.HospitalSize },
            { BuffOrderCmd.AddStaminaUpperLimit, AttributeType.StaminaUpperLimit },
            { BuffOrderCmd.AddOrderUpperLimit, AttributeType.CommandUpperLimit },
            { BuffOrderCmd.AddDetectSpeed, AttributeType.DetectSpeed},
            { BuffOrderCmd.AddAntiScout, AttributeType.AntiScout},
            { BuffOrderCmd.AddWarFree, AttributeType.WarFree},
            { BuffOrderCmd.AddSuspect, AttributeType.Suspect},
            { BuffOrderCmd.AddMarketSpeed, AttributeType.MarketProduceRate},
            { BuffOrderCmd.AddGuildResearchSpeed, AttributeType.GuildResearchSpeed},
            { BuffOrderCmd.AddGuildCastleUpperLimit, AttributeType.GuildCastleUpperLimit},
            { BuffOrderCmd.AddGuildMemberUpperLimit, AttributeType.GuildMemberUpperLimit},
            { BuffOrderCmd.AddGuildHelpSpeed, AttributeType.GuildHelpSpeed},
            { BuffOrderCmd.AddGuildHelpTimesUpperLimit, AttributeType.GuildHelpTimesUpperLimit},
            { BuffOrderCmd.ReduceActiveSkillCooldownTime, AttributeType.ActiveSkillCooldownTime},
            { BuffOrderCmd.ReduceRallyWaitTime, AttributeType.RallyWaitTime},
        };

        /// <summary>
        /// Holds commands whose attribute is picked by a selector, keyed on the pair (command,
        /// selector). Selector 1 always gives the Rate variant and 2 the flat one.
        /// ExpandBuffCommandData passes order.Dynamic[0] as the selector, so GetAttributeTypeValue
        /// then reads the amount from Dynamic[1]. Example: AddAttrHeroAtk with Dynamic {1, 500}
        /// resolves to HeroAtkRate and yields 0.05 as a rate, while {2, 500} resolves to HeroAtk
        /// and yields 500 flat. RuleReduceSoldierSpeed has only selector 1, so selector 2 finds
        /// nothing for it.
        /// </summary>
        private static readonly Dictionary<(BuffOrderCmd, int), AttributeType> _buffOrderCmdattribute2KeyMappingDict =
            new Dictionary<(BuffOrderCmd, int), AttributeType>
            {
                { (BuffOrderCmd.AddAttrTakenAllDamage, 1), AttributeType.TakenAllDamageRate },
                { (BuffOrderCmd.AddAttrTakenAllDamage, 2), AttributeType.TakenAllDamage },
                { (BuffOrderCmd.AddAttrTakenAttackDamage, 1), AttributeType.TakenAttackDamageRate },
                { (BuffOrderCmd.AddAttrTakenAttackDamage, 2), AttributeType.TakenAttackDamage },
                { (BuffOrderCmd.AddAttrTakenCounterAttackDamage, 1), AttributeType.TakenCounterAttackDamageRate },
                { (BuffOrderCmd.AddAttrTakenCounterAttackDamage, 2), AttributeType.TakenCounterAttackDamage },
                { (BuffOrderCmd.AddAttrTakenSkillDamage, 1), AttributeType.TakenSkillDamageRate },
                { (BuffOrderCmd.AddAttrTakenSkillDamage, 2), AttributeType.TakenSkillDamage },
                { (BuffOrderCmd.AddAttrTakenHeal, 1), AttributeType.TakenHealRate },
                { (BuffOrderCmd.AddAttrTakenHeal, 2), AttributeType.TakenHeal },
                { (BuffOrderCmd.AddAttrAllDamage, 1), AttributeType.AllDamageRate },
                { (BuffOrderCmd.AddAttrAllDamage, 2), AttributeType.AllDamage },
                { (BuffOrderCmd.AddAttrAttackDamage, 1), AttributeType.AttackDamageRate },
                { (BuffOrderCmd.AddAttrAttackDamage, 2), AttributeType.AttackDamage },
                { (BuffOrderCmd.AddAttrCounterAttackDamage, 1), AttributeType.CounterAttackDamageRate },
                { (BuffOrderCmd.AddAttrCounterAttackDamage, 2), AttributeType.CounterAttackDamage },
                { (BuffOrderCmd.AddAttrSkillDamage, 1), AttributeType.SkillDamageRate },
                { (BuffOrderCmd.AddAttrSkillDamage, 2), AttributeType.SkillDamage },
                { (BuffOrderCmd.AddAttrHeal, 1), AttributeType.HealRate },
                { (BuffOrderCmd.AddAttrHeal, 2), AttributeType.Heal },
                { (BuffOrderCmd.AddAttrSoldierAttack, 1), AttributeType.SoldierAtkRate },
                { (BuffOrderCmd.AddAttrSoldierAttack, 2), AttributeType.SoldierAtk },
                { (BuffOrderCmd.AddAttrSoldierHp, 1), AttributeType.HpRate },
                { (BuffOrderCmd.AddAttrSoldierHp, 2), AttributeType.Hp },
                { (BuffOrderCmd.AddAttrSoldierAttackDistance, 1), AttributeType.AtkRangeRate },
                { (BuffOrderCmd.AddAttrSoldierAttackDistance, 2), AttributeType.AtkRange },
                { (BuffOrderCmd.AddAttrSoldierSpeed, 1), AttributeType.MoveSpeedRate },
                { (BuffOrderCmd.AddAttrSoldierSpeed, 2), AttributeType.MoveSpeed },
                { (BuffOrderCmd.AddAttrSoldierWeight, 1), AttributeType.WeightRate },
                { (BuffOrderCmd.AddAttrSoldierWeight, 2), AttributeType.Weight },
                { (BuffOrderCmd.RuleReduceSoldierSpeed, 1), AttributeType.RuleReduceMoveSpeedRate },
                { (BuffOrderCmd.AddAttrHeroStr, 1), AttributeType.StrRate },
                { (BuffOrderCmd.AddAttrHeroStr, 2), AttributeType.Str },
                { (BuffOrderCmd.AddAttrHeroWis, 1), AttributeType.WisRate },
                { (BuffOrderCmd.AddAttrHeroWis, 2), AttributeType.Wis },
                { (BuffOrderCmd.AddAttrHeroLead, 1), AttributeType.LeadRate },
                { (BuffOrderCmd.AddAttrHeroLead, 2), AttributeType.Lead },
                { (BuffOrderCmd.AddAttrHeroCommand, 1), AttributeType.CommandRate },
                { (BuffOrderCmd.AddAttrHeroCommand, 2), AttributeType.Command },
                { (BuffOrderCmd.AddAttrHeroAtk, 1), AttributeType.HeroAtkRate },
                { (BuffOrderCmd.AddAttrHeroAtk, 2), AttributeType.HeroAtk },
                { (BuffOrderCmd.AddAttrHeroDef, 1), AttributeType.HeroDefRate },
                { (BuffOrderCmd.AddAttrHeroDef, 2), AttributeType.HeroDef },
                { (BuffOrderCmd.AddAttrTroops, 1), AttributeType.TroopsRate },
                { (BuffOrderCmd.AddAttrTroops, 2), AttributeType.Troops },
                { (BuffOrderCmd.AddFoodGather, 1), AttributeType.FoodGatherRate },
                { (BuffOrderCmd.AddFoodGather, 2), AttributeType.FoodGather },
                { (BuffOrderCmd.AddWoodGather, 1), AttributeType.WoodGatherRate },
                { (BuffOrderCmd.AddWoodGather, 2), AttributeType.WoodGather },
                { (BuffOrderCmd.AddStoneGather, 1), AttributeType.StoneGatherRate },
                { (BuffOrderCmd.AddStoneGather, 2), AttributeType.StoneGather },
                { (BuffOrderCmd.AddIronGather, 1), AttributeType.IronGatherRate },
                { (BuffOrderCmd.AddIronGather, 2), AttributeType.IronGather },
                { (BuffOrderCmd.AddMoneyGather, 1), AttributeType.MoneyGatherRate },
                { (BuffOrderCmd.AddMoneyGather, 2), AttributeType.MoneyGather },
                { (BuffOrderCmd.AddRallyTroopSoldierUpperLimit, 1), AttributeType.RallyTroopSoldierUpperLimitRate },
                { (BuffOrderCmd.AddRallyTroopSoldierUpperLimit, 2), AttributeType.RallyTroopSoldierUpperLimit },
                { (BuffOrderCmd.AddHeroExp, 1), AttributeType.HeroExpRate },
                { (BuffOrderCmd.AddHeroExp, 2), AttributeType.HeroExp },
                { (BuffOrderCmd.AddExtraResource, 1), AttributeType.ExtraResourceRate },
                { (BuffOrderCmd.AddExtraResource, 2), AttributeType.ExtraResource },
                { (BuffOrderCmd.AddExtraDepositProtect, 1), AttributeType.ExtraDepositProtectRate },
                { (BuffOrderCmd.AddExtraDepositProtect, 2), AttributeType.ExtraDepositProtect },
                { (BuffOrderCmd.AddFenceDurability, 1), AttributeType.FenceDurabilityRate },
                { (BuffOrderCmd.AddFenceDurability, 2), AttributeType.FenceDurability },
                { (BuffOrderCmd.AddArrowTowerAtk, 1), AttributeType.ArrowTowerAtkRate },
                { (BuffOrderCmd.AddArrowTowerAtk, 2), AttributeType.ArrowTowerAtk },
                { (BuffOrderCmd.AddArrowTowerDurability, 1), AttributeType.ArrowTowerDurabilityRate },
                { (BuffOrderCmd.AddArrowTowerDurability, 2), AttributeType.ArrowTowerDurability },
                { (BuffOrderCmd.AddCastleArrowTowerHp, 1), AttributeType.CastleArrowTowerHpRate },
                { (BuffOrderCmd.AddCastleArrowTowerHp, 2), AttributeType.CastleArrowTowerHp },
                { (BuffOrderCmd.AddGuildDeposit, 1), AttributeType.GuildDepositRate },
                { (BuffOrderCmd.AddGuildDeposit, 2), AttributeType.GuildDeposit },
            };

        /// <summary>
        /// Maps attributes to string ids, which GetAttributeTypeString resolves through
        /// FormSystem.GetString. A Rate attribute and its flat counterpart share one id, so both
        /// get the same text, and the IsRate flag rather than the text separates them. Some
        /// attributes have no entry here, among them RallyTroopUpperLimit, MarketProduceRate,
        /// WarFree, AntiScout, Suspect and RuleReduceMoveSpeedRate; these resolve to an empty
        /// string.
        /// </summary>
        private static readonly Dictionary<AttributeType, int> _attrTypeStringMappingDict = new Dictionary<AttributeType, int>
        {
            { AttributeType.AddBuff, 6201 },
            { AttributeType.TakenAllDamageRate, 6202 },
            { AttributeType.TakenAllDamage, 6202 },
            { AttributeType.TakenAttackDamageRate, 6203 },
            { AttributeType.TakenAttackDamage, 6203 },
            { AttributeType.TakenCounterAttackDamageRate, 6204 },
            { AttributeType.TakenCounterAttackDamage, 6204 },
            { AttributeType.TakenSkillDamageRate, 6205 },
            { AttributeType.TakenSkillDamage, 6205 },
            { AttributeType.TakenHealRate, 6206 },
            { AttributeType.TakenHeal, 6206 },
            { AttributeType.AllDamageRate, 6207 },
            { AttributeType.AllDamage, 6207 },
            { AttributeType.AttackDamageRate, 6208 },
            { AttributeType.AttackDamage, 6208 },
            { AttributeType.CounterAttackDamageRate, 6209 },
            { AttributeType.CounterAttackDamage, 6209 },
            { AttributeType.SkillDamageRate, 6210 },
            { AttributeType.SkillDamage, 6210 },
            { AttributeType.HealRate, 6211 },
            { AttributeType.Heal, 6211 },
            { AttributeType.SoldierAtkRate, 6212 },
            { AttributeType.SoldierAtk, 6212 },
            { AttributeType.HpRate, 6213 },
            { AttributeType.Hp, 6213 },
            { AttributeType.AtkRangeRate, 6214 },
            { AttributeType.AtkRange, 6214 },
            { AttributeType.MoveSpeedRate, 6215 },
            { AttributeType.MoveSpeed, 6215 },
            { AttributeType.WeightRate, 6216 },
            { AttributeType.Weight, 6216 },
            { AttributeType.StrRate, 6217 },
            { AttributeType.Str, 6217 },
            { AttributeType.WisRate, 6218 },
            { AttributeType.Wis, 6218 },
            { AttributeType.LeadRate, 6219 },
            { AttributeType.Lead, 6219 },
            { AttributeType.CommandRate, 6220 },
            { AttributeType.Command, 6220 },
            { AttributeType.HeroAtkRate, 6221 },
            { AttributeType.HeroAtk, 6221 },
            { AttributeType.HeroDefRate, 6222 },
            { AttributeType.HeroDef, 6222 },
            { AttributeType.TroopsRate, 6223 },
            { AttributeType.Troops, 6223 },
            { AttributeType.CritChance, 6224 },
            { AttributeType.CritRate, 6225 },
            { AttributeType.BlockChance, 6226 },
            { AttributeType.BlockRate, 6227 },
            { AttributeType.FoodGatherRate, 6228 },
            { AttributeType.FoodGather, 6228 },
            { AttributeType.WoodGatherRate, 6229 },
            { AttributeType.WoodGather, 6229 },
            { AttributeType.StoneGatherRate, 6230 },
            { AttributeType.StoneGather, 6230 },
            { AttributeType.IronGatherRate, 6231 },
            { AttributeType.IronGather, 6231 },
            { AttributeType.MoneyGatherRate, 6273 },
            { AttributeType.MoneyGather, 6273 },
            { AttributeType.RallyTroopSoldierUpperLimitRate, 6232 },
            { AttributeType.RallyTroopSoldierUpperLimit, 6232 },
            { AttributeType.HeroExpRate, 6233 },
            { AttributeType.HeroExp, 6233 },
            { AttributeType.ExtraResourceRate, 6234 },
            { AttributeType.ExtraResource, 6234 },
            { AttributeType.DamageSkillAddition, 6235 },
            { AttributeType.HealSkillAddition, 6236 },
            { AttributeType.EnergyRate, 6238 },
            { AttributeType.FarmProduceRate, 6239 },
            { AttributeType.SawmillProduceRate, 6240 },
            { AttributeType.QuarryProduceRate, 6241 },
            { AttributeType.MineProduceRate, 6242 },
            { AttributeType.FolkHouseProduceRate, 6243 },
            { AttributeType.ResearchSpeed, 6244 },
            { AttributeType.BuildSpeed, 6245 },
            { AttributeType.DraftSoldierSpeed, 6246 },
            { AttributeType.CureSoldierSpeed, 6247 },
            { AttributeType.TreasureMakeSpeed, 6248 },
            { AttributeType.StaminaRecoverSpeed, 6249 },
            { AttributeType.CommandRecoverSpeed, 6250 },
            { AttributeType.CoinChangeSpeed, 6251 },
            { AttributeType.CampSize, 6252 },
            { AttributeType.HospitalSize, 6253 },
            { AttributeType.StaminaUpperLimit, 6254 },
            { AttributeType.CommandUpperLimit, 6255 },
            { AttributeType.ExtraDepositProtectRate, 6256 },
            { AttributeType.ExtraDepositProtect, 6256 },
            { AttributeType.FenceDurabilityRate, 6257 },
            { AttributeType.FenceDurability, 6257 },
            { AttributeType.ArrowTowerAtkRate, 6258 },
            { AttributeType.ArrowTowerAtk, 6258 },
            { AttributeType.ArrowTowerDurabilityRate, 6259 },
            { AttributeType.ArrowTowerDurability, 6259 },
            { AttributeType.DetectSpeed, 6260 },
            { AttributeType.GuildResearchSpeed, 6264 },
            { AttributeType.GuildCastleUpperLimit, 6265 },
            { AttributeType.GuildMemberUpperLimit, 6266 },
            { AttributeType.GuildHelpSpeed, 6267 },
            { AttributeType.GuildHelpTimesUpperLimit, 6268 },
            { AttributeType.ActiveSkillCooldownTime, 6269 },
            { AttributeType.RallyWaitTime, 6270 },
            { AttributeType.CastleArrowTowerHpRate, 6271 },
            { AttributeType.CastleArrowTowerHp, 6271 },
            { AttributeType.GuildDepositRate, 6272 },
            { AttributeType.GuildDeposit, 6272 },
        };

        /// <summary>
        /// Returns the attribute a hero ability feeds. On a miss the error is logged and the method
        /// still returns instead of throwing. The value returned is whatever the failed TryGetValue
        /// wrote into attributeType, which is the enum's default value.
        /// </summary>
        public static AttributeType GetAttributeType(HeroAbility heroAbility)
        {
            var attributeType = AttributeType.None;
            if (!_heroAbilityAttributeMappingDict.TryGetValue(heroAbility, out attributeType))
            {
                UJLog.Error($"GetAttributeType cannot find attribute type with unmaintained heroability({heroAbility})");
            }

            return attributeType;
        }

        /// <summary>
        /// Resolves a buff order command to its attribute. The selector-free table wins: if the
        /// command is found there, dynamic is never consulted. Only when that lookup misses is the
        /// pair (command, dynamic) tried. For example, (AddAttrSoldierHp, 1) gives HpRate and
        /// (AddAttrSoldierHp, 2) gives Hp. If both lookups miss, an error is logged and the method
        /// returns without throwing.
        /// </summary>
        public static AttributeType GetAttributeType(BuffOrderCmd buffOrderCommand, int dynamic)
        {
            var attributeType = AttributeType.None;
            // The && short-circuits, so the pair lookup runs only after the first lookup fails.
            // Each failed TryGetValue overwrites attributeType, so the returned value comes from
            // whichever lookup ran last.
            if(!_buffOrderCmdAttributeMappingDict.TryGetValue(buffOrderCommand, out attributeType)
                && !_buffOrderCmdattribute2KeyMappingDict.TryGetValue((buffOrderCommand, dynamic), out attributeType))
            {
                UJLog.Error($"GetAttributeType cannot find attribute type with unmaintained buffordercommand({buffOrderCommand}) dynamic({dynamic})");
            }

            return attributeType;
        }

        /// <summary>
        /// Takes the numeric amount for an attribute from an order's dynamic array and reports
        /// whether it is a rate. Which slot is read depends on the group. Selector-free attributes
        /// read dynamic[0]. Two-key attributes read dynamic[1], because dynamic[0] held the
        /// selector that chose them. Rates are stored as integers scaled by 10000 and divided here,
        /// while flat amounts are converted to float unchanged. The array must be long enough for
        /// the slot its group reads, or indexing throws IndexOutOfRangeException.
        /// </summary>
        public static float GetAttributeTypeValue(AttributeType attrType, in int[] dynamic, out bool isRate)
        {
            // Stays 0 for the WarFree group and for attributes no case handles, so both yield a
            // zero amount.
            float value = 0f;
            switch (attrType)
            {
                case AttributeType.CampSize:
                case AttributeType.HospitalSize:
                // RallyTroopUpperLimit is handled even though it has no display string; it comes
                // from the selector-free command AddRallyTroopUpperLimit.
                case AttributeType.RallyTroopUpperLimit:

                case AttributeType.GuildCastleUpperLimit:
                case AttributeType.GuildMemberUpperLimit:
                case AttributeType.GuildHelpSpeed:
                case AttributeType.GuildHelpTimesUpperLimit:
                case AttributeType.ActiveSkillCooldownTime:
                case AttributeType.RallyWaitTime:
                case AttributeType.StaminaUpperLimit:
                case AttributeType.CommandUpperLimit:
                    // The amount is taken unscaled. ActiveSkillCooldownTime and RallyWaitTime are
                    // in this group, so their amounts come through as plain numbers, not
                    // fractions.
                    value = dynamic[0];
                    isRate = false;
                    break;
                // These are rates read from dynamic[0] and divided by 10000, so a stored 2500
                // yields 0.25 and 10000 yields 1.0. Dividing an int by a float literal gives float
                // division, so fractions are kept rather than truncated to zero.
                case AttributeType.CritChance:
                case AttributeType.CritRate:
                case AttributeType.BlockChance:
                case AttributeType.BlockRate:
                case AttributeType.EnergyRate:
                case AttributeType.DamageSkillAddition:
                case AttributeType.HealSkillAddition:
                case AttributeType.FarmProduceRate:
                case AttributeType.SawmillProduceRate:
                case AttributeType.QuarryProduceRate:
                case AttributeType.MineProduceRate:
                case AttributeType.BuildSpeed:
                case AttributeType.FolkHouseProduceRate:
                case AttributeType.ResearchSpeed:
                case AttributeType.TreasureMakeSpeed:
                case AttributeType.DraftSoldierSpeed:
                case AttributeType.CureSoldierSpeed:
                case AttributeType.StaminaRecoverSpeed:
                case AttributeType.CommandRecoverSpeed:
                case AttributeType.CoinChangeSpeed:

                case AttributeType.DetectSpeed:

                case AttributeType.GuildResearchSpeed:
                case AttributeType.MarketProduceRate:
                    value = dynamic[0] / 10000f;
                    isRate = true;
                    break;

                // These are the flat variants of the two-key attributes, picked by selector 2.
                // dynamic[1] is the amount and is passed through unscaled, so {2, 300} yields 300
                // with isRate false.
                case AttributeType.Str:
                case AttributeType.Wis:
                case AttributeType.Lead:
                case AttributeType.Command:
                case AttributeType.HeroAtk:
                case AttributeType.HeroDef:
                case AttributeType.Troops:
                case AttributeType.SoldierAtk:
                case AttributeType.Hp:
                case AttributeType.AtkRange:
                case AttributeType.MoveSpeed:
                case AttributeType.Weight:
                case AttributeType.AttackDamage:
                case AttributeType.CounterAttackDamage:
                case AttributeType.SkillDamage:
                case AttributeType.Heal:
                case AttributeType.TakenAttackDamage:
                case AttributeType.TakenCounterAttackDamage:
                case AttributeType.TakenSkillDamage:
                case AttributeType.TakenHeal:
                case AttributeType.FoodGather:
                case AttributeType.WoodGather:
                case AttributeType.StoneGather:
                case AttributeType.IronGather:
                case AttributeType.RallyTroopSoldierUpperLimit:
                case AttributeType.MoneyGather:
                case AttributeType.CastleArrowTowerHp:
                case AttributeType.GuildDeposit:
                case AttributeType.TakenAllDamage:
                case AttributeType.AllDamage:
                case AttributeType.ExtraDepositProtect:
                case AttributeType.FenceDurability:
                case AttributeType.ArrowTowerAtk:
                case AttributeType.ArrowTowerDurability:
                case AttributeType.HeroExp:
                case AttributeType.ExtraResource:
                    value = dynamic[1];
                    isRate = false;
                    break;

                // These are the Rate variants, picked by selector 1. dynamic[1] is scaled, so {1,
                // 1500} yields 0.15. RuleReduceMoveSpeedRate belongs to this group as well, since
                // only selector 1 reaches it.
                case AttributeType.StrRate:
                case AttributeType.WisRate:
                case AttributeType.LeadRate:
                case AttributeType.CommandRate:
                case AttributeType.HeroAtkRate:
                case AttributeType.HeroDefRate:
                case AttributeType.TroopsRate:
                case AttributeType.SoldierAtkRate:
                case AttributeType.HpRate:
                case AttributeType.AtkRangeRate:
                case AttributeType.MoveSpeedRate:
                case AttributeType.WeightRate:
                case AttributeType.AttackDamageRate:
                case AttributeType.CounterAttackDamageRate:
                case AttributeType.SkillDamageRate:
                case AttributeType.HealRate:
                case AttributeType.TakenAttackDamageRate:
                case AttributeType.TakenCounterAttackDamageRate:
                case AttributeType.TakenSkillDamageRate:
                case AttributeType.TakenHealRate:
                case AttributeType.FoodGatherRate:
                case AttributeType.WoodGatherRate:
                case AttributeType.StoneGatherRate:
                case AttributeType.IronGatherRate:
                case AttributeType.RallyTroopSoldierUpperLimitRate:
                case AttributeType.MoneyGatherRate:
                case AttributeType.CastleArrowTowerHpRate:
                case AttributeType.GuildDepositRate:
                case AttributeType.TakenAllDamageRate:
                case AttributeType.AllDamageRate:
                case AttributeType.ExtraDepositProtectRate:
                case AttributeType.FenceDurabilityRate:
                case AttributeType.ArrowTowerAtkRate:
                case AttributeType.ArrowTowerDurabilityRate:
                case AttributeType.HeroExpRate:
                case AttributeType.ExtraResourceRate:
                case AttributeType.RuleReduceMoveSpeedRate:
                    value = dynamic[1] / 10000f;
                    isRate = true;
                    break;

                // These attributes carry no amount. Zero is returned without touching the array,
                // so an empty dynamic array is accepted for them.
                case AttributeType.WarFree:
                case AttributeType.AntiScout:
                case AttributeType.Suspect:
                    value = 0f;
                    isRate = false;
                    break;

                // isRate must still be assigned here because it is an out parameter. The error is
                // logged and 0 is returned instead of throwing. AddBuff would land here, but
                // ExpandBuffCommandData never passes it because it branches off AddBuff first.
                default:
                    UJLog.Error($"GetAttributeTypeValue attribute type({attrType}) unmaintained");
                    isRate = false;
                    break;
            }
            return value;
        }

        /// <summary>
        /// Looks up the display text for an attribute. It returns string.Empty, without logging,
        /// when the attribute has no string id, so callers must expect empty text for the
        /// attributes missing from the string table.
        /// </summary>
        public static string GetAttributeTypeString(AttributeType attrType)
        {
            int stringId = 0;
            if(_attrTypeStringMappingDict.TryGetValue(attrType, out stringId))
            {
                return FormSystem.GetString(stringId);
            }
            return string.Empty;
        }

        /// <summary>
        /// Rebuilds outBuffCommandList from a list of buff ids. The list is cleared once at the
        /// start, and each buff is then appended in order through the single-id overload, so the
        /// result is every buff's expansion joined in sequence. A buff id listed twice contributes
        /// its entries twice, and an empty buffIdList leaves an empty output list.
        /// </summary>
        public static void ExpandBuffCommandData(List<BuffCommandData> outBuffCommandList, IList<uint> buffIdList)
        {
            outBuffCommandList.Clear();
            foreach(var buffId in buffIdList)
            {
                ExpandBuffCommandData(outBuffCommandList, buffId);
            }
        }

        /// <summary>
        /// Appends one buff's entries to outBuffCommandList without clearing it. This lets the list
        /// overload and the AddBuff recursion build up a single shared list. Each order is resolved
        /// to an attribute using Dynamic[0] as the selector. It is then either expanded
        /// recursively, for AddBuff, or turned into exactly one BuffCommandData.
        /// </summary>
        public static void ExpandBuffCommandData(List<BuffCommandData> outBuffCommandList, uint buffId)
        {
            var buffData = GetBuffData(buffId);
            // An unknown id is skipped silently. A nested buff referenced by AddBuff that is
            // missing from the table therefore adds nothing, and the outer expansion continues.
            if(buffData == null)
            {
                return;
            }

            foreach (var order in buffData.Orders)
            {
                // This is a return, not a continue: an INVALID order ends this buff's expansion,
                // so orders after it are never read. Entries already appended stay in the list.
                // When this call is a nested AddBuff expansion or was made by the list overload,
                // the caller carries on with its own next order or buff.
                if (order.OrderCommand == BuffOrderCmd.INVALID)
                    return;

                // Dynamic[0] is passed for every order. Selector-free commands ignore it, and for
                // two-key commands it is the 1 or 2 that picks the Rate or flat variant.
                var attributeType = GetAttributeType(order.OrderCommand, order.Dynamic[0]);
                if (attributeType == AttributeType.AddBuff)
                {
                    // For AddBuff, Dynamic[0] holds a buff id and is cast to uint to match the
                    // overload. The nested buff's entries are inserted at this point, ahead of the
                    // entries from later orders in the current buff.
                    var dependBuffId = (uint)order.Dynamic[0];
                    ExpandBuffCommandData(outBuffCommandList, dependBuffId);
                }
                else
                {
                    // Every non-AddBuff attribute reaches this branch, including WarFree,
                    // AntiScout and Suspect, which add an entry with AddValue 0. The in modifier
                    // passes the array reference read-only, and GetAttributeTypeValue only reads
                    // its elements.
                    var attrValue = GetAttributeTypeValue(attributeType, in order.Dynamic, out var isRate);
                    outBuffCommandList.Add(new BuffCommandData
                    {
                        AttrType = attributeType,
                        AddValue = attrValue,
                        IsRate = isRate,
                    });
                }
            }
        }

        /// <summary>
        /// Fetches a buff's settings from the buff status table, converting the uint id to the int
        /// the table lookup takes. A null result is handled by ExpandBuffCommandData, which skips
        /// the buff.
        /// </summary>
        private static BuffSetting GetBuffData(uint buffId)
        {
            return FormSystem.Table.BuffStatusTable.GetBuffData((int)buffId);
        }
    }
}
