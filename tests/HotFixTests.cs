using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using ILScript.Core;
using Xunit;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

public class HotFixTests
{
    // A script assembly as HotFixSystem gets it (the bytes of ILScript.dll): one core system class,
    // ILScript.Core.ILCoreSystem : ILMonoWarp, with a static NewObject() and DoUpdate adding up the time.
    static byte[] BuildScriptAssembly()
    {
        var assembly = new PersistedAssemblyBuilder(new AssemblyName("ILScript"), typeof(object).Assembly);
        var module = assembly.DefineDynamicModule("ILScript");
        var type = module.DefineType("ILScript.Core.ILCoreSystem", TypeAttributes.Public | TypeAttributes.Class, typeof(ILMonoWarp));
        var total = type.DefineField("Total", typeof(float), FieldAttributes.Public);
        var ctor = type.DefineDefaultConstructor(MethodAttributes.Public);

        var update = type.DefineMethod("DoUpdate", MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig, typeof(void), new[] { typeof(float) });
        var il = update.GetILGenerator();
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldfld, total);
        il.Emit(OpCodes.Ldarg_1);
        il.Emit(OpCodes.Add);
        il.Emit(OpCodes.Stfld, total);
        il.Emit(OpCodes.Ret);

        var newObject = type.DefineMethod("NewObject", MethodAttributes.Public | MethodAttributes.Static, typeof(ILMonoWarp), System.Type.EmptyTypes);
        il = newObject.GetILGenerator();
        il.Emit(OpCodes.Newobj, ctor);
        il.Emit(OpCodes.Ret);

        type.CreateType();
        var bytes = new MemoryStream();
        assembly.Save(bytes);
        return bytes.ToArray();
    }

    [Fact]
    public void CoreSystemIsCreatedByNameAndUpdated()
    {
        // HotFixSystem.LoadHotfixAddressable, then InitMonoWarp and Update, through the stand-in domain.
        var appdomain = new AppDomain();
        appdomain.LoadAssembly(new MemoryStream(BuildScriptAssembly()));

        string warpName = ILScriptDefine.ILCoreFullName("ILCoreSystem");
        var warp = appdomain.Invoke(warpName, "NewObject", null, null) as ILMonoWarp;
        Assert.NotNull(warp);

        var update = appdomain.LoadedTypes[warpName].GetMethod("DoUpdate", 1);
        using (var ctx = appdomain.BeginInvoke(update))
        {
            ctx.PushObject(warp);
            ctx.PushFloat(0.25f);
            ctx.Invoke();
        }
        warp.DoUpdate(0.5f);

        Assert.Equal(0.75f, (float)warp.GetType().GetField("Total").GetValue(warp));
    }
}
