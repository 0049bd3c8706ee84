/*
 * Shows the frame rate from FpsSystem, rewriting the text only when the value changes. The
 * starting value of -1 forces the first update.
 */
using UIFramework;
using UnityEngine;
using UnityEngine.UI;

public class UIFPS : MonoBehaviour
{
    [SerializeField] private Text _fpsText;

    private float _fps = -1;

    private void Update()
    {
        if (_fps != FpsSystem.Fps && _fpsText != null)
        {
            _fps = FpsSystem.Fps;

            UpdateFPS();
        }
    }

    private void UpdateFPS()
    {
        _fpsText.text = string.Format("{0:F2}", _fps);

        // Below 10 shows red, 10 to under 30 shows yellow, and 30 and up shows green.
        if (_fps < 30)
        {
            if (_fps < 10)
            {
                _fpsText.color = Color.red;
            }
            else
            {
                _fpsText.color = Color.yellow;
            }
        }
        else
        {
            _fpsText.color = Color.green;
        }
    }
}
