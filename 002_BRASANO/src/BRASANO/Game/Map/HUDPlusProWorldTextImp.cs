/*
 * Sends damage numbers and status effect text straight to the HUDNumberRender and HUDTitleRender
 * singletons, so each call draws at once with no queue, pooling or per-frame work. Init and
 * LateUpdate do nothing, and IsShowDamageText is only stored here; WorldTextManager reads it to
 * decide whether to pass damage on.
 */
using BRASANO.Game;
using UnityEngine;
using UnityEngine.UI;
using Debug = CommonUtility.Debug;

namespace BRASANO.Game.Map
{
    public class HUDPlusProWorldTextImp : IWorldTextImp
    {
        public bool IsShowDamageText { get; set; }

        public void Init(IWorldTextImpInitData initData)
        {
        }

        public void ShowDamageText(int showValue, Vector3 position, WorldTextType type, float delayTime = 0)
        {
            // The sign of the shown number comes from the render type and not from the input, so
            // -120 and 120 both reach AddHudNumber as 120.
            if (showValue < 0)
            {
                showValue = -showValue;
            }

            // SkillAdd is the only case that passes a different pattern of trailing flags to
            // AddHudNumber. Effect types such as PositiveStateEffect fall to the default branch.
            switch (type)
            {
                case WorldTextType.CommonHurt:
                    HUDNumberRender.Instance.AddHudNumber( position, HUDNumberRenderType.HUDShowPlayerCommonHurt, showValue, false, false, true);
                    break;

                case WorldTextType.SkillHurt:
                    HUDNumberRender.Instance.AddHudNumber( position, HUDNumberRenderType.HUDShowPlayerSkillHurt, showValue, false, false, true);
                    break;

                case WorldTextType.SkillAdd:
                    HUDNumberRender.Instance.AddHudNumber( position, HUDNumberRenderType.HUDShowPlayerSkillAdd, showValue, false, true, false);
                    break;

                case WorldTextType.CTHurt:
                    HUDNumberRender.Instance.AddHudNumber( position, HUDNumberRenderType.HUDShowPlayerCTHurt, showValue, false, false, true);
                    break;
                
                case WorldTextType.SkillCT:
                    HUDNumberRender.Instance.AddHudNumber( position, HUDNumberRenderType.HUDShowPlayerSkillCTHurt, showValue, false, false, true);
                    break;
                
                default:
                {
                    // Logs the error and shows nothing.
                    Debug.LogError( $"Error: Not number type : {type}", null);
                }
                    break;
            }
        }

        public void ShowEffectText(string showString, Vector3 position, WorldTextType type)
        {
            // Each call registers a new title and fetches it by the returned id. It is cleared,
            // given a zero Y offset and shown before any text is added.
            int id = HUDTitleInfo.HUDTitleRender.Instance.RegisterTitle(null, 1.8f);
            HUDTitleInfo hudTitle = HUDTitleInfo.HUDTitleRender.Instance.GetTitle(id);
            hudTitle.Clear();
            hudTitle.SetOffsetY(0);
            hudTitle.ShowTitle(true);
                
            // For a type that matches no case, the title is already registered and shown but gets
            // no text. Only the error is logged.
            switch (type)
            {
                case WorldTextType.PositiveStateEffect:
                    hudTitle.AddHudText(showString, HUDTilteType.PositiveAnimEffect, 0, position);
                    break;
                
                case WorldTextType.NegativeStateEffect:
                    hudTitle.AddHudText(showString, HUDTilteType.NegativeAnimEffect, 0, position);
                    break;
                
                case WorldTextType.NeutralStateEffect:
                    hudTitle.AddHudText(showString, HUDTilteType.NeutralAnimEffect, 0, position);
                    break;
                
                default:
                {
                    Debug.LogError( $"Error: Not Effect type : {type}", null);
                }
                    break;
            }
        }
        
        public void LateUpdate()
        {
        }
    }
}
