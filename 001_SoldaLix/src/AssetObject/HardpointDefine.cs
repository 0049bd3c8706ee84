/*
 * Defines an editable ScriptableObject asset that stores one string per named point: the biped
 * root, top, sit, body parts, hands, feet, and weapon start and end. Each string is preset to a
 * default value.
 */
using UnityEngine;

namespace SoldaLix.AssetObject
{
    public sealed class HardpointDefine : ScriptableObject
    {
        /// <summary>
        /// These are plain strings that this class never checks, so an edited asset can hold any
        /// text, including an empty one.
        /// </summary>
        public string biped = "Bip01";
        public string top = "hp_top";
        public string sit = "hp_sit";
        public string head = "hp_eff_head";
        public string body = "hp_eff_body";
        public string rightHand = "hp_eff_r_hand";
        public string leftHand = "hp_eff_l_hand";
        public string rightFoot = "hp_eff_r_foot";
        public string leftFoot = "hp_eff_l_foot";
        public string rightHandWeaponStart = "hp_eff_rw_start";
        public string rightHandWeaponEnd = "hp_eff_rw_end";
        public string leftHandWeaponStart = "hp_eff_lw_start";
        public string leftHandWeaponEnd = "hp_eff_lw_end";
    }
}
