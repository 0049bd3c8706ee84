/*
 * Declares the contract shared by both world-text back ends and the empty marker type that each
 * back end's Init data must implement.
 */
using BRASANO.Game;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public interface IWorldTextImpInitData
    {
        
    }

    public interface IWorldTextImp
    {
        bool IsShowDamageText { get; set; }
        void Init(IWorldTextImpInitData initData);
        void ShowDamageText(int showValue, Vector3 position, WorldTextType type, float delayTime = 0);
        void ShowEffectText(string showString, Vector3 position, WorldTextType type);
        void LateUpdate();
    }
}
