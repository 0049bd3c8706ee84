namespace ILScript.Core
{
    /// <summary>
    /// The script side of the GM console commands. HotFixSystem creates it after loading the
    /// script assembly (NewObject, then Init) and releases it when the system is destroyed.
    /// No script command is defined yet, so Init and Release only mark its state.
    /// </summary>
    public class ILGMInstruction
    {
        public bool IsInit { get; private set; }

        public static ILGMInstruction NewObject()
        {
            return new ILGMInstruction();
        }

        public void Init()
        {
            IsInit = true;
        }

        public void Release()
        {
            IsInit = false;
        }
    }
}
