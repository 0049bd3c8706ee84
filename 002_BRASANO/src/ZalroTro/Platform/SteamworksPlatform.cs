/*
 * Declares an empty class with only a no-argument constructor and no state.
 */
using LitJson;

using UnityEngine;
using UnityEngine.UI;

namespace ZalroTro.Platform {
    public class SteamworksPlatform {
        public SteamworksPlatform(){

        }
    }
}
