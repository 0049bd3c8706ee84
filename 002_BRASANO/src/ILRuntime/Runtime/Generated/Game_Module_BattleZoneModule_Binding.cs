/*
 * Lets scripts run by the ILRuntime interpreter call members of Game.Module.BattleZoneModule
 * through static stubs instead of reflection. Register looks up each member by exact name and
 * parameter types and maps it to a stub on the AppDomain. When the interpreter reaches a call to
 * that member, it hands the stub its evaluation stack. Each stub reads arguments from the top of
 * the stack downward and takes the instance last. It then calls the real member and writes any
 * result into the lowest slot the call used, which is where the instance was.
 */
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Generated;

namespace ILRuntime.Runtime.Generated
{
    partial class Game_Module_BattleZoneModule_Binding
    {
        /// <summary>
        /// Property getters are found under their accessor names such as get_ZoneId. Out or ref
        /// parameters are matched through MakeByRefType, so the overload with a by-reference second
        /// argument is the one picked.
        /// </summary>
        public static unsafe void Register(global::ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookup to members declared on BattleZoneModule itself, so
            // inherited members are not matched. Static and Instance together let either kind be
            // found.
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance;
            System.Reflection.MethodBase method;
            global::System.Type[] args;
            global::System.Type type = typeof(global::Game.Module.BattleZoneModule);
            args = new global::System.Type[]{};
            method = type.GetMethod("get_MyTroopInfos", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_MyTroopInfos_0);
            // The second parameter is passed by reference, so GetMethod only matches when its type
            // is given in by-reference form.
            args = new global::System.Type[]{typeof(global::System.UInt64), typeof(global::BRASANO.Game.Map.NpcUnitInfo).MakeByRefType()};
            method = type.GetMethod("TryGetNpcUnitInfo", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, TryGetNpcUnitInfo_1);
            args = new global::System.Type[]{typeof(global::System.UInt64), typeof(global::BRASANO.Game.Map.UnitInfoBase).MakeByRefType()};
            method = type.GetMethod("TryGetUnitInfoById", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, TryGetUnitInfoById_2);
            args = new global::System.Type[]{};
            method = type.GetMethod("get_ZoneNcpInfos", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ZoneNcpInfos_3);
            args = new global::System.Type[]{};
            method = type.GetMethod("get_ZoneId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ZoneId_4);
            args = new global::System.Type[]{};
            method = type.GetMethod("StartZone", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, StartZone_5);
            args = new global::System.Type[]{typeof(global::System.Collections.Generic.IList<System.UInt32>), typeof(global::System.UInt32), typeof(global::UnityEngine.Vector2)};
            method = type.GetMethod("SendAddTroop", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SendAddTroop_6);
            args = new global::System.Type[]{typeof(global::System.UInt32), typeof(global::UnityEngine.Vector2)};
            method = type.GetMethod("SendAddArmy", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SendAddArmy_7);
        }


        /// <summary>
        /// Handles reads of MyTroopInfos. The instance is the only slot consumed, so the result
        /// goes back into that same slot.
        /// </summary>
        static unsafe global::ILRuntime.Runtime.Stack.StackObject* get_MyTroopInfos_0(global::ILRuntime.Runtime.Intepreter.ILIntepreter __intp, global::ILRuntime.Runtime.Stack.StackObject* __esp, global::System.Collections.Generic.IList<object> __mStack, global::ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            global::ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // __ret is the lowest slot this call used. For a parameterless instance member that is
            // esp minus one, the instance itself.
            global::ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Module.BattleZoneModule instance_of_this_method = (global::Game.Module.BattleZoneModule)typeof(global::Game.Module.BattleZoneModule).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.MyTroopInfos;

            // PushObject stores the result in the managed object list and returns the slot above
            // __ret as the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static unsafe StackObject* get_ZoneNcpInfos_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Module.BattleZoneModule instance_of_this_method = (global::Game.Module.BattleZoneModule)typeof(global::Game.Module.BattleZoneModule).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ZoneNcpInfos;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// StartZone returns nothing, so the stub returns __ret itself. The instance slot is
        /// consumed and nothing is pushed, leaving the stack one slot lower than on entry.
        /// </summary>
        static unsafe StackObject* StartZone_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Game.Module.BattleZoneModule instance_of_this_method = (global::Game.Module.BattleZoneModule)typeof(global::Game.Module.BattleZoneModule).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.StartZone();

            return __ret;
        }

        /// <summary>
        /// Consumes four slots, the instance plus three arguments, and reads them last to first.
        /// For a call that pushes this, a troop list, 7 and (3,4), pos=(3,4) is at esp-1, armyId=7
        /// at esp-2, the list at esp-3 and the instance at esp-4.
        /// </summary>
        static unsafe StackObject* SendAddTroop_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 4);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UnityEngine.Vector2 @pos = default(UnityEngine.Vector2);
            // When a Vector2 value-type binder is registered, ParseValue reads the struct straight
            // from the stack without boxing. Its final true argument has it free the slot too,
            // which is why only the else branch calls Free.
            if (CLRBindings.s_UnityEngine_Vector2_Binding_Binder != null)
            {
                CLRBindings.s_UnityEngine_Vector2_Binding_Binder.ParseValue(ref @pos, __intp, ptr_of_this_method, __mStack, true);
            }
            else
            {
                // Without a binder, the Vector2 comes back boxed through ToObject and is converted
                // by CheckCLRTypes and unboxed, and the slot is then freed by hand.
                @pos = (UnityEngine.Vector2)typeof(global::UnityEngine.Vector2).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
                __intp.Free(ptr_of_this_method);
            }

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // A uint lives inline in the slot's int Value field and references no managed object,
            // so it is cast directly and not freed. A stored -1 casts back to 4294967295.
            uint @armyId = (uint)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::System.Collections.Generic.IList<System.UInt32> @troopIds = (global::System.Collections.Generic.IList<System.UInt32>)typeof(global::System.Collections.Generic.IList<System.UInt32>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            global::Game.Module.BattleZoneModule instance_of_this_method = (global::Game.Module.BattleZoneModule)typeof(global::Game.Module.BattleZoneModule).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Arguments are passed in declaration order, the reverse of the order they were read.
            instance_of_this_method.SendAddTroop(@troopIds, @armyId, @pos);

            return __ret;
        }

        /// <summary>
        /// Same steps as SendAddTroop_6 without the list, over three slots: pos at esp-1, armyId at
        /// esp-2 and the instance at esp-3.
        /// </summary>
        static unsafe StackObject* SendAddArmy_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 3);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UnityEngine.Vector2 @pos = default(UnityEngine.Vector2);
            if (CLRBindings.s_UnityEngine_Vector2_Binding_Binder != null)
            {
                CLRBindings.s_UnityEngine_Vector2_Binding_Binder.ParseValue(ref @pos, __intp, ptr_of_this_method, __mStack, true);
            }
            else
            {
                @pos = (UnityEngine.Vector2)typeof(global::UnityEngine.Vector2).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
                __intp.Free(ptr_of_this_method);
            }

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            uint @armyId = (uint)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::Game.Module.BattleZoneModule instance_of_this_method = (global::Game.Module.BattleZoneModule)typeof(global::Game.Module.BattleZoneModule).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SendAddArmy(@armyId, @pos);

            return __ret;
        }
    }
}
