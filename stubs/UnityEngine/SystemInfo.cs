// Stand-in for UnityEngine.SystemInfo (Unity engine): this machine's processor and memory; the
// graphics device is the one Unity reports when it runs with no graphics ("Null Device").
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public static class SystemInfo
    {
        public const string unsupportedIdentifier = "n/a";

        private static string s_DeviceId;

        public static int processorCount => Environment.ProcessorCount;

        public static string processorType => RuntimeInformation.ProcessArchitecture.ToString();

        /// <summary>Not read from the machine: 0 as Unity gives where it cannot tell.</summary>
        public static int processorFrequency => 0;

        /// <summary>In MB.</summary>
        public static int systemMemorySize => (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024));

        public static string operatingSystem => RuntimeInformation.OSDescription;

        public static string deviceName => Environment.MachineName;

        public static string deviceModel => RuntimeInformation.OSArchitecture + " " + RuntimeInformation.OSDescription;

        /// <summary>Stable for the machine: a hash of its name and user.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                if (s_DeviceId == null)
                {
                    using (var sha = SHA1.Create())
                    {
                        var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                        s_DeviceId = BitConverter.ToString(hash).Replace("-", string.Empty).ToLowerInvariant();
                    }
                }

                return s_DeviceId;
            }
        }

        public static GraphicsDeviceType graphicsDeviceType => GraphicsDeviceType.Null;

        public static string graphicsDeviceName => "Null Device";

        public static string graphicsDeviceVendor => string.Empty;

        public static int graphicsDeviceID => 0;

        public static int graphicsDeviceVendorID => 0;

        public static string graphicsDeviceVersion => "NULL 1.0 [1.0]";

        public static int graphicsMemorySize => 0;

        public static int graphicsShaderLevel => 0;

        public static bool graphicsMultiThreaded => false;

        public static bool graphicsUVStartsAtTop => false;

        public static bool supportsInstancing => false;
    }
}
