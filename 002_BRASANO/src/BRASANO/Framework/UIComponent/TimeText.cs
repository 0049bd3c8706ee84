/*
 * Shows a count of seconds on a UI Text, formatted by TimeFormatUtility, or as "---" for negative
 * counts when that option is set; it also sets the text colour. The Text is looked up on the same
 * GameObject when none is assigned. SetSeconds returns early when the value is unchanged, so
 * calling it every frame rewrites the text only on a change.
 */
using UnityEngine;
using UnityEngine.UI;
using BRASANO.Framework.Utility;

namespace BRASANO.Framework.UIComponent
{
    public class TimeText : MonoBehaviour
    {
        public long Seconds
        {
            get { return _cachedSeconds; }
        }

        public Text targetText;

        /// <summary>
        /// 显示格式
        /// </summary>
        [SerializeField]
        TimeFormatUtility.TimeFormat _format;

        /// <summary>
        /// 当秒数为负数时 显示成 --- 用于显示 未解锁什么的
        /// </summary>
        [SerializeField]
        bool _showDashWhenNegative;

        /// <summary>
        /// Starts at int.MinValue, so the first SetSeconds call with a real count differs from the
        /// cache and writes the text.
        /// </summary>
        long _cachedSeconds = int.MinValue;

        public void SetSeconds(long sec)
        {
            if (_cachedSeconds == sec)
            {
                return;
            }

            InitTextWrapper();
            _cachedSeconds = sec;

            if (_showDashWhenNegative && _cachedSeconds < 0)
            {
                targetText.text = "---";
            }
            else
            {
                targetText.text = TimeFormatUtility.ToString(_format, _cachedSeconds);
            }
        }

        public void SetColor(Color color)
        {
            InitTextWrapper();

            if (targetText.color == color)
            {
                return;
            }

            targetText.color = color;
        }

        private void Start()
        {
            InitTextWrapper();
        }

        private void Reset()
        {
            InitTextWrapper();
        }

        private void InitTextWrapper()
        {
            if (targetText == null)
            {
                targetText = GetComponent<Text>();
            }
        }
    }
}
