/*
 * Lets interpreted script drive BuildingFxController without reflection. Register maps Update,
 * SetRoot, the three effect calls that take a BuildingFxData, and the parameterless constructor to
 * static stubs. Each instance stub reads any argument from the slot just below the stack top and
 * then the controller beneath it, frees those slots, calls the real method and returns __ret, so
 * every consumed slot is removed and no value is pushed. The constructor stub instead takes
 * nothing off the stack and pushes the new controller.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class BRASANO_Game_City_BuildingFxController_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            
            Type[] args;
            Type type = typeof(global::BRASANO.Game.City.BuildingFxController);
            args = new Type[]{};
            method = type.GetMethod("Update", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Update_0);
            args = new Type[]{typeof(UnityEngine.Transform)};
            method = type.GetMethod("SetRoot", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetRoot_1);
            // StartEffect, PlayOneShot and StopEffect share the same parameter list, so only the
            // name passed to GetMethod tells them apart.
            args = new Type[]{typeof(global::BRASANO.Game.City.BuildingFxData)};
            method = type.GetMethod("StartEffect", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, StartEffect_2);
            args = new Type[]{typeof(global::BRASANO.Game.City.BuildingFxData)};
            method = type.GetMethod("PlayOneShot", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, PlayOneShot_3);
            args = new Type[]{typeof(global::BRASANO.Game.City.BuildingFxData)};
            method = type.GetMethod("StopEffect", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, StopEffect_4);

            // GetConstructor with an empty array finds the public parameterless constructor, so
            // script-side creation of a controller goes through Ctor_0.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        static StackObject* Update_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //BRASANO.Game.City.BuildingFxController instance_of_this_method
            StackObject* ptr_of_this_method;
            // Only the instance is on the stack, so __ret is __esp minus 1 and that single slot is
            // dropped after Update runs.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::BRASANO.Game.City.BuildingFxController instance_of_this_method = (global::BRASANO.Game.City.BuildingFxController)typeof(global::BRASANO.Game.City.BuildingFxController).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Update();

            return __ret;
        }

        static StackObject* SetRoot_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //BRASANO.Game.City.BuildingFxController instance_of_this_method
            StackObject* ptr_of_this_method;
            // There are two slots: root at __esp minus 1 and the instance at minus 2. __ret
            // removes both.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            UnityEngine.Transform @root = (UnityEngine.Transform)typeof(UnityEngine.Transform).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::BRASANO.Game.City.BuildingFxController instance_of_this_method = (global::BRASANO.Game.City.BuildingFxController)typeof(global::BRASANO.Game.City.BuildingFxController).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetRoot(@root);

            return __ret;
        }

        /// <summary>
        /// Uses the same layout as SetRoot, with fxData at __esp minus 1 and the instance at minus
        /// 2.
        /// </summary>
        static StackObject* StartEffect_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //BRASANO.Game.City.BuildingFxController instance_of_this_method
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::BRASANO.Game.City.BuildingFxData @fxData = (global::BRASANO.Game.City.BuildingFxData)typeof(global::BRASANO.Game.City.BuildingFxData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::BRASANO.Game.City.BuildingFxController instance_of_this_method = (global::BRASANO.Game.City.BuildingFxController)typeof(global::BRASANO.Game.City.BuildingFxController).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.StartEffect(@fxData);

            return __ret;
        }

        /// <summary>
        /// Mirrors StartEffect: fxData at minus 1 and the instance at minus 2, with both freed
        /// before the call.
        /// </summary>
        static StackObject* PlayOneShot_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //BRASANO.Game.City.BuildingFxController instance_of_this_method
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::BRASANO.Game.City.BuildingFxData @fxData = (global::BRASANO.Game.City.BuildingFxData)typeof(global::BRASANO.Game.City.BuildingFxData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::BRASANO.Game.City.BuildingFxController instance_of_this_method = (global::BRASANO.Game.City.BuildingFxController)typeof(global::BRASANO.Game.City.BuildingFxController).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.PlayOneShot(@fxData);

            return __ret;
        }

        /// <summary>
        /// Mirrors StartEffect as well, ending the effect described by fxData on the given
        /// controller.
        /// </summary>
        static StackObject* StopEffect_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //BRASANO.Game.City.BuildingFxController instance_of_this_method
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::BRASANO.Game.City.BuildingFxData @fxData = (global::BRASANO.Game.City.BuildingFxData)typeof(global::BRASANO.Game.City.BuildingFxData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::BRASANO.Game.City.BuildingFxController instance_of_this_method = (global::BRASANO.Game.City.BuildingFxController)typeof(global::BRASANO.Game.City.BuildingFxController).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.StopEffect(@fxData);

            return __ret;
        }


        /// <summary>
        /// With no arguments, __ret equals __esp, so the new controller is pushed at the current
        /// top. isNewObj is not consulted.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new global::BRASANO.Game.City.BuildingFxController();

            // PushObject puts the new reference in the managed-object list and returns the slot
            // after it, which leaves the controller as the one result.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
