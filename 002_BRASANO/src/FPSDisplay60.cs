/*
 * Draws the same smoothed frame-time and frame-rate label as FPSDisplay, and Start also asks the
 * engine to aim for 60 frames per second.
 */
using UnityEngine;

/// <summary>
/// FPS显示（目标帧率60）
/// </summary>
public class FPSDisplay60 : MonoBehaviour
{
    float deltaTime = 0.0f;
    // Use this for initialization
    void Start()
    {
        Application.targetFrameRate = 60;
    }

    void Update()
    {
        // Each frame moves the average 10% toward the new unscaled delta, so a jump from 16 ms to
        // 33 ms shows about 17.7 ms after one frame.
        deltaTime += (Time.unscaledDeltaTime - deltaTime) * 0.1f;
    }

    void OnGUI()
    {
        int w = Screen.width, h = Screen.height;

        GUIStyle style = new GUIStyle();

        Rect rect = new Rect(0, 0, w, h * 2 / 20);
        style.alignment = TextAnchor.UpperLeft;
        style.fontSize = h * 2 / 20;
        style.normal.textColor = new Color(0.0f, 0.0f, 0.5f, 1.0f);
        float msec = deltaTime * 1000.0f;
        float fps = 1.0f / deltaTime;
        string text = string.Format("{0:0.0} ms ({1:0.} fps)", msec, fps);
        GUI.Label(rect, text, style);
    }
}
