// Stand-in for TMPro.TextMeshProUGUI (TextMesh Pro): holds its text and font-size settings.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public class TextMeshProUGUI : MaskableGraphic
    {
        [SerializeField] protected string m_text = string.Empty;
        [SerializeField] protected float m_fontSize = 36f;
        [SerializeField] protected float m_fontSizeMin = 18f;
        [SerializeField] protected float m_fontSizeMax = 72f;
        [SerializeField] protected bool m_enableAutoSizing;

        public string text
        {
            get { return m_text; }
            set
            {
                if (m_text == value)
                    return;
                m_text = value ?? string.Empty;
                SetVerticesDirty();
            }
        }

        public float fontSize { get { return m_fontSize; } set { m_fontSize = value; SetVerticesDirty(); } }
        public float fontSizeMin { get { return m_fontSizeMin; } set { m_fontSizeMin = value; } }
        public float fontSizeMax { get { return m_fontSizeMax; } set { m_fontSizeMax = value; } }
        /// <summary>
        /// Only stored: nothing is laid out, so fontSize never changes on its own as TextMesh Pro's
        /// auto sizing would make it.
        /// </summary>
        public bool enableAutoSizing { get { return m_enableAutoSizing; } set { m_enableAutoSizing = value; } }
    }
}
