/*
 * Shows frame time and frame rate at the top left, with the stored delta moved 10% toward each new
 * unscaled frame time so time scale has no effect.
 */
using UnityEngine;

/// <summary>
/// FPS显示
/// </summary>
public class FPSDisplay : MonoBehaviour
{
    float deltaTime = 0.0f;

    void Update()
    {
        deltaTime += (Time.unscaledDeltaTime - deltaTime) * 0.1f;
    }

    void OnGUI()
    {
        int w = Screen.width, h = Screen.height;

        GUIStyle style = new GUIStyle();

        Rect rect = new Rect(0, 0, w, h * 2 / 20);
        style.alignment = TextAnchor.UpperLeft;
        // Font size and label height are a tenth of the screen height in integer math, e.g. 1080
        // gives 108.
        style.fontSize = h * 2 / 20;
        style.normal.textColor = new Color(0.0f, 0.0f, 0.5f, 1.0f);
        float msec = deltaTime * 1000.0f;
        float fps = 1.0f / deltaTime;
        string text = string.Format("{0:0.0} ms ({1:0.} fps)", msec, fps);
        GUI.Label(rect, text, style);
    }
}
