/*
 * Connects interpreted ILRuntime script code to the native
 * GameEngine.Data.Client.BattlefieldCityRow type by replacing ten parameterless property getters
 * with hand-written stack routines. Register looks up each getter by reflection and gives the
 * AppDomain a delegate to the matching static method, so script calls to that getter land there
 * instead of going through general reflective invocation. Each routine follows the same path: read
 * the row instance from the top stack slot, free that slot, read the property natively, and write
 * the result back into the same slot. Nine getters store their value directly as an integer, while
 * CastleModel is pushed as an object through the managed stack list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Holds no state. Every member is static, and the routines share nothing except the
    /// interpreter, stack pointer and managed stack passed in on each call.
    /// </summary>
    class GameEngine_Data_Client_BattlefieldCityRow_Binding
    {
        /// <summary>
        /// Call this once per AppDomain, before the script calls these getters, so the domain can
        /// route those calls to the routines below.
        /// </summary>
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members written on BattlefieldCityRow itself, so a
            // getter inherited from a base type would not be found by these names.
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly;
            // Both locals are reused by every lookup below. Each block overwrites them before
            // registering, so the blocks can be reordered independently.
            System.Reflection.MethodBase method;
            System.Type[] args;
            System.Type type = typeof(GameEngine.Data.Client.BattlefieldCityRow);
            // An empty type array selects the overload with no parameters, which is the signature
            // every property getter has.
            args = new System.Type[]{};
            // Properties are looked up by their accessor method names (get_ followed by the
            // property name), because GetMethod searches methods rather than properties.
            method = type.GetMethod("get_SettingGroup", flag, null, args, null);
            // Maps the reflected getter to get_SettingGroup_0. The numeric suffix only keeps the
            // routine names unique and follows the registration order.
            app.RegisterCLRMethodRedirection(method, get_SettingGroup_0);

            args = new System.Type[]{};
            method = type.GetMethod("get_Name", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Name_1);

            args = new System.Type[]{};
            method = type.GetMethod("get_BuffId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BuffId_2);

            args = new System.Type[]{};
            // CastleModel is registered the same way as the others. Only its routine differs, in
            // how it returns the value.
            method = type.GetMethod("get_CastleModel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CastleModel_3);

            args = new System.Type[]{};
            method = type.GetMethod("get_Explain", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Explain_4);

            args = new System.Type[]{};
            method = type.GetMethod("get_Id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Id_5);

            args = new System.Type[]{};
            method = type.GetMethod("get_ContinuePoint", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ContinuePoint_6);

            args = new System.Type[]{};
            method = type.GetMethod("get_ScoreBonus", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ScoreBonus_7);

            args = new System.Type[]{};
            method = type.GetMethod("get_PositionX", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PositionX_8);

            args = new System.Type[]{};
            method = type.GetMethod("get_PositionY", flag, null, args, null);
            // This is the last of the ten registrations. Adding a getter means adding both a block
            // here and a routine with the same delegate signature below.
            app.RegisterCLRMethodRedirection(method, get_PositionY_9);


        }

        /// <summary>
        /// Redirected body for SettingGroup. It receives the interpreter, the current stack top
        /// __esp (one past the last argument) and the managed object list, and it returns the new
        /// stack top.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_SettingGroup_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            // The domain is needed only to turn the stack slot back into a CLR object in the read
            // below.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // __ret and ptr_of_this_method both point at __esp minus one, the slot holding the
            // instance. The result reuses that slot, so the call consumes one value and produces
            // one, and the stack depth is unchanged.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // ToObject reads the slot, with __mStack supplying the object for reference slots, and
            // CheckCLRTypes converts it to its CLR form. The explicit cast throws
            // InvalidCastException for an object of another type. A null passes the cast and then
            // fails with NullReferenceException at the property read.
            GameEngine.Data.Client.BattlefieldCityRow instance_of_this_method = (GameEngine.Data.Client.BattlefieldCityRow)typeof(GameEngine.Data.Client.BattlefieldCityRow).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed before it is overwritten, so any reference it held is released.
            // The instance is already kept in a local, so the property read below still works.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SettingGroup;

            // Tagging the slot as Integer tells the interpreter to read its int Value field. This
            // assignment compiles only because the property's value converts implicitly to int.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning __ret + 1 makes the slot just written the top value. For example, with
            // __esp = S, the instance was at S-1, the result now sits at S-1, and the returned top
            // is S again.
            return __ret + 1;
        }

        /// <summary>
        /// Same sequence as get_SettingGroup_0, applied to Name.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_Name_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.BattlefieldCityRow instance_of_this_method = (GameEngine.Data.Client.BattlefieldCityRow)typeof(GameEngine.Data.Client.BattlefieldCityRow).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Name;

            // Name's value is written as an integer slot, exactly like the numeric getters, so the
            // script receives it as a number.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same sequence for BuffId, with the value returned as an integer.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_BuffId_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.BattlefieldCityRow instance_of_this_method = (GameEngine.Data.Client.BattlefieldCityRow)typeof(GameEngine.Data.Client.BattlefieldCityRow).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // As in every routine here, the free happens after the instance is read out and before
            // the slot is reused.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BuffId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same instance handling as the other routines, but the value is returned through
        /// PushObject instead of a raw integer store.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_CastleModel_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.BattlefieldCityRow instance_of_this_method = (GameEngine.Data.Client.BattlefieldCityRow)typeof(GameEngine.Data.Client.BattlefieldCityRow).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CastleModel;

            // PushObject writes the value into __ret according to its runtime kind, using __mStack
            // for references. It returns the pointer past the written slot itself, which is why no
            // + 1 is added here.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same sequence for Explain. Like Name, its value is stored directly as an integer.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_Explain_4(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.BattlefieldCityRow instance_of_this_method = (GameEngine.Data.Client.BattlefieldCityRow)typeof(GameEngine.Data.Client.BattlefieldCityRow).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Explain;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same sequence for Id, with the value returned as an integer.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_Id_5(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.BattlefieldCityRow instance_of_this_method = (GameEngine.Data.Client.BattlefieldCityRow)typeof(GameEngine.Data.Client.BattlefieldCityRow).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Id;

            __ret->ObjectType = ObjectTypes.Integer;
            // The integer is copied into the slot, so later changes to the row do not affect a
            // value the script has already read.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same sequence for ContinuePoint, with the value returned as an integer.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_ContinuePoint_6(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.BattlefieldCityRow instance_of_this_method = (GameEngine.Data.Client.BattlefieldCityRow)typeof(GameEngine.Data.Client.BattlefieldCityRow).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ContinuePoint;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same sequence for ScoreBonus, with the value returned as an integer.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_ScoreBonus_7(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.BattlefieldCityRow instance_of_this_method = (GameEngine.Data.Client.BattlefieldCityRow)typeof(GameEngine.Data.Client.BattlefieldCityRow).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ScoreBonus;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// PositionX and PositionY are separate redirections. A script reading both makes two
        /// calls, and each one pops the row and pushes one coordinate.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_PositionX_8(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.BattlefieldCityRow instance_of_this_method = (GameEngine.Data.Client.BattlefieldCityRow)typeof(GameEngine.Data.Client.BattlefieldCityRow).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.PositionX;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same sequence for PositionY, mirroring get_PositionX_8.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_PositionY_9(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.BattlefieldCityRow instance_of_this_method = (GameEngine.Data.Client.BattlefieldCityRow)typeof(GameEngine.Data.Client.BattlefieldCityRow).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.PositionY;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // The returned pointer becomes the interpreter's new stack top, with the coordinate as
            // its last value.
            return __ret + 1;
        }



    }
}
