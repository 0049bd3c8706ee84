/*
 * Exposes fields and methods of several UIFramework host types to ILRuntime-interpreted script
 * code through fixed stubs that cast the target object and touch the member directly. Each class's
 * Register looks every member up once by reflection and hands the AppDomain a delegate for it, so
 * Register has to run on the domain before scripts touch these members. Field stubs come in two
 * shapes: a boxed get/set pair that works on plain objects, and a CopyToStack/AssignFromStack pair
 * that moves the value straight between the field and an interpreter stack slot. Method
 * redirections read their arguments off the interpreter stack from the top down, free the slots,
 * call the real method and write any result over the slot the instance occupied.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class UIFramework_UIServerCharacterInfo_Binding
    {
        /// <summary>
        /// Wires up all five fields of UIServerCharacterInfo; each field gets a getter, a setter
        /// and a stack binding, except Power, which gets only the getter and setter.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookups to members declared on the type itself, so an
            // inherited field or method of the same name is not found through these flags.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(UIFramework.UIServerCharacterInfo);
            // The same field variable is reused for each member, so each GetField must be followed
            // by its own registrations before the next lookup overwrites it.
            field = type.GetField("CharacterId", flag);
            app.RegisterCLRFieldGetter(field, get_CharacterId_0);
            app.RegisterCLRFieldSetter(field, set_CharacterId_0);
            // The stack binding lets the interpreter copy the field into a stack slot and assign
            // it back from one without boxing through get_/set_.
            app.RegisterCLRFieldBinding(field, CopyToStack_CharacterId_0, AssignFromStack_CharacterId_0);
            field = type.GetField("GuildName", flag);
            app.RegisterCLRFieldGetter(field, get_GuildName_1);
            app.RegisterCLRFieldSetter(field, set_GuildName_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_GuildName_1, AssignFromStack_GuildName_1);
            field = type.GetField("CharacterName", flag);
            app.RegisterCLRFieldGetter(field, get_CharacterName_2);
            app.RegisterCLRFieldSetter(field, set_CharacterName_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_CharacterName_2, AssignFromStack_CharacterName_2);
            // Power is a long, and this block registers no CopyToStack/AssignFromStack pair for
            // it, so only the boxed get_Power_3/set_Power_3 pair serves it.
            field = type.GetField("Power", flag);
            app.RegisterCLRFieldGetter(field, get_Power_3);
            app.RegisterCLRFieldSetter(field, set_Power_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_Power_3, AssignFromStack_Power_3);
            field = type.GetField("CreatedMapId", flag);
            app.RegisterCLRFieldGetter(field, get_CreatedMapId_4);
            app.RegisterCLRFieldSetter(field, set_CreatedMapId_4);
            app.RegisterCLRFieldBinding(field, CopyToStack_CreatedMapId_4, AssignFromStack_CreatedMapId_4);


        }



        /// <summary>
        /// Returns the field boxed as object; o is passed by ref but is only read here.
        /// </summary>
        static object get_CharacterId_0(ref object o)
        {
            return ((UIFramework.UIServerCharacterInfo)o).CharacterId;
        }

        /// <summary>
        /// The uint is stored as an Integer slot by an unchecked cast, so values above int.MaxValue
        /// keep their bits but read negative: 3000000000 is stored as -1294967296, and
        /// AssignFromStack_CharacterId_0's cast back to uint restores 3000000000.
        /// </summary>
        static StackObject* CopyToStack_CharacterId_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.UIServerCharacterInfo)o).CharacterId;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            // Returns the slot after the one just written, which is where the interpreter's next
            // push goes.
            return __ret + 1;
        }

        /// <summary>
        /// Unboxing demands that v be a boxed uint exactly; a boxed int with the same value throws
        /// InvalidCastException instead of converting.
        /// </summary>
        static void set_CharacterId_0(ref object o, object v)
        {
            ((UIFramework.UIServerCharacterInfo)o).CharacterId = (System.UInt32)v;
        }

        /// <summary>
        /// Reverses CopyToStack_CharacterId_0 by reinterpreting the slot's int Value as uint before
        /// storing it into the field.
        /// </summary>
        static StackObject* AssignFromStack_CharacterId_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var @CharacterId = (uint)ptr_of_this_method->Value;
            ((UIFramework.UIServerCharacterInfo)o).CharacterId = @CharacterId;
            // Hands back the same slot pointer, leaving the caller to decide how far the stack
            // moves.
            return ptr_of_this_method;
        }

        static object get_GuildName_1(ref object o)
        {
            return ((UIFramework.UIServerCharacterInfo)o).GuildName;
        }

        /// <summary>
        /// A string is a reference, so instead of writing Value it goes through PushObject, which
        /// also takes the managed-object list the slot refers into.
        /// </summary>
        static StackObject* CopyToStack_GuildName_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.UIServerCharacterInfo)o).GuildName;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_GuildName_1(ref object o, object v)
        {
            ((UIFramework.UIServerCharacterInfo)o).GuildName = (System.String)v;
        }

        static StackObject* AssignFromStack_GuildName_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // ToObject turns the slot back into an object using the domain and the managed-object
            // list, and CheckCLRTypes converts it to a host-side string before the cast.
            var @GuildName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((UIFramework.UIServerCharacterInfo)o).GuildName = @GuildName;
            return ptr_of_this_method;
        }

        static object get_CharacterName_2(ref object o)
        {
            return ((UIFramework.UIServerCharacterInfo)o).CharacterName;
        }

        static StackObject* CopyToStack_CharacterName_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.UIServerCharacterInfo)o).CharacterName;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_CharacterName_2(ref object o, object v)
        {
            ((UIFramework.UIServerCharacterInfo)o).CharacterName = (System.String)v;
        }

        static StackObject* AssignFromStack_CharacterName_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Same conversion as for GuildName; the two string fields differ only in which member
            // they touch.
            var @CharacterName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((UIFramework.UIServerCharacterInfo)o).CharacterName = @CharacterName;
            return ptr_of_this_method;
        }

        static object get_Power_3(ref object o)
        {
            return ((UIFramework.UIServerCharacterInfo)o).Power;
        }

        /// <summary>
        /// v must be a boxed long; a boxed int, for example, fails the unboxing cast rather than
        /// widening.
        /// </summary>
        static void set_Power_3(ref object o, object v)
        {
            ((UIFramework.UIServerCharacterInfo)o).Power = (System.Int64)v;
        }

        static object get_CreatedMapId_4(ref object o)
        {
            return ((UIFramework.UIServerCharacterInfo)o).CreatedMapId;
        }

        /// <summary>
        /// CreatedMapId is already an int, so the cast before storing into Value changes nothing.
        /// </summary>
        static StackObject* CopyToStack_CreatedMapId_4(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.UIServerCharacterInfo)o).CreatedMapId;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        static void set_CreatedMapId_4(ref object o, object v)
        {
            ((UIFramework.UIServerCharacterInfo)o).CreatedMapId = (System.Int32)v;
        }

        static StackObject* AssignFromStack_CreatedMapId_4(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Value is read directly with no cast, because the field and the slot share the int
            // type.
            var @CreatedMapId = ptr_of_this_method->Value;
            ((UIFramework.UIServerCharacterInfo)o).CreatedMapId = @CreatedMapId;
            return ptr_of_this_method;
        }
    }

    unsafe class UIFramework_UIServerData_Binding
    {
        /// <summary>
        /// Registers redirections for two instance methods of UIServerData; it registers no fields.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(UIFramework.UIServerData);
            // An empty type array makes GetMethod match only the parameterless overload of
            // GetServerTypeList.
            args = new Type[] { };
            method = type.GetMethod("GetServerTypeList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetServerTypeList_0);
            // The exact parameter types pick the single overload taking a ServerListType and a
            // List of UIServerLoginInfo, in that order.
            args = new Type[] { typeof(ClientSystem.ServerListType), typeof(System.Collections.Generic.List<UIFramework.UIServerLoginInfo>) };
            method = type.GetMethod("GetServerListData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetServerListData_1);


        }


        /// <summary>
        /// Called with the instance as the only stack entry, at __esp - 1; the result is written
        /// into that same slot, so the net stack effect is one object in, one object out.
        /// </summary>
        static StackObject* GetServerTypeList_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            UIFramework.UIServerData instance_of_this_method = (UIFramework.UIServerData)typeof(UIFramework.UIServerData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed before the call, since __ret reuses it for the result.
            __intp.Free(ptr_of_this_method);

            // The returned object is pushed unchanged; unlike GetNowSelectOrFirstCharacterInfo_0
            // there is no CrossBindingAdaptorType check on it.
            var result_of_this_method = instance_of_this_method.GetServerTypeList();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Expects three slots below __esp: the instance at -3, the enum at -2 and the list at -1,
        /// which are read last-argument-first so each is freed as it is consumed.
        /// </summary>
        static StackObject* GetServerListData_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The method returns void, so __ret points at the lowest consumed slot and returning
            // it pops all three entries with nothing pushed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<UIFramework.UIServerLoginInfo> @listData = (System.Collections.Generic.List<UIFramework.UIServerLoginInfo>)typeof(System.Collections.Generic.List<UIFramework.UIServerLoginInfo>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The IsEnum and IsValueType flags let CheckCLRTypes turn the slot's object back into
            // the host enum type before the cast.
            ClientSystem.ServerListType type = (ClientSystem.ServerListType)typeof(ClientSystem.ServerListType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsEnum | Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            UIFramework.UIServerData instance_of_this_method = (UIFramework.UIServerData)typeof(UIFramework.UIServerData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The arguments are passed in declaration order (type, then list), the reverse of the
            // order they were popped.
            instance_of_this_method.GetServerListData(type, @listData);

            return __ret;
        }



    }

    unsafe class UIFramework_UIServerLoginInfo_Binding
    {
        /// <summary>
        /// Registers one method redirection and three field bindings for UIServerLoginInfo; method
        /// and field share the trailing index 0 but are separate stubs.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(UIFramework.UIServerLoginInfo);
            args = new Type[] { };
            method = type.GetMethod("GetNowSelectOrFirstCharacterInfo", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetNowSelectOrFirstCharacterInfo_0);
            field = type.GetField("MapId", flag);
            app.RegisterCLRFieldGetter(field, get_MapId_0);
            app.RegisterCLRFieldSetter(field, set_MapId_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_MapId_0, AssignFromStack_MapId_0);
            field = type.GetField("Load", flag);
            app.RegisterCLRFieldGetter(field, get_Load_1);
            app.RegisterCLRFieldSetter(field, set_Load_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_Load_1, AssignFromStack_Load_1);
            field = type.GetField("CharacterInfoList", flag);
            app.RegisterCLRFieldGetter(field, get_CharacterInfoList_2);
            app.RegisterCLRFieldSetter(field, set_CharacterInfoList_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_CharacterInfoList_2, AssignFromStack_CharacterInfoList_2);


        }


        /// <summary>
        /// One slot in (the instance at __esp - 1) and one slot out, with the result overwriting
        /// the instance slot.
        /// </summary>
        static StackObject* GetNowSelectOrFirstCharacterInfo_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            UIFramework.UIServerLoginInfo instance_of_this_method = (UIFramework.UIServerLoginInfo)typeof(UIFramework.UIServerLoginInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetNowSelectOrFirstCharacterInfo();
            object obj_result_of_this_method = result_of_this_method;
            // When the host returns a cross-binding adaptor wrapping a script object, the wrapped
            // ILInstance is pushed so script code gets its own instance back rather than the
            // adaptor.
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



        static object get_MapId_0(ref object o)
        {
            return ((UIFramework.UIServerLoginInfo)o).MapId;
        }

        static StackObject* CopyToStack_MapId_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.UIServerLoginInfo)o).MapId;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        static void set_MapId_0(ref object o, object v)
        {
            ((UIFramework.UIServerLoginInfo)o).MapId = (System.Int32)v;
        }

        static StackObject* AssignFromStack_MapId_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // MapId is an int, so the slot's Value goes into the field without any conversion.
            var @MapId = ptr_of_this_method->Value;
            ((UIFramework.UIServerLoginInfo)o).MapId = @MapId;
            return ptr_of_this_method;
        }

        static object get_Load_1(ref object o)
        {
            return ((UIFramework.UIServerLoginInfo)o).Load;
        }

        static StackObject* CopyToStack_Load_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.UIServerLoginInfo)o).Load;
            // Load is written like the other int fields: Integer tag, the value, then the next
            // slot.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        static void set_Load_1(ref object o, object v)
        {
            ((UIFramework.UIServerLoginInfo)o).Load = (System.Int32)v;
        }

        static StackObject* AssignFromStack_Load_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Read straight from Value with no conversion, matching how CopyToStack_Load_1 wrote
            // it.
            var @Load = ptr_of_this_method->Value;
            ((UIFramework.UIServerLoginInfo)o).Load = @Load;
            return ptr_of_this_method;
        }

        static object get_CharacterInfoList_2(ref object o)
        {
            return ((UIFramework.UIServerLoginInfo)o).CharacterInfoList;
        }

        static StackObject* CopyToStack_CharacterInfoList_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.UIServerLoginInfo)o).CharacterInfoList;
            // The list is pushed as an object reference, so script code and the host share the
            // same List instance through this field.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_CharacterInfoList_2(ref object o, object v)
        {
            ((UIFramework.UIServerLoginInfo)o).CharacterInfoList = (System.Collections.Generic.List<UIFramework.UIServerCharacterInfo>)v;
        }

        static StackObject* AssignFromStack_CharacterInfoList_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // CheckCLRTypes converts the slot's object to the host List type before the cast; the
            // list reference is stored as is, not copied element by element.
            var @CharacterInfoList = (System.Collections.Generic.List<UIFramework.UIServerCharacterInfo>)typeof(System.Collections.Generic.List<UIFramework.UIServerCharacterInfo>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((UIFramework.UIServerLoginInfo)o).CharacterInfoList = @CharacterInfoList;
            return ptr_of_this_method;
        }
    }

    unsafe partial class UIFramework_UIServerTypeData_Binding
    {
        /// <summary>
        /// Registers a parameterless GetNameId redirection and a read-only binding for the
        /// ServerType field.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(UIFramework.UIServerTypeData);
            args = new Type[] { };
            method = type.GetMethod("GetNameId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetNameId_0);
            field = type.GetField("ServerType", flag);
            app.RegisterCLRFieldGetter(field, get_ServerType_0);
            // No setter is registered and the assign delegate is null, so ServerType can be read
            // from script through this binding but has no write path here.
            app.RegisterCLRFieldBinding(field, CopyToStack_ServerType_0, null);


        }



        static object get_ServerType_0(ref object o)
        {
            return ((UIFramework.UIServerTypeData)o).ServerType;
        }

        static StackObject* CopyToStack_ServerType_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UIFramework.UIServerTypeData)o).ServerType;
            // ServerType is pushed through PushObject rather than written into Value as the int
            // fields are.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }

    unsafe class UIFramework_UISubWidgetContainer_Binding
    {
        /// <summary>
        /// Registers two instance-method redirections for UISubWidgetContainer; no fields are
        /// bound.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(UIFramework.UISubWidgetContainer);
            // The three types must match LoadSubWidget's parameters exactly and in order, or
            // GetMethod finds no method to redirect.
            args = new Type[] { typeof(System.String), typeof(System.Boolean), typeof(System.Action<UIFramework.UIWidget>) };
            method = type.GetMethod("LoadSubWidget", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, LoadSubWidget_0);
            args = new Type[] { typeof(System.Boolean) };
            method = type.GetMethod("SetAllSubWidgetVisible", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetAllSubWidgetVisible_1);


        }


        /// <summary>
        /// Four slots are consumed: the instance at __esp - 4, then the name, the bool and the
        /// callback at -3, -2 and -1; nothing is pushed because LoadSubWidget returns void.
        /// </summary>
        static StackObject* LoadSubWidget_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // IsDelegate tells CheckCLRTypes to treat the slot's object as a delegate when
            // converting it to the host Action type.
            System.Action<UIFramework.UIWidget> @callback = (System.Action<UIFramework.UIWidget>)typeof(System.Action<UIFramework.UIWidget>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsDelegate);
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The bool comes straight from the slot's int Value and only 1 counts as true, so a
            // slot holding 2 would read as false; this slot has no Free call, unlike the object
            // slots around it.
            System.Boolean @bLogicInOpenWorldEntered = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.String @subWidgetName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            UIFramework.UISubWidgetContainer instance_of_this_method = (UIFramework.UISubWidgetContainer)typeof(UIFramework.UISubWidgetContainer).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The three arguments are passed in declaration order, the reverse of the order they
            // were read.
            instance_of_this_method.LoadSubWidget(@subWidgetName, @bLogicInOpenWorldEntered, @callback);

            return __ret;
        }

        /// <summary>
        /// Two slots in: the instance at __esp - 2 and the bool at __esp - 1; the void return
        /// leaves __ret at the instance slot, popping both.
        /// </summary>
        static StackObject* SetAllSubWidgetVisible_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // As in LoadSubWidget_0, only a Value of exactly 1 reads as true, and this bool slot
            // is not freed.
            System.Boolean @bVisible = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            UIFramework.UISubWidgetContainer instance_of_this_method = (UIFramework.UISubWidgetContainer)typeof(UIFramework.UISubWidgetContainer).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetAllSubWidgetVisible(@bVisible);

            // Returning __ret without a push makes the two-entry call leave the stack two slots
            // lower.
            return __ret;
        }



    }
}
