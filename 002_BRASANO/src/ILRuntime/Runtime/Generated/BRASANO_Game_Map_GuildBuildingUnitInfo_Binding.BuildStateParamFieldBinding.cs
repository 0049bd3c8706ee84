// The handlers that Register of this class names but that its first part does not hold.
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class BRASANO_Game_Map_GuildBuildingUnitInfo_Binding
    {
        /// <summary>
        /// Field setter for BuildStateParam. It converts the stack value at ptr_of_this_method to
        /// long, stores it on the GuildBuildingUnitInfo in o, and returns the pointer as it came,
        /// since nothing is pushed.
        /// </summary>
        static StackObject* AssignFromStack_BuildStateParam_4(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            long @BuildStateParam = (long)typeof(long).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).BuildStateParam = @BuildStateParam;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Field getter that pushes BuildStateParam at __ret and returns the next free slot that
        /// PushObject gives back.
        /// </summary>
        static StackObject* CopyToStack_BuildStateParam_4(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::BRASANO.Game.Map.GuildBuildingUnitInfo)o).BuildStateParam;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
