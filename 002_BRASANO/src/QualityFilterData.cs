using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

[CreateAssetMenu(fileName = FileName, menuName = "Config/Create " + FileName)]
public class QualityFilterData : ScriptableObject
{
    public const string Path = "Assets/PublicAssets/Config/FirstBundle/";
    public const string FileName = "QualityFilterData";
    public const string FileNameWithExtension = "QualityFilterData.asset";

    [Serializable]
    public struct FilterQualityByGPUData
    {
        public RuntimePlatform platform;
        public string graphicsDeviceVendor;
        public string modelPrefix;
        public string modelCode;
        public int modelDigitAtLeast;
        public ConfigSystem.QuilityLevel level;
    }

    [Serializable]
    public struct FilterQualityByGPUSupportData
    {
        public int shaderLevelAtLeast;
        public ConfigSystem.QuilityLevel matchLevel;
    }

    [Serializable]
    public struct FilterQuilityByCPUData
    {
        public RuntimePlatform platform;
        public int processorFrequencyAtLeast;
        public int processorCountAtLeast;
        public ConfigSystem.QuilityLevel matchLevel;
    }

    [Serializable]
    public struct FilterQuilityByExceptionCaseData
    {
        public RuntimePlatform platform;
        public int processorCountEqual;
        public string graphicsDeviceVendor;
        public string graphicsDeviceName;
        public ConfigSystem.QuilityLevel matchLevel;
    }

    [Serializable]
    public struct FilterQuilityByGPURamData
    {
        public RuntimePlatform platform;
        public int graphicMemorySize;
        public ConfigSystem.QuilityLevel matchLevel;
    }

    [Serializable]
    public struct FilterQuilityByRamData
    {
        public RuntimePlatform platform;
        public int memorySizeGreaterThan;
        public ConfigSystem.QuilityLevel matchLevel;
    }

    [Header("CPU Filter")]
    public List<FilterQuilityByCPUData> cpuFilterOrder = new List<FilterQuilityByCPUData>();

    [Header("RAM Filter")]
    public List<FilterQuilityByRamData> ramFilterOrder = new List<FilterQuilityByRamData>();

    [Header("GPU Filter")]
    public List<FilterQualityByGPUData> gpuFilterOrder = new List<FilterQualityByGPUData>();

    [Header("GPU RAM Filter")]
    public List<FilterQuilityByGPURamData> gpuRamFilterOrder = new List<FilterQuilityByGPURamData>();

    [Header("GPU Support Filter")]
    public List<FilterQualityByGPUSupportData> gpuSupportFilterOrder = new List<FilterQualityByGPUSupportData>();

    [Header("Special Case")]
    public List<FilterQuilityByExceptionCaseData> specialCases = new List<FilterQuilityByExceptionCaseData>();

    public int FilterQuality()
    {
        var newQuilityLevel = ConfigSystem.QuilityLevel.Beautiful;
#if DEV_VERSION
        Debug.LogFormat("Init Quilty : {0}   ++++++++++++++++++++",  newQuilityLevel);
#endif
        newQuilityLevel = FilterQualityByCPU(newQuilityLevel);
        newQuilityLevel = FilterQualityByRam(newQuilityLevel);
        newQuilityLevel = FilterQualityByGPU(newQuilityLevel);
        newQuilityLevel = FilterQualityByGPURam(newQuilityLevel);
        newQuilityLevel = FilterQualityByGPUSupport(newQuilityLevel); // 需放在grahic quality filter之后
        newQuilityLevel = FilterBySpecialCase(newQuilityLevel); // 特殊机型的画质要放在最后处理，便于覆盖之前筛选的画质

        return (int)newQuilityLevel;
    }

    private ConfigSystem.QuilityLevel FilterQualityByCPU(ConfigSystem.QuilityLevel level)
    {
        for (int index = 0; index < cpuFilterOrder.Count; index++)
        {
            FilterQuilityByCPUData filterData = cpuFilterOrder[index];

            if (Application.platform == filterData.platform &&
                SystemInfo.processorFrequency >= filterData.processorFrequencyAtLeast &&
                SystemInfo.processorCount >= filterData.processorCountAtLeast)
            {
                level = FilterMaxQuality(level, filterData.matchLevel);
                break;
            }
        }

        return level;
    }

    private ConfigSystem.QuilityLevel FilterQualityByRam(ConfigSystem.QuilityLevel level)
    {
        for (int index = 0; index < ramFilterOrder.Count; index++)
        {
            FilterQuilityByRamData filterData = ramFilterOrder[index];

            if (Application.platform == filterData.platform &&
                SystemInfo.systemMemorySize >= filterData.memorySizeGreaterThan)
            {
                level = FilterMaxQuality(level, filterData.matchLevel);
                break;
            }
        }

        return level;
    }

    private ConfigSystem.QuilityLevel FilterQualityByGPU(ConfigSystem.QuilityLevel level)
    {
        var graphicsDeviceName = SystemInfo.graphicsDeviceName;

        for (int index = 0; index < gpuFilterOrder.Count; ++index)
        {
            FilterQualityByGPUData filterData = gpuFilterOrder[index];
#if DEV_VERSION
            Debug.LogFormat("Check Now Platform : {0}", Application.platform);
            Debug.LogFormat("Check FilterData Platform : {0}", filterData.platform);
            Debug.LogFormat("cheack      graphicsDeviceVendor : {0}", SystemInfo.graphicsDeviceVendor);
            Debug.LogFormat("filterData graphicsDeviceVendor : {0}", filterData.graphicsDeviceVendor);
#endif
            if (Application.platform == filterData.platform &&
                SystemInfo.graphicsDeviceVendor == filterData.graphicsDeviceVendor)
            {
                //纯数字纯名称的适用modelcode空匹配情况
                var modelName = !string.IsNullOrEmpty(filterData.modelPrefix) ? graphicsDeviceName.Replace(filterData.modelPrefix, "") : graphicsDeviceName;
                Debug.LogFormat("GPU Model Name:" + modelName);
                if(modelName.Length ==0)
                {
                    return level;
                } 
                if (char.IsDigit(modelName[0]))//数字开头
                {
                    if (!string.IsNullOrEmpty(filterData.modelCode)) continue;
                    var modelNum = GetFirstNum(modelName);
                    Debug.LogFormat("GPU Model Num:" + modelNum);
                    if (modelNum >= filterData.modelDigitAtLeast)
                    {
                        level = FilterMaxQuality(level, filterData.level);
                        break;
                    }
                }
                else
                {
                    Debug.LogFormat("Enter GPU Check");
                    if (!string.IsNullOrEmpty(filterData.modelCode) && modelName.Contains(filterData.modelCode))
                    {
                        var modelNum = GetFirstNum(modelName);
                        modelName = modelName.Substring(0, filterData.modelCode.Length);
                        Debug.LogFormat("Model Check Name:" + modelName);
                        Debug.LogFormat("Model Num:" + modelNum);
                        if (modelNum >= filterData.modelDigitAtLeast)
                        {
                            level = FilterMaxQuality(level, filterData.level);
                            break;
                        }
                    }
#if DEV_VERSION
                    Debug.LogFormat("Not Code Chcek gpuname {0} modelcode {1}", graphicsDeviceName,filterData.modelCode);
#endif
                }
            }
        }

        return level;
    }

    private ConfigSystem.QuilityLevel FilterQualityByGPURam(ConfigSystem.QuilityLevel level)
    {
        for (int index = 0; index < gpuRamFilterOrder.Count; ++index)
        {
            FilterQuilityByGPURamData filterData = gpuRamFilterOrder[index];

            if (Application.platform == filterData.platform &&
                SystemInfo.graphicsMemorySize >= filterData.graphicMemorySize)
            {
                level = FilterMaxQuality(level, filterData.matchLevel);
                break;
            }
        }

        return level;
    }

    private ConfigSystem.QuilityLevel FilterQualityByGPUSupport(ConfigSystem.QuilityLevel level)
    {
        if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
        {
            // 编辑器下不检查
            return level;
        }

        for (int index = 0; index < gpuSupportFilterOrder.Count; ++index)
        {
            FilterQualityByGPUSupportData filterData = gpuSupportFilterOrder[index];

            if (SystemInfo.graphicsShaderLevel >= filterData.shaderLevelAtLeast)
            {
                level = FilterMaxQuality(level, filterData.matchLevel);
                break;
            }
        }

        if (!SystemInfo.supportsInstancing)
        {
            level = FilterMaxQuality(level, ConfigSystem.QuilityLevel.Fast);
        }

        return level;
    }

    private ConfigSystem.QuilityLevel FilterMaxQuality(ConfigSystem.QuilityLevel nowLevel,
                                                       ConfigSystem.QuilityLevel maxLevel)
    {
        if (nowLevel > maxLevel)
        {
            nowLevel = maxLevel;
        }
#if DEV_VERSION
        Debug.LogFormat("Try Quilty : {0}    ++++++    ", nowLevel);
#endif
        return nowLevel;
    }

    private ConfigSystem.QuilityLevel FilterBySpecialCase(ConfigSystem.QuilityLevel level)
    {
        for (int index = 0; index < specialCases.Count; ++index)
        {
            FilterQuilityByExceptionCaseData filterData = specialCases[index];

            if (filterData.platform == Application.platform &&
                filterData.processorCountEqual == SystemInfo.processorCount &&
                filterData.graphicsDeviceVendor == SystemInfo.graphicsDeviceVendor &&
                filterData.graphicsDeviceName == SystemInfo.graphicsDeviceName)
            {
#if DEV_VERSION
                Debug.Log("Find Special Phone id :  "+index);
#endif
                return filterData.matchLevel;
            }
        }

        return level;
    }

    private int GetFirstNum(string model)
    {
        string tempNum = Regex.Match(model, @"\d+").Value;
        int num = 0;
        int.TryParse(tempNum, out num);
        return num;
    }
}
