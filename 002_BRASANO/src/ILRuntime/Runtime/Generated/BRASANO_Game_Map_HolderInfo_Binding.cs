/*
 * Redirects the HelderIDs getter of HolderInfo so interpreted scripts read it by a direct call.
 * Register binds the accessor, and get_HelderIDs_0 replaces the instance on the stack with the
 * property value.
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
    unsafe class BRASANO_Game_Map_HolderInfo_Binding
    {
        /// <summary>
        /// The instance slot becomes the result slot, so the stack depth is unchanged. The value is
        /// written through PushObject.
        /// </summary>
        static StackObject* get_HelderIDs_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);

            global::BRASANO.Game.Map.HolderInfo instance_of_this_method = (global::BRASANO.Game.Map.HolderInfo)typeof(global::BRASANO.Game.Map.HolderInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HelderIDs;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            System.Type[] args;
            args = new Type[]{};
            // GetMethod without IgnoreCase matches names exactly, so this string must keep the
            // property's declared spelling.
            method = typeof(global::BRASANO.Game.Map.HolderInfo).GetMethod("get_HelderIDs", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HelderIDs_0);
        }
    }
}
