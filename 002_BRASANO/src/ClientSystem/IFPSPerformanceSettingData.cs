/*
 * TryInitialize reports success for a system type, and GetProfileGroup returns an untyped object
 * for a quality level.
 */
namespace ClientSystem
{
    public interface IFPSPerformanceSettingData
    {
        bool TryInitialize(FPSPerformanceSetting.SystemType systemType);
        object GetProfileGroup(ConfigSystem.QuilityLevel qualityLevel);
    }
}
