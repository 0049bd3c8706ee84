/*
 * Colors a troop marker through its material's _TroopColor according to relation, and toggles its
 * idle and battle effects. Only a Self troop shows an effect: the battle effect while battling,
 * the idle effect otherwise. Every other relation hides both effects.
 */
using UnityEngine;
using UnityEngine.UI;
using ClientSystem;

namespace BRASANO.Game.Map
{
    public class TroopSign : MonoBehaviour
    {
        [SerializeField]
        private MeshRenderer _sign;
        [SerializeField]
        private GameObject _idleEffect;
        [SerializeField]
        private GameObject _battleEffect;

        private Material _material;

        public void SetRelationAndIsBattling(UnitRelationType relation, bool isBattling)
        {
            if (_material == null)
            {
                _material = _sign.material;
            }

            _material.SetColor("_TroopColor", GameConfig.BattleSetting.GetRelationColor((int)relation));

            if(relation == UnitRelationType.Self)
            {
                _idleEffect.SetActive(!isBattling);
                _battleEffect.SetActive(isBattling);
            }
            else
            {
                _idleEffect.SetActive(false);
                _battleEffect.SetActive(false);
            }
        }
    }
}
