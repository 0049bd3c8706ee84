/*
 * Lets scripts run by the ILRuntime interpreter read, write and construct the host type
 * UIFramework.UIParticleEmitData through direct delegates instead of reflection on each access.
 * Register looks up ten public fields and three constructors of that type by name and signature,
 * and hands the AppDomain static delegates for each. Each field gets four delegates: a getter and
 * setter that work on boxed objects, and a CopyToStack/AssignFromStack pair that works directly on
 * interpreter StackObject slots and the managed object list __mStack. Vector2 and Vector3 values
 * go through the shared CLRBindings value-type binders when those are set, and fall back to boxing
 * otherwise.
 */
namespace ILRuntime.Runtime.Generated
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Reflection;
    using global::ILRuntime.Reflection;
    using global::ILRuntime.Runtime.Enviorment;
    using global::ILRuntime.Runtime.Intepreter;
    using global::ILRuntime.CLR.Method;
    using global::ILRuntime.CLR.Utils;
    using global::ILRuntime.Runtime.Stack;

    partial class UIFramework_UIParticleEmitData_Binding
    {
        /// <summary>
        /// Binds each field with four delegates and each constructor with one redirection. Every
        /// lookup uses an exact field name or an exact parameter list, so renaming a field or
        /// changing a constructor signature on UIParticleEmitData means editing the matching string
        /// or Type array here.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to members declared on UIParticleEmitData itself, so a
            // public field inherited from a base type would not be found. Instance and Static
            // together let either kind of member match.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            // method, field and args are reused for every lookup below; each assignment replaces
            // the previous value before that value is registered.
            MethodBase method;
            FieldInfo field;
            Type[] args;
            // Every lookup runs against this type, and every delegate below casts its object
            // argument back to it.
            Type __type = typeof(global::UIFramework.UIParticleEmitData);

            // The getter and setter take and return boxed objects. The field binding pair reads
            // and writes interpreter stack slots instead, so primitive and value-type fields are
            // not boxed on that path.
            field = __type.GetField("Param", flag);
            app.RegisterCLRFieldGetter(field, get_Param_0);
            app.RegisterCLRFieldSetter(field, set_Param_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_Param_0, AssignFromStack_Param_0);


            // ImageSize is a Vector2, so its stack delegates use the Vector2 binder when one is
            // registered.
            field = __type.GetField("ImageSize", flag);
            app.RegisterCLRFieldGetter(field, get_ImageSize_1);
            app.RegisterCLRFieldSetter(field, set_ImageSize_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_ImageSize_1, AssignFromStack_ImageSize_1);


            field = __type.GetField("EndPosition", flag);
            app.RegisterCLRFieldGetter(field, get_EndPosition_2);
            app.RegisterCLRFieldSetter(field, set_EndPosition_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_EndPosition_2, AssignFromStack_EndPosition_2);


            field = __type.GetField("ImagePath", flag);
            app.RegisterCLRFieldGetter(field, get_ImagePath_3);
            app.RegisterCLRFieldSetter(field, set_ImagePath_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_ImagePath_3, AssignFromStack_ImagePath_3);


            field = __type.GetField("ResourceId", flag);
            app.RegisterCLRFieldGetter(field, get_ResourceId_4);
            app.RegisterCLRFieldSetter(field, set_ResourceId_4);
            app.RegisterCLRFieldBinding(field, CopyToStack_ResourceId_4, AssignFromStack_ResourceId_4);


            // The host field is spelled ParticleTpye, and this string must match that spelling
            // exactly for GetField to find it.
            field = __type.GetField("ParticleTpye", flag);
            app.RegisterCLRFieldGetter(field, get_ParticleTpye_5);
            app.RegisterCLRFieldSetter(field, set_ParticleTpye_5);
            app.RegisterCLRFieldBinding(field, CopyToStack_ParticleTpye_5, AssignFromStack_ParticleTpye_5);


            field = __type.GetField("StartPosition", flag);
            app.RegisterCLRFieldGetter(field, get_StartPosition_6);
            app.RegisterCLRFieldSetter(field, set_StartPosition_6);
            app.RegisterCLRFieldBinding(field, CopyToStack_StartPosition_6, AssignFromStack_StartPosition_6);


            field = __type.GetField("EmitCount", flag);
            app.RegisterCLRFieldGetter(field, get_EmitCount_7);
            app.RegisterCLRFieldSetter(field, set_EmitCount_7);
            app.RegisterCLRFieldBinding(field, CopyToStack_EmitCount_7, AssignFromStack_EmitCount_7);


            field = __type.GetField("ImageSprite", flag);
            app.RegisterCLRFieldGetter(field, get_ImageSprite_8);
            app.RegisterCLRFieldSetter(field, set_ImageSprite_8);
            app.RegisterCLRFieldBinding(field, CopyToStack_ImageSprite_8, AssignFromStack_ImageSprite_8);


            field = __type.GetField("PlayEvent", flag);
            app.RegisterCLRFieldGetter(field, get_PlayEvent_9);
            app.RegisterCLRFieldSetter(field, set_PlayEvent_9);
            app.RegisterCLRFieldBinding(field, CopyToStack_PlayEvent_9, AssignFromStack_PlayEvent_9);


            // The Type array must list the constructor's parameters in declared order. For Ctor_0
            // the order is sprite, size, start, end, count, string, which is also the order the
            // arguments sit on the stack, with the first one deepest.
            args = new Type[]{typeof(UnityEngine.Sprite), typeof(UnityEngine.Vector2), typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(System.Int32), typeof(System.String)};
            method = __type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
            // The constructor taking a ResourceId, a Vector3 and a long is redirected to Ctor_1.
            args = new Type[]{typeof(global::Main_TableDefine.ResourceId), typeof(UnityEngine.Vector3), typeof(System.Int64)};
            method = __type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_1);
            // This constructor takes the nested enum, a Vector3 and an int, and Ctor_2 reads its
            // arguments in that order.
            args = new Type[]{typeof(global::UIFramework.UIParticleEmitData.UIParticleTpye), typeof(UnityEngine.Vector3), typeof(System.Int32)};
            method = __type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_2);

        }

        /// <summary>
        /// The uint comes back boxed, so callers on this path receive an object rather than a stack
        /// slot.
        /// </summary>
        static object get_Param_0(ref object o)
        {
            return ((global::UIFramework.UIParticleEmitData)o).Param;
        }

        /// <summary>
        /// Writes Param into the slot at __ret as an Integer and returns the next free slot. The
        /// uint is reinterpreted as an int, so 4294967295 is stored as -1. AssignFromStack_Param_0
        /// casts it back to uint and gets 4294967295 again, so the bits survive the round trip.
        /// </summary>
        static unsafe StackObject* CopyToStack_Param_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UIParticleEmitData)o).Param;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        static void set_Param_0(ref object o, object v)
        {
            ((global::UIFramework.UIParticleEmitData)o).Param = (System.UInt32)v;
        }

        /// <summary>
        /// Reads the raw int from the slot and reinterprets it as uint. The pointer is returned
        /// unchanged, so this method does not move the stack past the slot it read.
        /// </summary>
        static unsafe StackObject* AssignFromStack_Param_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            System.UInt32 @Param = (uint)ptr_of_this_method->Value;
            ((global::UIFramework.UIParticleEmitData)o).Param = Param;
            return ptr_of_this_method;
        }

        static object get_ImageSize_1(ref object o)
        {
            return ((global::UIFramework.UIParticleEmitData)o).ImageSize;
        }

        /// <summary>
        /// When a Vector2 binder is registered, PushValue writes the vector into the slot at __ret
        /// and exactly one slot is used. Otherwise the vector is boxed and stored through
        /// PushObject, and the pointer that call returns is passed on as is.
        /// </summary>
        static unsafe StackObject* CopyToStack_ImageSize_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UIParticleEmitData)o).ImageSize;
            if (CLRBindings.s_UnityEngine_Vector2_Binding_Binder != null) {
                CLRBindings.s_UnityEngine_Vector2_Binding_Binder.PushValue(ref result_of_this_method, __intp, __ret, __mStack);
                return __ret + 1;
            } else {
                return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
            }
        }

        static void set_ImageSize_1(ref object o, object v)
        {
            ((global::UIFramework.UIParticleEmitData)o).ImageSize = (UnityEngine.Vector2)v;
        }

        /// <summary>
        /// Starts from a zero Vector2 only to give ParseValue a ref target. Both branches overwrite
        /// it: the binder branch parses the slot, and the fallback converts the object the slot
        /// refers to, using CheckCLRTypes with the IsValueType flag.
        /// </summary>
        static unsafe StackObject* AssignFromStack_ImageSize_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            UnityEngine.Vector2 @ImageSize = new UnityEngine.Vector2();
            if (CLRBindings.s_UnityEngine_Vector2_Binding_Binder != null) {
                CLRBindings.s_UnityEngine_Vector2_Binding_Binder.ParseValue(ref @ImageSize, __intp, ptr_of_this_method, __mStack, true);
            } else {
                @ImageSize = (UnityEngine.Vector2)typeof(UnityEngine.Vector2).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), global::ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            }
            ((global::UIFramework.UIParticleEmitData)o).ImageSize = @ImageSize;
            return ptr_of_this_method;
        }

        static object get_EndPosition_2(ref object o)
        {
            return ((global::UIFramework.UIParticleEmitData)o).EndPosition;
        }

        /// <summary>
        /// Follows the same pattern as ImageSize, but with the Vector3 binder.
        /// </summary>
        static unsafe StackObject* CopyToStack_EndPosition_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UIParticleEmitData)o).EndPosition;
            if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null) {
                CLRBindings.s_UnityEngine_Vector3_Binding_Binder.PushValue(ref result_of_this_method, __intp, __ret, __mStack);
                return __ret + 1;
            } else {
                return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
            }
        }

        static void set_EndPosition_2(ref object o, object v)
        {
            ((global::UIFramework.UIParticleEmitData)o).EndPosition = (UnityEngine.Vector3)v;
        }

        /// <summary>
        /// The zero Vector3 is always replaced, either by ParseValue or by the CheckCLRTypes
        /// conversion of the boxed value.
        /// </summary>
        static unsafe StackObject* AssignFromStack_EndPosition_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            UnityEngine.Vector3 @EndPosition = new UnityEngine.Vector3();
            if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null) {
                CLRBindings.s_UnityEngine_Vector3_Binding_Binder.ParseValue(ref @EndPosition, __intp, ptr_of_this_method, __mStack, true);
            } else {
                @EndPosition = (UnityEngine.Vector3)typeof(UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), global::ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            }
            ((global::UIFramework.UIParticleEmitData)o).EndPosition = @EndPosition;
            return ptr_of_this_method;
        }

        static object get_ImagePath_3(ref object o)
        {
            return ((global::UIFramework.UIParticleEmitData)o).ImagePath;
        }

        /// <summary>
        /// Strings have no stack binder, so the value is always stored on the managed list through
        /// PushObject.
        /// </summary>
        static unsafe StackObject* CopyToStack_ImagePath_3(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UIParticleEmitData)o).ImagePath;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_ImagePath_3(ref object o, object v)
        {
            ((global::UIFramework.UIParticleEmitData)o).ImagePath = (System.String)v;
        }

        /// <summary>
        /// Converts the object referenced by the slot to string with CheckCLRTypes. Unlike the
        /// value-type fields, no type flags are passed.
        /// </summary>
        static unsafe StackObject* AssignFromStack_ImagePath_3(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            System.String @ImagePath = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((global::UIFramework.UIParticleEmitData)o).ImagePath = @ImagePath;
            return ptr_of_this_method;
        }

        static object get_ResourceId_4(ref object o)
        {
            return ((global::UIFramework.UIParticleEmitData)o).ResourceId;
        }

        /// <summary>
        /// The enum is pushed as an object rather than written as an Integer, so
        /// AssignFromStack_ResourceId_4 reads it back through StackObject.ToObject.
        /// </summary>
        static unsafe StackObject* CopyToStack_ResourceId_4(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UIParticleEmitData)o).ResourceId;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_ResourceId_4(ref object o, object v)
        {
            ((global::UIFramework.UIParticleEmitData)o).ResourceId = (global::Main_TableDefine.ResourceId)v;
        }

        static unsafe StackObject* AssignFromStack_ResourceId_4(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            // IsEnum together with IsValueType tells CheckCLRTypes to turn the stack value into a
            // ResourceId.
            global::Main_TableDefine.ResourceId @ResourceId = (global::Main_TableDefine.ResourceId)typeof(global::Main_TableDefine.ResourceId).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), global::ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | global::ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            ((global::UIFramework.UIParticleEmitData)o).ResourceId = @ResourceId;
            return ptr_of_this_method;
        }

        static object get_ParticleTpye_5(ref object o)
        {
            return ((global::UIFramework.UIParticleEmitData)o).ParticleTpye;
        }

        /// <summary>
        /// Like ResourceId, this nested enum is pushed as an object through PushObject.
        /// </summary>
        static unsafe StackObject* CopyToStack_ParticleTpye_5(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UIParticleEmitData)o).ParticleTpye;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_ParticleTpye_5(ref object o, object v)
        {
            ((global::UIFramework.UIParticleEmitData)o).ParticleTpye = (global::UIFramework.UIParticleEmitData.UIParticleTpye)v;
        }

        static unsafe StackObject* AssignFromStack_ParticleTpye_5(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            // Uses the same IsEnum and IsValueType conversion as ResourceId, this time targeting
            // the nested UIParticleTpye enum.
            global::UIFramework.UIParticleEmitData.UIParticleTpye @ParticleTpye = (global::UIFramework.UIParticleEmitData.UIParticleTpye)typeof(global::UIFramework.UIParticleEmitData.UIParticleTpye).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), global::ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | global::ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            ((global::UIFramework.UIParticleEmitData)o).ParticleTpye = @ParticleTpye;
            return ptr_of_this_method;
        }

        static object get_StartPosition_6(ref object o)
        {
            return ((global::UIFramework.UIParticleEmitData)o).StartPosition;
        }

        /// <summary>
        /// Follows the same Vector3 binder-or-box choice as EndPosition.
        /// </summary>
        static unsafe StackObject* CopyToStack_StartPosition_6(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UIParticleEmitData)o).StartPosition;
            if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null) {
                CLRBindings.s_UnityEngine_Vector3_Binding_Binder.PushValue(ref result_of_this_method, __intp, __ret, __mStack);
                return __ret + 1;
            } else {
                return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
            }
        }

        static void set_StartPosition_6(ref object o, object v)
        {
            ((global::UIFramework.UIParticleEmitData)o).StartPosition = (UnityEngine.Vector3)v;
        }

        /// <summary>
        /// Uses the same parse-or-convert steps as EndPosition, writing the result to
        /// StartPosition.
        /// </summary>
        static unsafe StackObject* AssignFromStack_StartPosition_6(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            UnityEngine.Vector3 @StartPosition = new UnityEngine.Vector3();
            if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null) {
                CLRBindings.s_UnityEngine_Vector3_Binding_Binder.ParseValue(ref @StartPosition, __intp, ptr_of_this_method, __mStack, true);
            } else {
                @StartPosition = (UnityEngine.Vector3)typeof(UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), global::ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            }
            ((global::UIFramework.UIParticleEmitData)o).StartPosition = @StartPosition;
            return ptr_of_this_method;
        }

        static object get_EmitCount_7(ref object o)
        {
            return ((global::UIFramework.UIParticleEmitData)o).EmitCount;
        }

        /// <summary>
        /// EmitCount is already an int, so it is stored in Value without the reinterpreting cast
        /// that Param needs.
        /// </summary>
        static unsafe StackObject* CopyToStack_EmitCount_7(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UIParticleEmitData)o).EmitCount;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static void set_EmitCount_7(ref object o, object v)
        {
            ((global::UIFramework.UIParticleEmitData)o).EmitCount = (System.Int32)v;
        }

        static unsafe StackObject* AssignFromStack_EmitCount_7(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            // The slot holds the int itself, so Value is read with no conversion.
            System.Int32 @EmitCount = ptr_of_this_method->Value;
            ((global::UIFramework.UIParticleEmitData)o).EmitCount = @EmitCount;
            return ptr_of_this_method;
        }

        static object get_ImageSprite_8(ref object o)
        {
            return ((global::UIFramework.UIParticleEmitData)o).ImageSprite;
        }

        /// <summary>
        /// A Sprite is a reference type, so, like the strings, it goes onto the managed list
        /// through PushObject.
        /// </summary>
        static unsafe StackObject* CopyToStack_ImageSprite_8(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UIParticleEmitData)o).ImageSprite;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_ImageSprite_8(ref object o, object v)
        {
            ((global::UIFramework.UIParticleEmitData)o).ImageSprite = (UnityEngine.Sprite)v;
        }

        static unsafe StackObject* AssignFromStack_ImageSprite_8(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            // Converts the referenced object to Sprite with CheckCLRTypes and no flags, as for the
            // string fields.
            UnityEngine.Sprite @ImageSprite = (UnityEngine.Sprite)typeof(UnityEngine.Sprite).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((global::UIFramework.UIParticleEmitData)o).ImageSprite = @ImageSprite;
            return ptr_of_this_method;
        }

        static object get_PlayEvent_9(ref object o)
        {
            return ((global::UIFramework.UIParticleEmitData)o).PlayEvent;
        }

        static unsafe StackObject* CopyToStack_PlayEvent_9(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UIFramework.UIParticleEmitData)o).PlayEvent;
            // PlayEvent is a string and is pushed as an object.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_PlayEvent_9(ref object o, object v)
        {
            ((global::UIFramework.UIParticleEmitData)o).PlayEvent = (System.String)v;
        }

        static unsafe StackObject* AssignFromStack_PlayEvent_9(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            // Uses the same string conversion as ImagePath.
            System.String @PlayEvent = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ((global::UIFramework.UIParticleEmitData)o).PlayEvent = @PlayEvent;
            return ptr_of_this_method;
        }


        /// <summary>
        /// Builds a UIParticleEmitData from six interpreted arguments. The caller pushed them first
        /// to last, so sprite lies deepest at __esp - 6 and the string lies on top at __esp - 1.
        /// The arguments are read from the top down, and the new object is pushed at __ret, which
        /// collapses the six argument slots into one result slot.
        /// </summary>
        static unsafe StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret points at the deepest argument slot. The result overwrites that slot, so every
            // argument must be read before the final PushObject.
            StackObject* __ret = ILIntepreter.Minus(__esp, 6);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The string's slot is freed once its value has been copied out.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The int is read straight from Value, and its slot is not freed.
            System.Int32 @emitCount = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            UnityEngine.Vector3 @endPos = new UnityEngine.Vector3();
            // Free is called only in the fallback branch, not after ParseValue.
            if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null) {
                CLRBindings.s_UnityEngine_Vector3_Binding_Binder.ParseValue(ref @endPos, __intp, ptr_of_this_method, __mStack, true);
            } else {
                @endPos = (UnityEngine.Vector3)typeof(UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), global::ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
                __intp.Free(ptr_of_this_method);
            }

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            UnityEngine.Vector3 @startPos = new UnityEngine.Vector3();
            if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null) {
                CLRBindings.s_UnityEngine_Vector3_Binding_Binder.ParseValue(ref @startPos, __intp, ptr_of_this_method, __mStack, true);
            } else {
                @startPos = (UnityEngine.Vector3)typeof(UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), global::ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
                __intp.Free(ptr_of_this_method);
            }

            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            // imageSize sits at __esp - 5 and is read through the Vector2 binder when one exists,
            // with the same free-only-on-fallback rule.
            UnityEngine.Vector2 @imageSize = new UnityEngine.Vector2();
            if (CLRBindings.s_UnityEngine_Vector2_Binding_Binder != null) {
                CLRBindings.s_UnityEngine_Vector2_Binding_Binder.ParseValue(ref @imageSize, __intp, ptr_of_this_method, __mStack, true);
            } else {
                @imageSize = (UnityEngine.Vector2)typeof(UnityEngine.Vector2).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), global::ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
                __intp.Free(ptr_of_this_method);
            }

            // The sprite is read last, from the same slot __ret points at, and freed before the
            // result is written there.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 6);
            UnityEngine.Sprite @sprite = (UnityEngine.Sprite)typeof(UnityEngine.Sprite).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Arguments are passed in the declared parameter order, which is the reverse of the
            // order they were read.
            var result_of_this_method = new global::UIFramework.UIParticleEmitData(sprite, @imageSize, @startPos, @endPos, @emitCount, @value);

            // Returns the slot just past the result, so the stack ends one slot above where the
            // first argument was.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Uses the same scheme with three arguments: the enum sits deepest at __esp - 3, the
        /// position at __esp - 2, and emitCount on top at __esp - 1. The new object replaces the
        /// enum's slot.
        /// </summary>
        static unsafe StackObject* Ctor_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Like Ctor_0, the int argument is taken from Value and its slot is not freed.
            System.Int32 @emitCount = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            UnityEngine.Vector3 @position = new UnityEngine.Vector3();
            // Free is called only in the fallback branch here as well.
            if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null) {
                CLRBindings.s_UnityEngine_Vector3_Binding_Binder.ParseValue(ref @position, __intp, ptr_of_this_method, __mStack, true);
            } else {
                @position = (UnityEngine.Vector3)typeof(UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), global::ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
                __intp.Free(ptr_of_this_method);
            }

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            // The enum is converted with IsEnum and IsValueType, and its slot is freed before the
            // result is pushed into that same slot.
            global::UIFramework.UIParticleEmitData.UIParticleTpye @tpye = (global::UIFramework.UIParticleEmitData.UIParticleTpye)typeof(global::UIFramework.UIParticleEmitData.UIParticleTpye).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), global::ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | global::ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = new global::UIFramework.UIParticleEmitData(tpye, @position, @emitCount);

            // Leaves one result slot where three argument slots were and returns the pointer just
            // past it.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
