// Stand-in for UnityEngine.Microphone (Unity engine). This machine has no microphone: recording
// gives a silent clip of the asked length and the record position stays at 0.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Microphone
    {
        private static readonly HashSet<string> s_Recording = new HashSet<string>();

        public static string[] devices => new string[0];

        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            s_Recording.Add(deviceName ?? "");
            return AudioClip.Create("Microphone", lengthSec * frequency, 1, frequency, false);
        }

        public static void End(string deviceName)
        {
            s_Recording.Remove(deviceName ?? "");
        }

        public static bool IsRecording(string deviceName)
        {
            return s_Recording.Contains(deviceName ?? "");
        }

        public static int GetPosition(string deviceName)
        {
            return 0;
        }

        public static void GetDeviceCaps(string deviceName, out int minFreq, out int maxFreq)
        {
            minFreq = 0;
            maxFreq = 0;
        }
    }
}
