/*
 * Shows a smoothed frame rate in a Text, and on Start lifts the frame cap by turning off vSync.
 * The counters are static, so all FPS components share them.
 */
using UnityEngine;
using UnityEngine.UI;
public class FPS : MonoBehaviour
{
    [SerializeField]
    private Text _uiFPS;

    private static float _accum = 0f;
    private static int _frames = 0;
    private static float _duedate = -1f;
    private static float _fps = 0f;
    private void Start()
    {
        QualitySettings.vSyncCount = 0;
        Application.targetFrameRate = 999;
    }

    private void Update()
    {
        float deltaTime = Time.unscaledDeltaTime;
        float timestamp = Time.unscaledTime;
        // Frames with zero delta are skipped so the division cannot be by zero.
        if (deltaTime > 0f)
        {
            _accum += 1 / deltaTime;
            _frames += 1;

            if (timestamp >= _duedate)
            {
                _duedate = timestamp + 0.15f;
                // Every 0.15 s the mean per-frame rate is blended 75% new and 25% old: a previous
                // 60 and a mean of 40 give 15 + 30 = 45.
                _fps = 0.25f * _fps + 0.75f * _accum / _frames;
                _accum = 0;
                _frames = 0;

                if (_uiFPS != null)
                {
                    _uiFPS.text = string.Format("{0:F2}", _fps);
                }
            }
        }
    }

}
