/*
 * Writes a report of the graphics device properties from SystemInfo into the Text component on the
 * same object when it wakes, in edit mode as well as play mode.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// GPU名称
/// </summary>
[ExecuteAlways]
public class GPUName : MonoBehaviour
{
    void Awake()
    {
        string text = "[GPU INFO]\n" +
                    " <color=blue>graphicsDeviceName: \t\t " + SystemInfo.graphicsDeviceName + "</color>" +
                    string.Format("\n graphicsDeviceID: \t\t\t\t {0}", SystemInfo.graphicsDeviceID) +
                    string.Format("\n graphicsDeviceType: \t\t\t {0}", SystemInfo.graphicsDeviceType) +
                    "\n graphicsDeviceVendor: \t\t " + SystemInfo.graphicsDeviceVendor +
                    string.Format("\n graphicsDeviceVendorID: \t {0}", SystemInfo.graphicsDeviceVendorID) +
                    "\n graphicsDeviceVersion: \t\t " + SystemInfo.graphicsDeviceVersion +
                    string.Format("\n graphicsMemorySize: \t\t {0}", SystemInfo.graphicsMemorySize) +
                    string.Format("\n graphicsMultiThreaded: \t\t {0}", SystemInfo.graphicsMultiThreaded) +
                    string.Format("\n graphicsUVStartsAtTop: \t {0}", SystemInfo.graphicsUVStartsAtTop);
        // GetComponent must find a Text here; the text is reassigned only when it differs, so a
        // repeated wake on the same device leaves the component untouched.
        Text t = GetComponent<Text>();
        if (t.text != text)
        {
            t.text = text;
        }
    }
}
