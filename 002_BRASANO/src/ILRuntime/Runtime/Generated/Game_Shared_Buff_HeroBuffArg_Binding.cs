/*
 * Lets ILRuntime-interpreted script code call the host type Game.Shared.Buff.HeroBuffArg directly
 * instead of going through reflection. Register looks up the static Recycle and GetObj methods and
 * the BuffId, HeroId and SkillId fields, then attaches the handlers below. Method handlers read
 * their arguments off the interpreter's StackObject stack, call the real member and write any
 * result back in the same slot area. Each field gets two kinds of accessor: boxed object getters
 * and setters, and stack-level copy and assign routines that move the value through
 * StackObject.Value as a 32-bit integer.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class Game_Shared_Buff_HeroBuffArg_Binding
    {
        /// <summary>
        /// Must run against the AppDomain before script code touching these members executes; each
        /// lookup matches an exact parameter list, so Recycle is found only in its one-argument
        /// HeroBuffArg form and GetObj only in its parameterless form.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts lookups to members declared on HeroBuffArg itself, so
            // inherited methods or fields with the same names are not picked up.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;

            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(Game.Shared.Buff.HeroBuffArg);
            args = new Type[]{typeof(Game.Shared.Buff.HeroBuffArg)};
            method = type.GetMethod("Recycle", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Recycle_0);
            args = new Type[]{};
            method = type.GetMethod("GetObj", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetObj_1);

            field = type.GetField("BuffId", flag);
            app.RegisterCLRFieldGetter(field, get_BuffId_0);
            app.RegisterCLRFieldSetter(field, set_BuffId_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_BuffId_0, AssignFromStack_BuffId_0);
            field = type.GetField("HeroId", flag);
            app.RegisterCLRFieldGetter(field, get_HeroId_1);
            app.RegisterCLRFieldSetter(field, set_HeroId_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_HeroId_1, AssignFromStack_HeroId_1);
            field = type.GetField("SkillId", flag);
            app.RegisterCLRFieldGetter(field, get_SkillId_2);
            app.RegisterCLRFieldSetter(field, set_SkillId_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_SkillId_2, AssignFromStack_SkillId_2);


        }


        /// <summary>
        /// Static call with one argument: the argument occupies the top slot (__esp - 1), and since
        /// Recycle returns nothing, __ret points at that same slot, so returning it pops the
        /// argument off the stack.
        /// </summary>
        static StackObject* Recycle_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Game.Shared.Buff.HeroBuffArg @obj = (Game.Shared.Buff.HeroBuffArg)typeof(Game.Shared.Buff.HeroBuffArg).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The object has already been pulled into a managed reference, so its stack slot can
            // be released before the call.
            __intp.Free(ptr_of_this_method);


            Game.Shared.Buff.HeroBuffArg.Recycle(@obj);
            return __ret;
        }

        /// <summary>
        /// No arguments are consumed, so __ret equals __esp and the returned object is pushed into
        /// the next free slot, with PushObject giving back the advanced stack pointer.
        /// </summary>
        static StackObject* GetObj_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = Game.Shared.Buff.HeroBuffArg.GetObj();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



        /// <summary>
        /// Boxed getter; the cast throws if o is not a HeroBuffArg, and the uint result is returned
        /// boxed as an object.
        /// </summary>
        static object get_BuffId_0(ref object o)
        {
            return ((Game.Shared.Buff.HeroBuffArg)o).BuffId;
        }

        /// <summary>
        /// Stores the uint in the int-typed Value slot by reinterpreting its bits, so 4294967295 is
        /// held as -1 and restored by the (uint) cast on the way back; returns the slot after the
        /// one written.
        /// </summary>
        static StackObject* CopyToStack_BuffId_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((Game.Shared.Buff.HeroBuffArg)o).BuffId;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Unboxing requires v to be a boxed UInt32 exactly; a boxed int or null throws here rather
        /// than being converted.
        /// </summary>
        static void set_BuffId_0(ref object o, object v)
        {
            ((Game.Shared.Buff.HeroBuffArg)o).BuffId = (UInt32)v;
        }

        /// <summary>
        /// Reads the slot's int bits back as a uint and writes them into the field; the pointer is
        /// returned unchanged because nothing is pushed or popped.
        /// </summary>
        static StackObject* AssignFromStack_BuffId_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            UInt32 @BuffId = (uint)ptr_of_this_method->Value;
            ((Game.Shared.Buff.HeroBuffArg)o).BuffId = @BuffId;
            return ptr_of_this_method;
        }

        static object get_HeroId_1(ref object o)
        {
            return ((Game.Shared.Buff.HeroBuffArg)o).HeroId;
        }

        /// <summary>
        /// Same int-slot encoding as the BuffId copy routine, applied to HeroId.
        /// </summary>
        static StackObject* CopyToStack_HeroId_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((Game.Shared.Buff.HeroBuffArg)o).HeroId;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        static void set_HeroId_1(ref object o, object v)
        {
            ((Game.Shared.Buff.HeroBuffArg)o).HeroId = (UInt32)v;
        }

        /// <summary>
        /// Mirror of the BuffId assign routine for HeroId.
        /// </summary>
        static StackObject* AssignFromStack_HeroId_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            UInt32 @HeroId = (uint)ptr_of_this_method->Value;
            ((Game.Shared.Buff.HeroBuffArg)o).HeroId = @HeroId;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxed getter for SkillId, with the same cast rule as the other getters.
        /// </summary>
        static object get_SkillId_2(ref object o)
        {
            return ((Game.Shared.Buff.HeroBuffArg)o).SkillId;
        }

        /// <summary>
        /// Same int-slot encoding as the BuffId copy routine, applied to SkillId.
        /// </summary>
        static StackObject* CopyToStack_SkillId_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((Game.Shared.Buff.HeroBuffArg)o).SkillId;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same exact-UInt32 unboxing rule as the other setters.
        /// </summary>
        static void set_SkillId_2(ref object o, object v)
        {
            ((Game.Shared.Buff.HeroBuffArg)o).SkillId = (UInt32)v;
        }

        /// <summary>
        /// Mirror of the BuffId assign routine for SkillId.
        /// </summary>
        static StackObject* AssignFromStack_SkillId_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            UInt32 @SkillId = (uint)ptr_of_this_method->Value;
            ((Game.Shared.Buff.HeroBuffArg)o).SkillId = @SkillId;
            return ptr_of_this_method;
        }



    }
}
