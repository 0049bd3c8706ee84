/*
 * Routes script calls to the parameterless property getters of the CLR class
 * GameEngine.Data.Client.Hero through static stack wrappers instead of general method invocation.
 * Register looks up each getter by reflection and records it with its wrapper on the AppDomain.
 * Register has to run on that domain before the wrappers are used, since they are reached only
 * through the redirections it records. Each wrapper reads the Hero instance from the top
 * interpreter stack slot, frees that slot, reads one property and writes the result back into the
 * same slot. Integer-like results are stored inline in the slot; other results go through
 * ILIntepreter.PushObject and the managed object list.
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
    unsafe partial class GameEngine_Data_Client_Hero_Binding
    {
        /// <summary>
        /// Records fifty redirections, one per Hero getter. The number at the end of each wrapper
        /// name counts 0 through 49 in the same order as these calls, which keeps every wrapper
        /// name unique. The locals method and args are reused by every lookup, so each pair of
        /// lines overwrites the values left by the one before; nothing is kept once the method
        /// returns.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public with both Instance and Static lets GetMethod find a getter whether its
            // property is an instance or a static one. DeclaredOnly limits the search to members
            // declared on Hero itself, so a getter that Hero only inherits from a base class is
            // not found by these lookups.
            BindingFlags flag = System.Reflection.BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            // Parameter type list passed to GetMethod; every getter looked up here takes no
            // arguments.
            Type[] args;
            // The single Type that all fifty lookups below run against.
            Type type = typeof(GameEngine.Data.Client.Hero);
            // An empty Type array selects the overload with no parameters, which is the shape of a
            // property getter. A new empty array is built before each lookup, although all of them
            // are alike.
            args = new Type[]{};
            // Property getters compile to methods named get_ followed by the property name, so the
            // property HeroName is reached as get_HeroName. The null binder and null modifiers
            // leave GetMethod with its default binding.
            method = type.GetMethod("get_HeroName", flag, null, args, null);
            // Ties the reflected getter to get_HeroName_0. After this, a call from script code to
            // Hero.HeroName runs the wrapper, which works on the interpreter stack directly,
            // instead of a reflection invoke.
            app.RegisterCLRMethodRedirection(method, get_HeroName_0);
            args = new Type[]{};
            method = type.GetMethod("get_Id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Id_1);
            args = new Type[]{};
            method = type.GetMethod("get_Star", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Star_2);
            args = new Type[]{};
            method = type.GetMethod("get_Arm", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Arm_3);
            args = new Type[]{};
            method = type.GetMethod("get_HeroCharacteristic", flag, null, args, null);
            // HeroCharacteristic is among the getters whose wrapper hands back an object through
            // PushObject rather than an inline integer.
            app.RegisterCLRMethodRedirection(method, get_HeroCharacteristic_4);
            args = new Type[]{};
            method = type.GetMethod("get_PicSpine", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PicSpine_5);
            args = new Type[]{};
            method = type.GetMethod("get_ArtName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ArtName_6);
            args = new Type[]{};
            method = type.GetMethod("get_HeroTrait", flag, null, args, null);
            // The wrapper for HeroTrait applies an explicit int cast before storing the value,
            // while most integer getters here assign their result directly.
            app.RegisterCLRMethodRedirection(method, get_HeroTrait_7);
            args = new Type[]{};
            method = type.GetMethod("get_RankFrame", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RankFrame_8);
            args = new Type[]{};
            method = type.GetMethod("get_CampFileName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CampFileName_9);
            args = new Type[]{};
            method = type.GetMethod("get_OctagonRankFrameFilePath", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_OctagonRankFrameFilePath_10);
            args = new Type[]{};
            method = type.GetMethod("get_PicHead", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PicHead_11);
            args = new Type[]{};
            method = type.GetMethod("get_Skills", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Skills_12);
            args = new Type[]{};
            method = type.GetMethod("get_OverGroup", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_OverGroup_13);
            args = new Type[]{};
            method = type.GetMethod("get_BackGroundFrameFileName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BackGroundFrameFileName_14);
            args = new Type[]{};
            method = type.GetMethod("get_BackGroundMarkFileName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BackGroundMarkFileName_15);
            args = new Type[]{};
            method = type.GetMethod("get_Job", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Job_16);
            args = new Type[]{};
            method = type.GetMethod("get_JobFileName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_JobFileName_17);
            args = new Type[]{};
            method = type.GetMethod("get_Description", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Description_18);
            args = new Type[]{};
            method = type.GetMethod("get_SoulItem", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SoulItem_19);
            args = new Type[]{};
            method = type.GetMethod("get_PicAll", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PicAll_20);
            args = new Type[]{};
            method = type.GetMethod("get_FrameFileName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_FrameFileName_21);
            args = new Type[]{};
            method = type.GetMethod("get_Visible", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Visible_22);
            args = new Type[]{};
            method = type.GetMethod("get_HeroClass", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HeroClass_23);
            args = new Type[]{};
            method = type.GetMethod("get_BaseAtk", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BaseAtk_24);
            args = new Type[]{};
            method = type.GetMethod("get_GrowAtk", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GrowAtk_25);
            args = new Type[]{};
            method = type.GetMethod("get_BaseDef", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BaseDef_26);
            args = new Type[]{};
            method = type.GetMethod("get_GrowDef", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GrowDef_27);
            args = new Type[]{};
            method = type.GetMethod("get_BaseStr", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BaseStr_28);
            args = new Type[]{};
            method = type.GetMethod("get_GrowStr", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GrowStr_29);
            args = new Type[]{};
            method = type.GetMethod("get_BaseWis", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BaseWis_30);
            args = new Type[]{};
            method = type.GetMethod("get_GrowWis", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GrowWis_31);
            args = new Type[]{};
            method = type.GetMethod("get_BaseLead", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BaseLead_32);
            args = new Type[]{};
            method = type.GetMethod("get_GrowLead", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GrowLead_33);
            args = new Type[]{};
            method = type.GetMethod("get_BaseTroops", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BaseTroops_34);
            args = new Type[]{};
            method = type.GetMethod("get_GrowTroops", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GrowTroops_35);
            args = new Type[]{};
            method = type.GetMethod("get_BaseCommand", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BaseCommand_36);
            args = new Type[]{};
            method = type.GetMethod("get_GrowCommand", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GrowCommand_37);
            args = new Type[]{};
            method = type.GetMethod("get_BaseCrit", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BaseCrit_38);
            args = new Type[]{};
            method = type.GetMethod("get_GrowCrit", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GrowCrit_39);
            args = new Type[]{};
            method = type.GetMethod("get_BaseCritValue", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BaseCritValue_40);
            args = new Type[]{};
            method = type.GetMethod("get_GrowCritValue", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GrowCritValue_41);
            args = new Type[]{};
            method = type.GetMethod("get_BaseBlock", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BaseBlock_42);
            args = new Type[]{};
            method = type.GetMethod("get_GrowBlock", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GrowBlock_43);
            args = new Type[]{};
            method = type.GetMethod("get_BaseBlockValue", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BaseBlockValue_44);
            args = new Type[]{};
            method = type.GetMethod("get_GrowBlockValue", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GrowBlockValue_45);
            args = new Type[]{};
            method = type.GetMethod("get_OverSkill", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_OverSkill_46);
            args = new Type[]{};
            method = type.GetMethod("get_HeroSource", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HeroSource_47);
            args = new Type[]{};
            method = type.GetMethod("get_Order", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Order_48);
            args = new Type[]{};
            method = type.GetMethod("get_BioUpgradeGroup", flag, null, args, null);
            // Last registration. Its wrapper suffix 49 matches its position among the fifty calls
            // above.
            app.RegisterCLRMethodRedirection(method, get_BioUpgradeGroup_49);
        }


        /// <summary>
        /// Wrapper for Hero.HeroName. The interpreter has pushed only the Hero instance, so the
        /// argument and the return value share one slot. For example, with __esp at slot 8 the
        /// instance sits in slot 7, the result is written to slot 7 and slot 8 is returned as the
        /// new top. One value has replaced another, so the stack depth is unchanged. Every wrapper
        /// in this file uses this same shape.
        /// </summary>
        static StackObject* get_HeroName_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // The AppDomain is needed by StackObject.ToObject to turn the raw slot back into a CLR
            // object.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Return slot. It is one below __esp, the same slot as the instance, because the call
            // consumes that argument and leaves its result in its place.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            // The instance is the topmost argument, so it lies one slot below __esp. This is the
            // same address as __ret, which is why the instance must be read out before anything is
            // written there.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject reads the slot, using __mStack when the slot refers to a managed object,
            // and CheckCLRTypes adapts that value to the Hero CLR type before the cast. A value
            // that is not a Hero makes the cast throw InvalidCastException.
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Free releases the slot before it is reused for the result. It has to come after the
            // instance has been copied into the local, because afterwards the slot no longer
            // yields the Hero.
            __intp.Free(ptr_of_this_method);

            // The only call into Hero itself. A null instance or an exception thrown by the getter
            // leaves the wrapper at this point, after the slot has already been freed.
            var result_of_this_method = instance_of_this_method.HeroName;

            // The Integer tag tells the interpreter to read Value as a 32-bit number. The tag has
            // to match what is written next, or script code would misread the slot.
            __ret->ObjectType = ObjectTypes.Integer;
            // The result goes straight into the int Value field. This compiles only because the
            // property's type converts implicitly to int.
            __ret->Value = result_of_this_method;
            // New stack top, one past the result slot, so the caller finds exactly one value where
            // the instance was.
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.Id. It unpacks the instance from the stack first because Id is read
        /// from one specific Hero object, then stores the number inline in the freed slot.
        /// </summary>
        static StackObject* get_Id_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Id;

            __ret->ObjectType = ObjectTypes.Integer;
            // The number is stored as it is; nothing here checks its range, so a negative or zero
            // Id reaches script code unchanged.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.Star, an inline integer result built the same way as Id.
        /// </summary>
        static StackObject* get_Star_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Star;

            __ret->ObjectType = ObjectTypes.Integer;
            // The slot that held the Hero reference now holds the plain number, for example 5 for
            // a Star of 5, with no object left in __mStack for it.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.Arm. It returns its value inline as an Integer slot.
        /// </summary>
        static StackObject* get_Arm_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Read after the slot is freed, so only the local variable still refers to the Hero
            // here.
            var result_of_this_method = instance_of_this_method.Arm;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.HeroCharacteristic. Its result does not go into the slot's Value field;
        /// it is returned through PushObject.
        /// </summary>
        static StackObject* get_HeroCharacteristic_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HeroCharacteristic;

            // PushObject writes the result into the __ret slot, using the managed list __mStack
            // for object references, and returns the slot after it. The stack top therefore ends
            // where the integer wrappers leave it.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Wrapper for Hero.PicSpine. It returns the property value through PushObject, like
        /// HeroCharacteristic.
        /// </summary>
        static StackObject* get_PicSpine_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.PicSpine;

            // Whatever PicSpine returns is passed to PushObject without any check, and PushObject
            // decides how the slot records it.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Wrapper for Hero.ArtName. It returns its value through PushObject.
        /// </summary>
        static StackObject* get_ArtName_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ArtName;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Wrapper for Hero.HeroTrait. It stores the result inline after an explicit int
        /// conversion.
        /// </summary>
        static StackObject* get_HeroTrait_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HeroTrait;

            __ret->ObjectType = ObjectTypes.Integer;
            // The (int) cast turns the result into its integer form before it is stored. For an
            // enum this is the underlying number: a member whose value is 3 leaves 3 in the slot,
            // and script code sees only that number.
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.RankFrame. It takes the inline integer path.
        /// </summary>
        static StackObject* get_RankFrame_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.RankFrame;

            __ret->ObjectType = ObjectTypes.Integer;
            // Direct assignment, so RankFrame's type is one that converts implicitly to int.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.CampFileName. It returns its value through PushObject.
        /// </summary>
        static StackObject* get_CampFileName_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CampFileName;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Wrapper for Hero.OctagonRankFrameFilePath. It returns its value through PushObject.
        /// </summary>
        static StackObject* get_OctagonRankFrameFilePath_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.OctagonRankFrameFilePath;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Wrapper for Hero.PicHead. It returns its value through PushObject.
        /// </summary>
        static StackObject* get_PicHead_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.PicHead;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Wrapper for Hero.Skills. The value the getter returns is passed to PushObject, which
        /// places it in the result slot.
        /// </summary>
        static StackObject* get_Skills_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Skills;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Wrapper for Hero.OverGroup. Like HeroTrait, it needs an explicit cast before inline
        /// storage.
        /// </summary>
        static StackObject* get_OverGroup_13(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.OverGroup;

            __ret->ObjectType = ObjectTypes.Integer;
            // Explicit conversion to int, so the slot holds the numeric form of OverGroup rather
            // than the value itself.
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.BackGroundFrameFileName. It returns its value through PushObject.
        /// </summary>
        static StackObject* get_BackGroundFrameFileName_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BackGroundFrameFileName;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Wrapper for Hero.BackGroundMarkFileName. It returns its value through PushObject.
        /// </summary>
        static StackObject* get_BackGroundMarkFileName_15(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BackGroundMarkFileName;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Wrapper for Hero.Job. It stores the result inline as an Integer slot.
        /// </summary>
        static StackObject* get_Job_16(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Job;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.JobFileName. It returns its value through PushObject.
        /// </summary>
        static StackObject* get_JobFileName_17(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.JobFileName;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Wrapper for Hero.Description. Its result is stored inline as an Integer, not through
        /// PushObject, so script code receives a number from this getter.
        /// </summary>
        static StackObject* get_Description_18(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Description;

            __ret->ObjectType = ObjectTypes.Integer;
            // Direct assignment into the int Value field, which holds only because Description's
            // type converts implicitly to int.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.SoulItem. It takes the inline integer path, so script code gets the
        /// number the property holds.
        /// </summary>
        static StackObject* get_SoulItem_19(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SoulItem;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.PicAll. It returns its value through PushObject.
        /// </summary>
        static StackObject* get_PicAll_20(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.PicAll;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Wrapper for Hero.FrameFileName. It returns its value through PushObject.
        /// </summary>
        static StackObject* get_FrameFileName_21(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.FrameFileName;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Wrapper for Hero.Visible. Its value is stored inline as an Integer, so script code reads
        /// a number from it.
        /// </summary>
        static StackObject* get_Visible_22(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Visible;

            __ret->ObjectType = ObjectTypes.Integer;
            // The direct assignment into the int Value field shows that Visible has an integer
            // type that converts implicitly to int; no cast is applied.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.HeroClass. It takes the inline integer path.
        /// </summary>
        static StackObject* get_HeroClass_23(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HeroClass;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.BaseAtk. The number is written into the freed instance slot.
        /// </summary>
        static StackObject* get_BaseAtk_24(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BaseAtk;

            __ret->ObjectType = ObjectTypes.Integer;
            // Stored without conversion or scaling, so script code sees exactly the value the
            // property holds.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.BaseDef. It is built like BaseAtk, with an inline Integer result.
        /// </summary>
        static StackObject* get_BaseDef_26(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BaseDef;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.BaseStr. It has an inline Integer result.
        /// </summary>
        static StackObject* get_BaseStr_28(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BaseStr;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.BaseWis. It has an inline Integer result.
        /// </summary>
        static StackObject* get_BaseWis_30(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BaseWis;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.BaseLead. It has an inline Integer result.
        /// </summary>
        static StackObject* get_BaseLead_32(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BaseLead;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.BaseTroops. It has an inline Integer result.
        /// </summary>
        static StackObject* get_BaseTroops_34(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BaseTroops;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.BaseCommand. It has an inline Integer result.
        /// </summary>
        static StackObject* get_BaseCommand_36(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BaseCommand;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returns one past __ret, so the stack depth matches the call's entry depth and the
            // result takes the instance's place.
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.OverSkill. It returns its value through PushObject rather than as an
        /// inline number.
        /// </summary>
        static StackObject* get_OverSkill_46(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.OverSkill;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Wrapper for Hero.HeroSource. It returns its value through PushObject.
        /// </summary>
        static StackObject* get_HeroSource_47(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HeroSource;

            // The slot after the pushed result becomes the new top, which is the same position the
            // integer wrappers reach with __ret + 1.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Wrapper for Hero.Order. It stores the result inline as an Integer slot.
        /// </summary>
        static StackObject* get_Order_48(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Order;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Wrapper for Hero.BioUpgradeGroup, the last getter registered. It takes the inline
        /// integer path.
        /// </summary>
        static StackObject* get_BioUpgradeGroup_49(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameEngine.Data.Client.Hero instance_of_this_method = (GameEngine.Data.Client.Hero)typeof(GameEngine.Data.Client.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BioUpgradeGroup;

            __ret->ObjectType = ObjectTypes.Integer;
            // Direct assignment, so BioUpgradeGroup converts implicitly to int; the number
            // replaces the Hero reference in the slot.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }



    }
}
