/// <summary>
/// The script side of the module queries, created by NetSystem.InitNetSystem with the module
/// manager; ModuleQueryAdapter calls into it by method name.
/// </summary>
public class ILModuleQuery
{
    private readonly ModuleManager _moduleManager;

    public ILModuleQuery(ModuleManager moduleManager)
    {
        _moduleManager = moduleManager;
    }
}
