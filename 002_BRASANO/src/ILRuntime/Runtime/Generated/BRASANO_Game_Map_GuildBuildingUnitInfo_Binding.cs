/*
 * Lets interpreted script code read four GuildBuildingUnitInfo properties, and read and write six
 * of its fields, by calling straight into the host object. Register must run on the AppDomain
 * before scripts use these members. It looks each member up by name and hands the matching static
 * method to ILRuntime. Each property method takes the instance off the interpreter stack and
 * writes the result into that same slot. Each field gets a boxed getter and setter, plus a
 * stack-based copy and assign pair that work on stack slots directly.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class BRASANO_Game_Map_GuildBuildingUnitInfo_Binding
    {
        /// <summary>
        /// Redirection for the Name getter. The interpreter calls it with __esp just past its only
        /// argument, the instance, so Minus(__esp, 1) is both where the instance sits and where the
        /// result goes. The returned pointer becomes the new stack top.
        /// </summary>
        static StackObject* get_Name_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The result overwrites the argument slot, so a call that took one slot still leaves
            // exactly one slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);

            // Reads the host object out of the stack slot. CheckCLRTypes brings the value to the
            // declared CLR type before the cast.
            global::BRASANO.Game.Map.GuildBuildingUnitInfo instance_of_this_method = (global::BRASANO.Game.Map.GuildBuildingUnitInfo)typeof(global::BRASANO.Game.Map.GuildBuildingUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed before PushObject reuses it for the return value, so the old
            // reference is released first.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Name;

            // PushObject writes the value into __ret and returns __ret + 1, which the interpreter
            // takes as its new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same shape as get_Name_0; only the property that is read differs.
        /// </summary>
        static StackObject* get_GuildName_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);

            global::BRASANO.Game.Map.GuildBuildingUnitInfo instance_of_this_method = (global::BRASANO.Game.Map.GuildBuildingUnitInfo)typeof(global::BRASANO.Game.Map.GuildBuildingUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GuildName;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Unlike the reference-typed getters, the result is written straight into the slot as an
        /// integer rather than through PushObject.
        /// </summary>
        static StackObject* get_GuildId_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);

            global::BRASANO.Game.Map.GuildBuildingUnitInfo instance_of_this_method = (global::BRASANO.Game.Map.GuildBuildingUnitInfo)typeof(global::BRASANO.Game.Map.GuildBuildingUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GuildId;

            // Marking the slot Integer tells the interpreter to read Value directly. The (int)
            // cast stores the property as a 32-bit int, so a GuildId of 7 leaves Value = 7.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            // Returns one past the written slot, the same convention PushObject follows.
            return __ret + 1;
        }

        /// <summary>
        /// Handled like get_GuildId_2: the property is stored as its int value in an Integer slot.
        /// </summary>
        static StackObject* get_Country_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);

            global::BRASANO.Game.Map.GuildBuildingUnitInfo instance_of_this_method = (global::BRASANO.Game.Map.GuildBuildingUnitInfo)typeof(global::BRASANO.Game.Map.GuildBuildingUnitInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Country;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Boxed field getter, used when the interpreter wants the field as an object; o holds the
        /// host instance.
        /// </summary>
        static object get_TableSetting_0(ref object o)
        {
            return ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).TableSetting;
        }

        /// <summary>
        /// Stack-based read of the field. It writes the value at __ret and returns the slot after
        /// it, so the interpreter can skip the boxed getter.
        /// </summary>
        static StackObject* CopyToStack_TableSetting_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).TableSetting;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Boxed setter. v must be a GuildBuildingRow or null; any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        static void set_TableSetting_0(ref object o, object v)
        {
            ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).TableSetting = (GameEngine.Data.Client.GuildBuildingRow)v;
        }

        /// <summary>
        /// Reads the new value from the slot at ptr_of_this_method, converts it through
        /// CheckCLRTypes and stores it in the field. It returns the same pointer unchanged.
        /// </summary>
        static StackObject* AssignFromStack_TableSetting_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            GameEngine.Data.Client.GuildBuildingRow @TableSetting = (GameEngine.Data.Client.GuildBuildingRow)typeof(GameEngine.Data.Client.GuildBuildingRow).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).TableSetting = @TableSetting;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns the enum field boxed as GuildBuildingState.
        /// </summary>
        static object get_BuildState_1(ref object o)
        {
            return ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).BuildState;
        }

        static StackObject* CopyToStack_BuildState_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).BuildState;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// v is unboxed to GuildBuildingState; a null v throws NullReferenceException instead of
        /// yielding a default value.
        /// </summary>
        static void set_BuildState_1(ref object o, object v)
        {
            ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).BuildState = (global::BRASANO.Game.Map.GuildBuildingUnitInfo.GuildBuildingState)v;
        }

        static StackObject* AssignFromStack_BuildState_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The IsEnum and IsValueType flags let CheckCLRTypes turn the value held on the stack
            // into a GuildBuildingState before the unboxing cast.
            global::BRASANO.Game.Map.GuildBuildingUnitInfo.GuildBuildingState @BuildState = (global::BRASANO.Game.Map.GuildBuildingUnitInfo.GuildBuildingState)typeof(global::BRASANO.Game.Map.GuildBuildingUnitInfo.GuildBuildingState).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsEnum | Extensions.TypeFlags.IsValueType);
            ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).BuildState = @BuildState;
            return ptr_of_this_method;
        }

        static object get_BuildStateStartTime_2(ref object o)
        {
            return ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).BuildStateStartTime;
        }

        /// <summary>
        /// DateTime is a struct, so it reaches PushObject boxed, because that parameter is object.
        /// </summary>
        static StackObject* CopyToStack_BuildStateStartTime_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).BuildStateStartTime;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Unboxes v, so a null v throws NullReferenceException rather than giving a default
        /// DateTime.
        /// </summary>
        static void set_BuildStateStartTime_2(ref object o, object v)
        {
            ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).BuildStateStartTime = (System.DateTime)v;
        }

        static StackObject* AssignFromStack_BuildStateStartTime_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // IsValueType tells CheckCLRTypes that the target is a struct before the value is
            // unboxed.
            System.DateTime @BuildStateStartTime = (System.DateTime)typeof(System.DateTime).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsValueType);
            ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).BuildStateStartTime = @BuildStateStartTime;
            return ptr_of_this_method;
        }

        static object get_BuildStateSpeed_3(ref object o)
        {
            return ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).BuildStateSpeed;
        }

        /// <summary>
        /// The int field is written inline into the slot as Integer, so nothing is boxed or added
        /// to __mStack.
        /// </summary>
        static StackObject* CopyToStack_BuildStateSpeed_3(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).BuildStateSpeed;
            StackObject* __ret_of_result_of_this_method = __ret;
            __ret_of_result_of_this_method->ObjectType = ObjectTypes.Integer;
            __ret_of_result_of_this_method->Value = result_of_this_method;
            return __ret_of_result_of_this_method + 1;
        }

        /// <summary>
        /// v must be a boxed Int32. Unboxing a boxed long or short throws InvalidCastException even
        /// when the number fits.
        /// </summary>
        static void set_BuildStateSpeed_3(ref object o, object v)
        {
            ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).BuildStateSpeed = (System.Int32)v;
        }

        static StackObject* AssignFromStack_BuildStateSpeed_3(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Integer slots keep their number in Value, so the field is read straight from the
            // slot with no conversion or managed-stack lookup.
            System.Int32 @BuildStateSpeed = ptr_of_this_method->Value;
            ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).BuildStateSpeed = @BuildStateSpeed;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed getter for the long field.
        /// </summary>
        static object get_BuildStateParam_4(ref object o)
        {
            return ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).BuildStateParam;
        }

        /// <summary>
        /// The same exact-type rule as set_BuildStateSpeed_3 applies: v must be a boxed Int64, so a
        /// boxed int 5 throws InvalidCastException.
        /// </summary>
        static void set_BuildStateParam_4(ref object o, object v)
        {
            ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).BuildStateParam = (System.Int64)v;
        }

        static object get_CanRepairTime_5(ref object o)
        {
            return ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).CanRepairTime;
        }

        /// <summary>
        /// Handled like CopyToStack_BuildStateStartTime_2: the DateTime is boxed on its way into
        /// PushObject.
        /// </summary>
        static StackObject* CopyToStack_CanRepairTime_5(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).CanRepairTime;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_CanRepairTime_5(ref object o, object v)
        {
            ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).CanRepairTime = (System.DateTime)v;
        }

        /// <summary>
        /// Uses the same value-type conversion as AssignFromStack_BuildStateStartTime_2.
        /// </summary>
        static StackObject* AssignFromStack_CanRepairTime_5(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.DateTime @CanRepairTime = (System.DateTime)typeof(System.DateTime).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsValueType);
            ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).CanRepairTime = @CanRepairTime;
            return ptr_of_this_method;
        }



        /// <summary>
        /// Binds each method above to its host member in app. Fields are registered first, then the
        /// property getter redirections.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to members declared on GuildBuildingUnitInfo itself, so
            // an inherited member with the same name is not matched. Public excludes non-public
            // members.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            System.Type[] args;
            // Fields are looked up by their exact name. Each one gets three registrations against
            // the same FieldInfo: the boxed getter, the boxed setter, and the stack-based copy and
            // assign pair.
            var field = typeof(global::BRASANO.Game.Map.GuildBuildingUnitInfo).GetField("TableSetting", flag);
            app.RegisterCLRFieldGetter(field, get_TableSetting_0);
            app.RegisterCLRFieldSetter(field, set_TableSetting_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_TableSetting_0, AssignFromStack_TableSetting_0);
            field = typeof(global::BRASANO.Game.Map.GuildBuildingUnitInfo).GetField("BuildState", flag);
            app.RegisterCLRFieldGetter(field, get_BuildState_1);
            app.RegisterCLRFieldSetter(field, set_BuildState_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_BuildState_1, AssignFromStack_BuildState_1);
            field = typeof(global::BRASANO.Game.Map.GuildBuildingUnitInfo).GetField("BuildStateStartTime", flag);
            app.RegisterCLRFieldGetter(field, get_BuildStateStartTime_2);
            app.RegisterCLRFieldSetter(field, set_BuildStateStartTime_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_BuildStateStartTime_2, AssignFromStack_BuildStateStartTime_2);
            field = typeof(global::BRASANO.Game.Map.GuildBuildingUnitInfo).GetField("BuildStateSpeed", flag);
            app.RegisterCLRFieldGetter(field, get_BuildStateSpeed_3);
            app.RegisterCLRFieldSetter(field, set_BuildStateSpeed_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_BuildStateSpeed_3, AssignFromStack_BuildStateSpeed_3);
            field = typeof(global::BRASANO.Game.Map.GuildBuildingUnitInfo).GetField("BuildStateParam", flag);
            app.RegisterCLRFieldGetter(field, get_BuildStateParam_4);
            app.RegisterCLRFieldSetter(field, set_BuildStateParam_4);
            app.RegisterCLRFieldBinding(field, CopyToStack_BuildStateParam_4, AssignFromStack_BuildStateParam_4);
            field = typeof(global::BRASANO.Game.Map.GuildBuildingUnitInfo).GetField("CanRepairTime", flag);
            app.RegisterCLRFieldGetter(field, get_CanRepairTime_5);
            app.RegisterCLRFieldSetter(field, set_CanRepairTime_5);
            app.RegisterCLRFieldBinding(field, CopyToStack_CanRepairTime_5, AssignFromStack_CanRepairTime_5);


            // An empty args array selects the parameterless overload. Property getters are found
            // by their accessor names, such as get_Name.
            args = new Type[]{};
            method = typeof(global::BRASANO.Game.Map.GuildBuildingUnitInfo).GetMethod("get_Name", flag, null, args, null);
            // From here on, script calls to the Name getter run get_Name_0 in place of the
            // ordinary call path.
            app.RegisterCLRMethodRedirection(method, get_Name_0);

            args = new Type[]{};
            method = typeof(global::BRASANO.Game.Map.GuildBuildingUnitInfo).GetMethod("get_GuildName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GuildName_1);

            args = new Type[]{};
            method = typeof(global::BRASANO.Game.Map.GuildBuildingUnitInfo).GetMethod("get_GuildId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GuildId_2);

            args = new Type[]{};
            method = typeof(global::BRASANO.Game.Map.GuildBuildingUnitInfo).GetMethod("get_Country", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Country_3);
        }
    }
}
