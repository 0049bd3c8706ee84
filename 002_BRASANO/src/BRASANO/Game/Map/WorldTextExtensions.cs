/*
 * Converts between the game's text types and the HUD enums used to index the number and title
 * attribute tables, and turns HUD alignment into Unity's TextAnchor. Every method returns a
 * fallback for input it does not list, so callers always get a value they can cast to a table
 * index.
 */
using UnityEngine;

namespace BRASANO.Game.Map
{
    public static class WorldTextTypeExtensions
    {
        /// <summary>
        /// Only the five damage types are mapped. Effect types such as PositiveStateEffect fall
        /// back to HUDShowPlayerCommonHurt, which UGUIWorldTextImp then uses to index its animation
        /// table.
        /// </summary>
        public static HUDNumberRenderType ToHUDNumberRenderType(this WorldTextType worldTextType)
        {
            switch (worldTextType)
            {
                case WorldTextType.CommonHurt:
                    return HUDNumberRenderType.HUDShowPlayerCommonHurt;
                
                case WorldTextType.CTHurt:
                    return HUDNumberRenderType.HUDShowPlayerCTHurt;
                
                case WorldTextType.SkillHurt:
                    return HUDNumberRenderType.HUDShowPlayerSkillHurt;
                
                case WorldTextType.SkillCT:
                    return HUDNumberRenderType.HUDShowPlayerSkillCTHurt;
                
                case WorldTextType.SkillAdd:
                    return HUDNumberRenderType.HUDShowPlayerSkillAdd;
            }

            return HUDNumberRenderType.HUDShowPlayerCommonHurt;
        }

        /// <summary>
        /// Only the three state-effect types are mapped. Damage types fall back to
        /// PositiveAnimEffect, which selects the title table entry in
        /// UGUIWorldTextImp.ShowEffectText.
        /// </summary>
        public static HUDTilteType ToHUDTitleType(this WorldTextType worldTextType)
        {
            switch (worldTextType)
            {
                case WorldTextType.PositiveStateEffect:
                    return HUDTilteType.PositiveAnimEffect;

                case WorldTextType.NegativeStateEffect:
                    return HUDTilteType.NegativeAnimEffect;

                case WorldTextType.NeutralStateEffect:
                    return HUDTilteType.NeutralAnimEffect;
            }

            return HUDTilteType.PositiveAnimEffect;
        }
    }

    public static class HUDTilteTypeExtensions
    {
        /// <summary>
        /// The number-table entry of an effect title; any other title maps to PositiveEffect.
        /// </summary>
        public static HUDNumberRenderType ToHUDNumberRenderType(this HUDTilteType titleType)
        {
            switch (titleType)
            {
                case HUDTilteType.NegativeAnimEffect:
                    return HUDNumberRenderType.HUDShowPlayerNegativeEffect;

                case HUDTilteType.NeutralAnimEffect:
                    return HUDNumberRenderType.HUDShowPlayerNeutralEffect;
            }

            return HUDNumberRenderType.HUDShowPlayerPositiveEffect;
        }
    }

    public static class HUDAlignTypeExtensions
    {
        /// <summary>
        /// Every result is vertically centred, and an unlisted alignment falls back to MiddleLeft.
        /// </summary>
        public static TextAnchor ToTextAnchor(this HUDAlignType alignType)
        {
            switch (alignType)
            {
                case HUDAlignType.align_left:
                    return TextAnchor.MiddleLeft;

                case HUDAlignType.align_center:
                    return TextAnchor.MiddleCenter;

                case HUDAlignType.align_right:
                    return TextAnchor.MiddleRight;
            }

            return TextAnchor.MiddleLeft;
        }
    }
}
