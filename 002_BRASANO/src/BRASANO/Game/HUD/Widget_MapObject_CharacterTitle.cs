/*
 * Shows a character title above a map unit. Text, gradient and outline come from the
 * CharacterTitleTable row, the widget moves to a raised or normal local position, and a background
 * image is loaded through RenderSystem. On the new HUD load path with an inactive background
 * object, loading is postponed: SetTitle stores the icon name and a flag, and Update applies it
 * later.
 */
using System;
using Main.Game.Common;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

namespace BRASANO.Game.HUD
{
    [Serializable]
    public class Widget_MapObject_CharacterTitle : HUDComponentBase
    {
        [SerializeField]
        private Text _titleText;
        
        [SerializeField]
        private UnityEngine.UI.Extensions.Gradient _titleTextGradient;
        
        [SerializeField]
        private Outline _titleTextOutline;
        
        [SerializeField]
        private ImageAdvanced _titleBackground;

        [Tooltip("一般狀態的顯示位置")]
        [SerializeField]
        private Vector3 _normalLocalPos = Vector3.zero;
        
        [Tooltip("如果要往上抬的顯示位置")]
        [SerializeField]
        private Vector3 _rasingUpLocalPos = new Vector3(0, 120, 0);

        /// <summary>
        /// Pending background icon name; together with _updateTitle it forms a one-shot request
        /// that Update consumes and clears.
        /// </summary>
        private string TitleName = string.Empty;
        
        private bool _updateTitle;

        private void Update()
        {
            // Update runs every frame, including before config exists, so this null check must
            // come before reading UseOldHudLoad.
            if (ClientSystem.GameConfig.GameSetting == null) // 遊戲未初始化完成無法取得資料
            {
                return;
            }

            if (ClientSystem.GameConfig.GameSetting.UseOldHudLoad) 
            {
                return;
            }            
            
            // The request is applied once and then cleared, so later frames do nothing until
            // SetTitle queues another.
            if (_updateTitle && !string.IsNullOrEmpty(TitleName))
            {
                RenderSystem.SetCharacterTitle(TitleName, IconRecorder, _titleBackground);
                TitleName = string.Empty;
                _updateTitle = false;
            }           
        }

        public void SetTitle(uint titleId, bool toRaiseUp)
        {
            // Id 0 and ids missing from the table leave the previous title, position and
            // background as they were.
            if (titleId == 0) 
            {
                return;
            }

            var cfg = FormSystem.Table.CharacterTitleTable.GetData(titleId);
            
            if (cfg == null) 
            {
                return;
            }
            
            //設定稱號文字與樣式
            CommonDefine.CharacterTitle.SetTitleText(cfg, _titleText, _titleTextGradient, _titleTextOutline, false);         
            
            //設定人物高低
            if (toRaiseUp)
            {
                transform.localPosition = _rasingUpLocalPos;
            }
            else
            {
                transform.localPosition = _normalLocalPos;
            }
            
            //設定底圖
            
            if (CommonDefine.CharacterTitle.SetTitleBackground(cfg, _titleBackground, out string bgIconName, false))
            {
                if (ClientSystem.GameConfig.GameSetting.UseOldHudLoad) 
                {
                    RenderSystem.SetCharacterTitle(bgIconName, IconRecorder, _titleBackground);    
                }
                else 
                {
                    // An inactive background defers loading to Update; an active one loads now and
                    // cancels any queued request, so a stale name cannot overwrite it later.
                    if (!_titleBackground.gameObject.activeInHierarchy)
                    {
                        TitleName = bgIconName;
                        _updateTitle = true;
                    }
                    else
                    {
                        TitleName = string.Empty;
                        _updateTitle = false;
                        RenderSystem.SetCharacterTitle(bgIconName, IconRecorder, _titleBackground);    
                    }
                }
            }
        }
    }
}
