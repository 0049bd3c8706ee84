// Stand-in for the in-game DebugConsole overlay (a log console component): the one instance in the
// scene, shown or hidden through IsVisible. Nothing is drawn.
using UnityEngine;

public class DebugConsole : MonoBehaviour
{
    public static DebugConsole Instance { get; private set; }

    public static bool IsVisible { get; set; }

    private void Awake()
    {
        Instance = this;
    }

    private void OnDestroy()
    {
        if (Instance == this)
            Instance = null;
    }
}
