/*
 * Singleton front end for world text. OnInit builds the back end chosen by impType and registers
 * for HLOD changes, and every later call forwards to that back end. The Troop group's HLOD level
 * switches damage numbers on only at LOD0. The common and skill damage helpers check that switch,
 * while direct ShowDamageText and effect-text calls do not.
 */
using System.Collections.Generic;
using static Main_TableDefine.BuffSystemDef;
using BRASANO.Game;
using UnityEngine;
using UnityEngine.UI;

namespace BRASANO.Game.Map
{
    [SingletonInit("Assets/Res/MapObject/WorldText/WorldTextManager.prefab")]
    public class WorldTextManager: Singleton<WorldTextManager>, IHLODEventExtensionReceiver
    {
        public enum WorldTextImpType
        {
            UGUI,
            HUDPlusPro,
        }
        
        /// <summary>
        /// Read once in OnInit to choose the back end.
        /// </summary>
        public WorldTextManager.WorldTextImpType impType;
        
        /// <summary>
        /// Every public method forwards to this object, so OnInit has to have run first.
        /// </summary>
        private IWorldTextImp _instance;
        
        [SerializeField]
        private List<Canvas> _textCanvas;
        [SerializeField]
        private GameObject _textTemplateGameObject;
        /// <summary>
        /// Passed to the UGUI back end as its live-text cap; the HUDPlusPro back end ignores it.
        /// </summary>
        public int maxTextCount = 20;

        private HLODElement _hlodElement;

        public bool Enable => true;

        /// <summary>
        /// Other groups are ignored. For Troop, LOD0 turns damage numbers on and any other level
        /// turns them off.
        /// </summary>
        public void OnHLODLevelChange(HLODGroupType group, HLODLevel level)
        {
            if (group == HLODGroupType.Troop)
            {
                _instance.IsShowDamageText = level == HLODLevel.LOD0;
            }
        }

        public void OnHLODScaleChange(float scaleFactor)
        {
        }

        protected override void OnInit()
        {
            base.OnInit();
            
            // The group and the receiver are set before OnEnable runs on the element.
            _hlodElement = gameObject.AddComponent<HLODElement>();
            _hlodElement.GetOrNewHLODElementDataByGroup(HLODGroupType.Troop);
            _hlodElement.SetHLODEventReceiver(this);
            _hlodElement.OnDisable();
            _hlodElement.OnEnable();
            
            if (impType == WorldTextImpType.UGUI)
            {
                _instance = new UGUIWorldTextImp();
                _instance.Init(new UGUIWorldTextImpInitData(_textCanvas, _textTemplateGameObject, maxTextCount));
            }
            else if (impType == WorldTextImpType.HUDPlusPro)
            {
                _instance = new HUDPlusProWorldTextImp();
                _instance.Init(null);
            }
        }
        
        /// <summary>
        /// Sets the camera on the canvases handed to the UGUI back end; the HUDPlusPro back end
        /// does not use them.
        /// </summary>
        public void SetUICamera(UnityEngine.Camera camera)
        {
            for (int i = 0; i < _textCanvas.Count; i++)
            {
                _textCanvas[i].worldCamera = camera;
            }
        }

        // 显示数字
        public void ShowDamageText(int showValue, Vector3 position, WorldTextType type, float delayTime = 0)
        {
            _instance.ShowDamageText(showValue, position, type, delayTime);
        }

        // 显示文字
        public void ShowEffectText(string showString, Vector3 position, BuffType type)
        {
            WorldTextType textType = WorldTextType.PositiveStateEffect;
            Vector3 showPosition = Vector3.zero;
            
            switch (type)
            {
                case BuffType.Positive:
                    textType = WorldTextType.PositiveStateEffect;
                    showPosition = position + Vector3.up * -5;
                    break;
                
                case BuffType.Negative:
                    textType = WorldTextType.NegativeStateEffect;
                    showPosition = position + Vector3.up * -5;
                    break;
                
                case BuffType.Neutral:
                    textType = WorldTextType.NeutralStateEffect;
                    showPosition = position + Vector3.up * -5;
                    break;
            }
            
            _instance.ShowEffectText(showString, showPosition, textType);
        }
        
        // 显示文字
        public void ShowEffectText(string showString, Vector3 position, WorldTextType type)
        {
            _instance.ShowEffectText(showString, position, type);
        }

        /// <summary>
        /// Dropped when damage display is switched off by the HLOD level.
        /// </summary>
        public void ShowCommonDamageText(Vector3 pos, int damageValue)
        {
            if (!_instance.IsShowDamageText)
            {
                return;
            }

            ShowDamageText(damageValue, pos, WorldTextType.CommonHurt);
        }

        public void ShowSkillDamageText(Vector3 pos, int damageValue)
        {
            if (!_instance.IsShowDamageText)
            {
                return;
            }

            // A positive value shows as SkillAdd ("+"), while zero or a negative value shows as
            // SkillHurt.
            WorldTextType type = WorldTextType.SkillHurt;
            if (damageValue > 0)
            {
                type = WorldTextType.SkillAdd;
            }

            // UnityEngine.Random.Range with ints excludes the maximum, so the offset is 0, 1 or 2
            // times (1, 0, 1); a roll of 2 adds (2, 0, 2).
            ShowDamageText(damageValue, pos + new Vector3(1, 0, 1) * Random.Range(0, 3), type);
        }

        /// <summary>
        /// Drives the UGUI back end's queue and animation each frame; the HUDPlusPro back end does
        /// nothing here.
        /// </summary>
        public void LateUpdate()
        {
            _instance.LateUpdate();
        }
    }
}
