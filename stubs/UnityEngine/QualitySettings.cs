// Stand-in for UnityEngine.QualitySettings (Unity engine): the quality levels of the project, each
// holding its settings; switching level brings that level's values back. Nothing is drawn.
using System;

namespace UnityEngine
{
    public static class QualitySettings
    {
        private class Level
        {
            public string Name;
            public ShadowQuality Shadows;
            public ShadowmaskMode ShadowmaskMode;
            public ShadowResolution ShadowResolution;
            public float ShadowDistance;
            public int ShadowCascades;
            public float LodBias;
            public int MasterTextureLimit;
            public int VSyncCount;
            public float ResolutionScalingFixedDPIFactor = 1f;

            public Level Copy() => (Level)MemberwiseClone();
        }

        // Unity's default project levels, lowest first.
        private static readonly Level[] s_Levels =
        {
            new Level { Name = "Very Low", Shadows = ShadowQuality.Disable, ShadowResolution = ShadowResolution.Low, ShadowDistance = 15f, ShadowCascades = 1, LodBias = 0.3f, MasterTextureLimit = 1, VSyncCount = 0 },
            new Level { Name = "Low", Shadows = ShadowQuality.Disable, ShadowResolution = ShadowResolution.Low, ShadowDistance = 20f, ShadowCascades = 1, LodBias = 0.4f, MasterTextureLimit = 0, VSyncCount = 0 },
            new Level { Name = "Medium", Shadows = ShadowQuality.HardOnly, ShadowResolution = ShadowResolution.Low, ShadowDistance = 20f, ShadowCascades = 1, LodBias = 0.7f, MasterTextureLimit = 0, VSyncCount = 1 },
            new Level { Name = "High", Shadows = ShadowQuality.All, ShadowResolution = ShadowResolution.Medium, ShadowDistance = 40f, ShadowCascades = 2, LodBias = 1f, MasterTextureLimit = 0, VSyncCount = 1 },
            new Level { Name = "Very High", Shadows = ShadowQuality.All, ShadowResolution = ShadowResolution.High, ShadowDistance = 70f, ShadowCascades = 2, LodBias = 1.5f, MasterTextureLimit = 0, VSyncCount = 1 },
            new Level { Name = "Ultra", Shadows = ShadowQuality.All, ShadowResolution = ShadowResolution.High, ShadowDistance = 150f, ShadowCascades = 4, LodBias = 2f, MasterTextureLimit = 0, VSyncCount = 1 },
        };

        private static int s_Current = s_Levels.Length - 1;

        private static Level s_Now = s_Levels[s_Current].Copy();

        public static string[] names => Array.ConvertAll(s_Levels, l => l.Name);

        public static int GetQualityLevel() => s_Current;

        public static void SetQualityLevel(int index) => SetQualityLevel(index, true);

        /// <summary>
        /// applyExpensiveChanges is ignored in this stub, so both overloads do the same thing; in
        /// Unity it decides whether costly changes, such as anti-aliasing, are applied at once.
        /// </summary>
        public static void SetQualityLevel(int index, bool applyExpensiveChanges)
        {
            index = Mathf.Clamp(index, 0, s_Levels.Length - 1);
            s_Current = index;
            s_Now = s_Levels[index].Copy();
        }

        public static void IncreaseLevel(bool applyExpensiveChanges = false) => SetQualityLevel(s_Current + 1, applyExpensiveChanges);

        public static void DecreaseLevel(bool applyExpensiveChanges = false) => SetQualityLevel(s_Current - 1, applyExpensiveChanges);

        public static ShadowQuality shadows { get => s_Now.Shadows; set => s_Now.Shadows = value; }

        public static ShadowmaskMode shadowmaskMode { get => s_Now.ShadowmaskMode; set => s_Now.ShadowmaskMode = value; }

        public static ShadowResolution shadowResolution { get => s_Now.ShadowResolution; set => s_Now.ShadowResolution = value; }

        public static float shadowDistance { get => s_Now.ShadowDistance; set => s_Now.ShadowDistance = value; }

        public static int shadowCascades { get => s_Now.ShadowCascades; set => s_Now.ShadowCascades = value; }

        public static float lodBias { get => s_Now.LodBias; set => s_Now.LodBias = value; }

        public static int masterTextureLimit { get => s_Now.MasterTextureLimit; set => s_Now.MasterTextureLimit = value; }

        public static int vSyncCount { get => s_Now.VSyncCount; set => s_Now.VSyncCount = Mathf.Clamp(value, 0, 4); }

        public static float resolutionScalingFixedDPIFactor
        {
            get => s_Now.ResolutionScalingFixedDPIFactor;
            set => s_Now.ResolutionScalingFixedDPIFactor = value;
        }
    }
}
