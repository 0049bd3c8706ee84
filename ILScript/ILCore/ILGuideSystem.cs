using GuidingSystem;

namespace ILScript.ILCore
{
    /// <summary>
    /// The script side of GuideSystem, created at HotFixSystemDone and given the guide system in
    /// Init, so that script code can call back into it.
    /// </summary>
    public class ILGuideSystem
    {
        private GuideSystem _guideSystem;

        public ILGuideSystem(GuideSystem guideSystem)
        {
            _guideSystem = guideSystem;
        }

        public void Init(GuideSystem guideSystem)
        {
            _guideSystem = guideSystem;
        }
    }
}
