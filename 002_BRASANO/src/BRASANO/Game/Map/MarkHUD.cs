/*
 * Displays a guild marker's description next to a translate button. The button listener is
 * attached once in Awake, and a click only calls UISystem.NotifyMsgNotThisVersion.
 */
using UIFramework;
using UnityEngine.UI;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class MarkHUD : MonoBehaviour
    {
        [SerializeField]
        private UIButtonCustom Btn_Translate;

        [SerializeField]
        private Text Content;

        private void Awake()
        {
            Btn_Translate.onClick.AddListener(OnTranslateClick);
        }

        public void SetContent(GuildMarkerData guildMarkerData)
        {
            // Copies Description unchanged into the Content text.
            Content.text = guildMarkerData.Description;
        }

        private void OnTranslateClick()
        {
            UISystem.NotifyMsgNotThisVersion();
        }
    }
}
