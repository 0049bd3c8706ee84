/*
 * Redirects four closed forms of JsonConvert.DeserializeObject<T>(string) so interpreted code can
 * deserialize into List<int>, Dictionary<int,string>, Dictionary<long,string> and
 * Dictionary<int,int>. Register first groups the generic method definitions of JsonConvert by
 * name. For each target type, it then walks the DeserializeObject candidates, closes the first one
 * whose signature matches and maps it to its handler. Each handler pops the JSON string, calls the
 * library with a fixed type argument and pushes the resulting object into the slot the string
 * occupied.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;
using Newtonsoft.Json;


namespace ILRuntime.Runtime.Generated
{
    unsafe class Newtonsoft_Json_JsonConvert_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            Type type = typeof(global::Newtonsoft.Json.JsonConvert);
            MethodBase method;
            Type[] args;
            // Maps a method name to all of its generic definitions, because DeserializeObject has
            // several overloads; non-generic methods are skipped.
            Dictionary<string, List<MethodInfo>> lst = new Dictionary<string, List<MethodInfo>>();
            List<MethodInfo> lst2 = null;
            // GetMethods with no flags returns the public instance and static methods.
            foreach (var m in type.GetMethods())
            {
                if (m.IsGenericMethodDefinition)
                {
                    // The first definition seen for a name creates its list, and later overloads
                    // with that name are appended to the same list.
                    if (!lst.TryGetValue(m.Name, out lst2))
                    {
                        lst2 = new List<MethodInfo>();
                        lst[m.Name] = lst2;
                    }
                    lst2.Add(m);
                }
            }

            // args is both the type argument list checked below and the array passed to
            // MakeGenericMethod.
            args = new Type[]{typeof(System.Collections.Generic.List<System.Int32>)};
            if (lst.TryGetValue("DeserializeObject", out lst2))
            {
                foreach (var m in lst2)
                {
                    // Compares the candidate with the type arguments, an expected return type of
                    // List<int> and a single string parameter. This singles out the
                    // DeserializeObject<T>(string) form among the overloads.
                    if (Extensions.MatchGenericParameters(m, args, typeof(System.Collections.Generic.List<System.Int32>), typeof(System.String)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, DeserializeObject_0);
                        // Only the first match is registered. If no candidate matches, nothing is
                        // registered for this type argument.
                        break;
                    }
                }
            }
            // Same search, closed over Dictionary<int,string> and mapped to DeserializeObject_1.
            args = new Type[]{typeof(System.Collections.Generic.Dictionary<System.Int32, System.String>)};
            if (lst.TryGetValue("DeserializeObject", out lst2))
            {
                foreach (var m in lst2)
                {
                    if (Extensions.MatchGenericParameters(m, args, typeof(System.Collections.Generic.Dictionary<System.Int32, System.String>), typeof(System.String)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, DeserializeObject_1);
                        break;
                    }
                }
            }
            // Same search for Dictionary<long,string>, mapped to DeserializeObject_2.
            args = new Type[]{typeof(System.Collections.Generic.Dictionary<System.Int64, System.String>)};
            if (lst.TryGetValue("DeserializeObject", out lst2))
            {
                foreach (var m in lst2)
                {
                    if (Extensions.MatchGenericParameters(m, args, typeof(System.Collections.Generic.Dictionary<System.Int64, System.String>), typeof(System.String)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, DeserializeObject_2);
                        break;
                    }
                }
            }
            // Same search for Dictionary<int,int>, mapped to DeserializeObject_3.
            args = new Type[]{typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int32>)};
            if (lst.TryGetValue("DeserializeObject", out lst2))
            {
                foreach (var m in lst2)
                {
                    if (Extensions.MatchGenericParameters(m, args, typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int32>), typeof(System.String)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, DeserializeObject_3);
                        break;
                    }
                }
            }
        }


        static StackObject* DeserializeObject_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The only argument, the string, is at esp-1 and the result replaces it, so __ret and
            // the argument pointer are the same address.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The string's managed-stack entry is freed before the call, so the slot can take the
            // result.
            __intp.Free(ptr_of_this_method);

            // Any exception Json.NET throws on malformed input goes straight to the caller,
            // because nothing here catches it.
            var result_of_this_method = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<System.Int32>>(value);

            // PushObject stores the new list in __mStack and returns the slot after it.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same stack layout as DeserializeObject_0, with Dictionary&lt;int,string&gt; as the
        /// target type.
        /// </summary>
        static StackObject* DeserializeObject_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<System.Int32, System.String>>(value);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same layout, targeting Dictionary&lt;long,string&gt;.
        /// </summary>
        static StackObject* DeserializeObject_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<System.Int64, System.String>>(value);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same layout, targeting Dictionary&lt;int,int&gt;.
        /// </summary>
        static StackObject* DeserializeObject_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<System.Int32, System.Int32>>(value);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
