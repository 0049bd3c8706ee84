/// <summary>
/// Holds string constants naming the ILScript project, its UI, Core and NetworkModule namespaces,
/// and paths for the DLL, generated binding code and script folder; ILUIFullName and ILCoreFullName
/// prefix a class name with a namespace, so Foo becomes ILScript.UI.Foo.
/// </summary>
public class ILScriptDefine
{
    public static string ILUIFullName(string className)
    {
        return ILSCRIPT_UI_NAMESPACE + "." + className;
    }

    public static string ILCoreFullName(string className)
    {
        return ILSCRIPT_CORE_NAMESPACE + "." + className;
    }

    public const string ILSCRIPT_PROJECT = "ILScript";

    public const string ILSCRIPT_GEN_STR = "NewObject";

    public const string ILSCRIPT_UI_NAMESPACE = "ILScript.UI";

    public const string ILSCRIPT_CORE_NAMESPACE = "ILScript.Core";

    public const string ILSCRIPT_NETWORK_NAMESPACE = "ILScript.NetworkModule";

    public const string IL_DLL_FILE_PATH = "Assets/../Hotfix/ILScript.dll";

    public const string IL_CLRBINDING_CODE_PATH = "Assets/ILRuntimeScripts/Generated";

    public const string ILSCRIPT_FOLDER_PATH = "Assets/ILRuntimeScripts/ILScript~";
}
