/*
 * Connects the ChatShareData field bag to the ILRuntime interpreter, so scripts can create it and
 * read or write its public fields through typed delegates rather than general reflection. Register
 * looks up each field by name and attaches a boxed getter and setter that work on plain objects.
 * It also attaches a CopyToStack/AssignFromStack pair that moves the value directly between the
 * field and an interpreter StackObject slot. Strings, enums and structs travel as objects recorded
 * in the list passed as __mStack, while the uint fields are written into the slot's integer Value.
 * The parameterless constructor is redirected to Ctor_0, which builds the instance natively and
 * pushes it for the script.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
    internal unsafe partial class Game_Chat_ChatShareData_Binding
    {
        /// <summary>
        /// Must be called on the AppDomain that runs the scripts. Every lookup uses the literal
        /// field name, so renaming a field in ChatShareData without changing the matching string
        /// here makes GetField return null for that entry.
        /// </summary>
        public static void Register(AppDomain app)
        {
            // DeclaredOnly limits lookups to members declared on ChatShareData itself. Public plus
            // Instance is what lets both the public instance fields and the public parameterless
            // constructor be found.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(Game.Chat.ChatShareData);

            // Each field gets the same three registrations, in the same order: boxed getter, boxed
            // setter, then the stack-level pair. The numeric suffix on the helper names only keeps
            // them unique per field.
            field = type.GetField("msg", flag);
            app.RegisterCLRFieldGetter(field, get_msg_0);
            app.RegisterCLRFieldSetter(field, set_msg_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_msg_0, AssignFromStack_msg_0);
            field = type.GetField("guildMarkerType", flag);
            app.RegisterCLRFieldGetter(field, get_guildMarkerType_1);
            app.RegisterCLRFieldSetter(field, set_guildMarkerType_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_guildMarkerType_1, AssignFromStack_guildMarkerType_1);
            // shareCoordinate is a Vector3 struct, so its stack helpers below first try a
            // dedicated value-type binder before falling back to boxing.
            field = type.GetField("shareCoordinate", flag);
            app.RegisterCLRFieldGetter(field, get_shareCoordinate_2);
            app.RegisterCLRFieldSetter(field, set_shareCoordinate_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_shareCoordinate_2, AssignFromStack_shareCoordinate_2);
            field = type.GetField("msgType", flag);
            app.RegisterCLRFieldGetter(field, get_msgType_3);
            app.RegisterCLRFieldSetter(field, set_msgType_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_msgType_3, AssignFromStack_msgType_3);
            field = type.GetField("typeStr", flag);
            app.RegisterCLRFieldGetter(field, get_typeStr_4);
            app.RegisterCLRFieldSetter(field, set_typeStr_4);
            app.RegisterCLRFieldBinding(field, CopyToStack_typeStr_4, AssignFromStack_typeStr_4);
            field = type.GetField("mailMainTitle", flag);
            app.RegisterCLRFieldGetter(field, get_mailMainTitle_5);
            app.RegisterCLRFieldSetter(field, set_mailMainTitle_5);
            app.RegisterCLRFieldBinding(field, CopyToStack_mailMainTitle_5, AssignFromStack_mailMainTitle_5);
            field = type.GetField("mailSubTitle", flag);
            app.RegisterCLRFieldGetter(field, get_mailSubTitle_6);
            app.RegisterCLRFieldSetter(field, set_mailSubTitle_6);
            app.RegisterCLRFieldBinding(field, CopyToStack_mailSubTitle_6, AssignFromStack_mailSubTitle_6);
            // shareMailPlayerUid and PlayerId are uint, so their stack helpers put the number
            // itself into the slot instead of pushing an object.
            field = type.GetField("shareMailPlayerUid", flag);
            app.RegisterCLRFieldGetter(field, get_shareMailPlayerUid_7);
            app.RegisterCLRFieldSetter(field, set_shareMailPlayerUid_7);
            app.RegisterCLRFieldBinding(field, CopyToStack_shareMailPlayerUid_7, AssignFromStack_shareMailPlayerUid_7);
            field = type.GetField("Guid", flag);
            app.RegisterCLRFieldGetter(field, get_Guid_8);
            app.RegisterCLRFieldSetter(field, set_Guid_8);
            app.RegisterCLRFieldBinding(field, CopyToStack_Guid_8, AssignFromStack_Guid_8);
            // Time is a DateTime struct with no dedicated binder here, so it always moves boxed
            // through PushObject and CheckCLRTypes.
            field = type.GetField("Time", flag);
            app.RegisterCLRFieldGetter(field, get_Time_9);
            app.RegisterCLRFieldSetter(field, set_Time_9);
            app.RegisterCLRFieldBinding(field, CopyToStack_Time_9, AssignFromStack_Time_9);
            field = type.GetField("PlayerId", flag);
            app.RegisterCLRFieldGetter(field, get_PlayerId_10);
            app.RegisterCLRFieldSetter(field, set_PlayerId_10);
            app.RegisterCLRFieldBinding(field, CopyToStack_PlayerId_10, AssignFromStack_PlayerId_10);
            field = type.GetField("pvpUid", flag);
            app.RegisterCLRFieldGetter(field, get_pvpUid_11);
            app.RegisterCLRFieldSetter(field, set_pvpUid_11);
            app.RegisterCLRFieldBinding(field, CopyToStack_pvpUid_11, AssignFromStack_pvpUid_11);
            field = type.GetField("pvpTitle", flag);
            app.RegisterCLRFieldGetter(field, get_pvpTitle_12);
            app.RegisterCLRFieldSetter(field, set_pvpTitle_12);
            app.RegisterCLRFieldBinding(field, CopyToStack_pvpTitle_12, AssignFromStack_pvpTitle_12);
            field = type.GetField("pvpContent", flag);
            app.RegisterCLRFieldGetter(field, get_pvpContent_13);
            app.RegisterCLRFieldSetter(field, set_pvpContent_13);
            app.RegisterCLRFieldBinding(field, CopyToStack_pvpContent_13, AssignFromStack_pvpContent_13);

            // An empty argument array makes GetConstructor select the parameterless constructor.
            // Redirecting it sends a script-side new ChatShareData() to Ctor_0.
            args = new Type[] { };
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }

        /// <summary>
        /// Boxed getter for callers that only need an object. o must hold a ChatShareData; any
        /// other type makes the cast throw InvalidCastException.
        /// </summary>
        private static object get_msg_0(ref object o)
        {
            return ((Game.Chat.ChatShareData)o).msg;
        }

        /// <summary>
        /// Pushes the string reference into the slot at __ret. PushObject records the reference in
        /// __mStack and returns the pointer just past the filled slot, which becomes the caller's
        /// new stack top.
        /// </summary>
        private static StackObject* CopyToStack_msg_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((Game.Chat.ChatShareData)o).msg;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reference cast from object: a null v stores null in msg, and a non-string v throws
        /// InvalidCastException.
        /// </summary>
        private static void set_msg_0(ref object o, object v)
        {
            ((Game.Chat.ChatShareData)o).msg = (string)v;
        }

        /// <summary>
        /// Reads the object referenced by the slot at ptr_of_this_method, lets CheckCLRTypes
        /// convert it to a CLR string, and stores it in the field. The same pointer is returned, so
        /// this helper does not move the stack itself.
        /// </summary>
        private static StackObject* AssignFromStack_msg_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            AppDomain __domain = __intp.AppDomain;
            string @msg = (string)typeof(string).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.Default);
            ((Game.Chat.ChatShareData)o).msg = @msg;
            return ptr_of_this_method;
        }

        private static object get_guildMarkerType_1(ref object o)
        {
            return ((Game.Chat.ChatShareData)o).guildMarkerType;
        }

        /// <summary>
        /// The enum is boxed and pushed through PushObject, the same path the string fields take.
        /// </summary>
        private static StackObject* CopyToStack_guildMarkerType_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((Game.Chat.ChatShareData)o).guildMarkerType;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Unboxing cast, so v must hold a boxed value of this enum type; a null v throws
        /// NullReferenceException.
        /// </summary>
        private static void set_guildMarkerType_1(ref object o, object v)
        {
            ((Game.Chat.ChatShareData)o).guildMarkerType = (Main.Game.Common.CommonDefine.GuildDefine.MarkerType)v;
        }

        private static StackObject* AssignFromStack_guildMarkerType_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            AppDomain __domain = __intp.AppDomain;
            // IsEnum together with IsValueType tells CheckCLRTypes that the target is an enum
            // struct. That lets the value held for the slot be turned into a MarkerType before the
            // unboxing cast.
            Main.Game.Common.CommonDefine.GuildDefine.MarkerType @guildMarkerType = (Main.Game.Common.CommonDefine.GuildDefine.MarkerType)typeof(Main.Game.Common.CommonDefine.GuildDefine.MarkerType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsEnum | Extensions.TypeFlags.IsValueType);
            ((Game.Chat.ChatShareData)o).guildMarkerType = @guildMarkerType;
            return ptr_of_this_method;
        }

        private static object get_shareCoordinate_2(ref object o)
        {
            return ((Game.Chat.ChatShareData)o).shareCoordinate;
        }

        /// <summary>
        /// With the Vector3 binder present, the struct's components are written straight into the
        /// stack, and the method returns __ret + 1 itself for the one slot it filled. Without the
        /// binder, the vector is boxed and pushed like any other object.
        /// </summary>
        private static StackObject* CopyToStack_shareCoordinate_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((Game.Chat.ChatShareData)o).shareCoordinate;
            if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null)
            {
                CLRBindings.s_UnityEngine_Vector3_Binding_Binder.PushValue(ref result_of_this_method, __intp, __ret, __mStack);
                return __ret + 1;
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        private static void set_shareCoordinate_2(ref object o, object v)
        {
            ((Game.Chat.ChatShareData)o).shareCoordinate = (UnityEngine.Vector3)v;
        }

        private static StackObject* AssignFromStack_shareCoordinate_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            AppDomain __domain = __intp.AppDomain;
            // Starts from a zero vector. ParseValue fills it from the slot when the binder exists;
            // otherwise the next branch overwrites it with the unboxed value.
            UnityEngine.Vector3 @shareCoordinate = new UnityEngine.Vector3();
            if (CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null)
            {
                // The binder reads the struct fields out of the slot in place, which avoids boxing
                // a Vector3 on every assignment.
                CLRBindings.s_UnityEngine_Vector3_Binding_Binder.ParseValue(ref @shareCoordinate, __intp, ptr_of_this_method, __mStack, true);
            }
            else
            {
                // Fallback path: the slot's object is converted by CheckCLRTypes, with IsValueType
                // set, and then unboxed to Vector3.
                @shareCoordinate = (UnityEngine.Vector3)typeof(UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsValueType);
            }
            ((Game.Chat.ChatShareData)o).shareCoordinate = @shareCoordinate;
            return ptr_of_this_method;
        }

        private static object get_msgType_3(ref object o)
        {
            return ((Game.Chat.ChatShareData)o).msgType;
        }

        private static StackObject* CopyToStack_msgType_3(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((Game.Chat.ChatShareData)o).msgType;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        private static void set_msgType_3(ref object o, object v)
        {
            ((Game.Chat.ChatShareData)o).msgType = (Game.Chat.ChatMsgType)v;
        }

        private static StackObject* AssignFromStack_msgType_3(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            AppDomain __domain = __intp.AppDomain;
            // Same enum conversion as guildMarkerType, here targeting ChatMsgType.
            Game.Chat.ChatMsgType @msgType = (Game.Chat.ChatMsgType)typeof(Game.Chat.ChatMsgType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsEnum | Extensions.TypeFlags.IsValueType);
            ((Game.Chat.ChatShareData)o).msgType = @msgType;
            return ptr_of_this_method;
        }

        private static object get_typeStr_4(ref object o)
        {
            return ((Game.Chat.ChatShareData)o).typeStr;
        }

        private static StackObject* CopyToStack_typeStr_4(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((Game.Chat.ChatShareData)o).typeStr;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        private static void set_typeStr_4(ref object o, object v)
        {
            ((Game.Chat.ChatShareData)o).typeStr = (string)v;
        }

        /// <summary>
        /// typeStr follows the msg pattern: convert the slot's object to string, store it, and
        /// return the pointer unchanged.
        /// </summary>
        private static StackObject* AssignFromStack_typeStr_4(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            AppDomain __domain = __intp.AppDomain;
            string @typeStr = (string)typeof(string).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.Default);
            ((Game.Chat.ChatShareData)o).typeStr = @typeStr;
            return ptr_of_this_method;
        }

        private static object get_mailMainTitle_5(ref object o)
        {
            return ((Game.Chat.ChatShareData)o).mailMainTitle;
        }

        private static StackObject* CopyToStack_mailMainTitle_5(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((Game.Chat.ChatShareData)o).mailMainTitle;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        private static void set_mailMainTitle_5(ref object o, object v)
        {
            ((Game.Chat.ChatShareData)o).mailMainTitle = (string)v;
        }

        /// <summary>
        /// mailMainTitle and mailSubTitle reuse the string conversion used for msg, with
        /// TypeFlags.Default because string is neither an enum nor a value type.
        /// </summary>
        private static StackObject* AssignFromStack_mailMainTitle_5(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            AppDomain __domain = __intp.AppDomain;
            string @mailMainTitle = (string)typeof(string).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.Default);
            ((Game.Chat.ChatShareData)o).mailMainTitle = @mailMainTitle;
            return ptr_of_this_method;
        }

        private static object get_mailSubTitle_6(ref object o)
        {
            return ((Game.Chat.ChatShareData)o).mailSubTitle;
        }

        private static StackObject* CopyToStack_mailSubTitle_6(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((Game.Chat.ChatShareData)o).mailSubTitle;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        private static void set_mailSubTitle_6(ref object o, object v)
        {
            ((Game.Chat.ChatShareData)o).mailSubTitle = (string)v;
        }

        private static StackObject* AssignFromStack_mailSubTitle_6(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            AppDomain __domain = __intp.AppDomain;
            string @mailSubTitle = (string)typeof(string).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.Default);
            ((Game.Chat.ChatShareData)o).mailSubTitle = @mailSubTitle;
            return ptr_of_this_method;
        }

        private static object get_shareMailPlayerUid_7(ref object o)
        {
            return ((Game.Chat.ChatShareData)o).shareMailPlayerUid;
        }

        private static StackObject* CopyToStack_shareMailPlayerUid_7(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            // The uint is cast to int so it fits the slot's Value. In the default unchecked
            // context, 3000000000 becomes -1294967296 here. The uint cast in AssignFromStack turns
            // it back into 3000000000, so large ids survive the round trip.
            var result_of_this_method = ((Game.Chat.ChatShareData)o).shareMailPlayerUid;
            // The Integer tag marks the slot as holding a primitive directly, so nothing is added
            // to __mStack. __ret + 1 is returned because exactly one slot was filled.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Unlike the stack path, the boxed setter unboxes directly, so v must be a boxed uint; a
        /// boxed int here throws InvalidCastException.
        /// </summary>
        private static void set_shareMailPlayerUid_7(ref object o, object v)
        {
            ((Game.Chat.ChatShareData)o).shareMailPlayerUid = (uint)v;
        }

        private static StackObject* AssignFromStack_shareMailPlayerUid_7(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            // Takes the slot's integer Value and reinterprets it as uint. It reads neither
            // __mStack nor the ObjectType tag, so it relies on the caller having put an integer
            // there.
            uint @shareMailPlayerUid = (uint)ptr_of_this_method->Value;
            ((Game.Chat.ChatShareData)o).shareMailPlayerUid = @shareMailPlayerUid;
            return ptr_of_this_method;
        }

        private static object get_Guid_8(ref object o)
        {
            return ((Game.Chat.ChatShareData)o).Guid;
        }

        private static StackObject* CopyToStack_Guid_8(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            // Guid is a string field despite its name, so it is pushed as an object reference like
            // msg.
            var result_of_this_method = ((Game.Chat.ChatShareData)o).Guid;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        private static void set_Guid_8(ref object o, object v)
        {
            ((Game.Chat.ChatShareData)o).Guid = (string)v;
        }

        private static StackObject* AssignFromStack_Guid_8(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            AppDomain __domain = __intp.AppDomain;
            // Same string conversion as msg; the value is stored as given, with no format check.
            string @Guid = (string)typeof(string).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.Default);
            ((Game.Chat.ChatShareData)o).Guid = @Guid;
            return ptr_of_this_method;
        }

        private static object get_Time_9(ref object o)
        {
            return ((Game.Chat.ChatShareData)o).Time;
        }

        private static StackObject* CopyToStack_Time_9(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((Game.Chat.ChatShareData)o).Time;
            // DateTime is boxed on the way out, so each read through this helper allocates a box.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        private static void set_Time_9(ref object o, object v)
        {
            ((Game.Chat.ChatShareData)o).Time = (DateTime)v;
        }

        private static StackObject* AssignFromStack_Time_9(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            AppDomain __domain = __intp.AppDomain;
            // IsValueType makes CheckCLRTypes produce an object that can be unboxed to DateTime
            // before the field is set.
            DateTime @Time = (DateTime)typeof(DateTime).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsValueType);
            ((Game.Chat.ChatShareData)o).Time = @Time;
            return ptr_of_this_method;
        }

        private static object get_PlayerId_10(ref object o)
        {
            return ((Game.Chat.ChatShareData)o).PlayerId;
        }

        private static StackObject* CopyToStack_PlayerId_10(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((Game.Chat.ChatShareData)o).PlayerId;
            // Same integer-slot scheme as shareMailPlayerUid. A PlayerId above int.MaxValue
            // therefore shows up as a negative int to anything reading the slot as a signed value.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        private static void set_PlayerId_10(ref object o, object v)
        {
            ((Game.Chat.ChatShareData)o).PlayerId = (uint)v;
        }

        private static StackObject* AssignFromStack_PlayerId_10(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            // The reverse cast restores the original uint bit pattern, for example -1 in the slot
            // becomes 4294967295.
            uint @PlayerId = (uint)ptr_of_this_method->Value;
            ((Game.Chat.ChatShareData)o).PlayerId = @PlayerId;
            return ptr_of_this_method;
        }

        private static object get_pvpUid_11(ref object o)
        {
            // The boxed value is a ulong, so code unboxing what this getter returns must unbox to
            // ulong, not to long or uint.
            return ((Game.Chat.ChatShareData)o).pvpUid;
        }

        /// <summary>
        /// v must hold a boxed ulong; a boxed uint or long throws InvalidCastException on unboxing.
        /// </summary>
        private static void set_pvpUid_11(ref object o, object v)
        {
            ((Game.Chat.ChatShareData)o).pvpUid = (ulong)v;
        }

        private static object get_pvpTitle_12(ref object o)
        {
            return ((Game.Chat.ChatShareData)o).pvpTitle;
        }

        private static StackObject* CopyToStack_pvpTitle_12(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((Game.Chat.ChatShareData)o).pvpTitle;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        private static void set_pvpTitle_12(ref object o, object v)
        {
            ((Game.Chat.ChatShareData)o).pvpTitle = (string)v;
        }

        /// <summary>
        /// pvpTitle and pvpContent repeat the msg pattern exactly, differing only in the field they
        /// target.
        /// </summary>
        private static StackObject* AssignFromStack_pvpTitle_12(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            AppDomain __domain = __intp.AppDomain;
            string @pvpTitle = (string)typeof(string).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.Default);
            ((Game.Chat.ChatShareData)o).pvpTitle = @pvpTitle;
            return ptr_of_this_method;
        }

        private static object get_pvpContent_13(ref object o)
        {
            return ((Game.Chat.ChatShareData)o).pvpContent;
        }

        private static StackObject* CopyToStack_pvpContent_13(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((Game.Chat.ChatShareData)o).pvpContent;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        private static void set_pvpContent_13(ref object o, object v)
        {
            ((Game.Chat.ChatShareData)o).pvpContent = (string)v;
        }

        private static StackObject* AssignFromStack_pvpContent_13(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            AppDomain __domain = __intp.AppDomain;
            string @pvpContent = (string)typeof(string).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.Default);
            ((Game.Chat.ChatShareData)o).pvpContent = @pvpContent;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Constructor redirection used in place of reflective construction. The constructor has no
        /// parameters, so Minus(__esp, 0) leaves __ret at the current stack top, and the new
        /// instance is written into that slot.
        /// </summary>
        private static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);
            // A plain CLR instance is created, so all fields start at their defaults, for example
            // null strings, a zero Vector3 and DateTime.MinValue, until the script assigns them.
            var result_of_this_method = new Game.Chat.ChatShareData();
            // PushObject stores the new reference and returns the pointer past it, which becomes
            // the stack top after the constructor call.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
