// Part of the Unity engine stand-in: Object.Instantiate's copying (stands in for Unity's clone by serialization).
// A GameObject is cloned with its whole tree and components. Fields copied: every instance field of types in the
// stand-in assembly (their state lives in private fields), and the serialized fields of the game's own types
// (public or [SerializeField], not [NonSerialized]) of serializable kinds: primitives, enums, strings, structs,
// Unity objects, [Serializable] classes (copied deep), arrays and List<T> of those. Other fields keep what the
// constructor set, as in Unity. References to objects inside the cloned tree point at their clones.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class ObjectCloner
    {
        static readonly Assembly s_StubAssembly = typeof(Object).Assembly;
        static readonly Dictionary<Type, FieldInfo[]> s_Fields = new Dictionary<Type, FieldInfo[]>();

        internal static Object Instantiate(Object original, Transform parent, bool worldSpace, Vector3? position, Quaternion? rotation)
        {
            if ((object)original == null || original.m_Destroyed)
                throw new ArgumentException("The Object you want to instantiate is null.");

            GameObject srcGo = original as GameObject ?? (original as Component)?.gameObject;
            if ((object)srcGo == null)
            {
                // ScriptableObject or another plain object: a field-for-field copy.
                Object copy = (Object)RuntimeHelpers.GetUninitializedObject(original.GetType());
                ConstructorInfo ctor = original.GetType().GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                ctor?.Invoke(copy, null);
                var omap = new Dictionary<Object, Object> { [original] = copy };
                CopyFields(original, copy, omap);
                copy.name = original.name + "(Clone)";
                if (copy is ScriptableObject so) StandInEngine.ScriptableObjectReady(so);
                return copy;
            }

            var map = new Dictionary<Object, Object>();
            var pairs = new List<(Component src, Component dst)>();
            GameObject root = CloneTree(srcGo.m_Transform, map, pairs);
            root.name = srcGo.name + "(Clone)";

            foreach (var (src, dst) in pairs)
            {
                if (src.GetType() == typeof(Transform)) continue;
                CopyFields(src, dst, map);
                if (src is Behaviour sb) ((Behaviour)dst).m_Enabled = sb.m_Enabled;
            }

            // place it and bring it to life: Awake/OnEnable on the active objects, parents first
            Transform rt = root.m_Transform;
            Transform st = srcGo.m_Transform;
            StandInEngine.ChangeHierarchy(root, () =>
            {
                if (parent != null && !parent.m_Destroyed)
                {
                    rt.m_Parent = parent;
                    parent.m_Children.Add(rt);
                    if (position.HasValue)
                    {
                        rt.position = position.Value;
                        rt.rotation = rotation ?? Quaternion.identity;
                    }
                    else if (worldSpace)
                    {
                        rt.position = st.position;
                        rt.rotation = st.rotation;
                        Vector3 ps = parent.lossyScale, ws = st.lossyScale;
                        rt.m_LocalScale = new Vector3(ps.x != 0 ? ws.x / ps.x : 0, ps.y != 0 ? ws.y / ps.y : 0, ps.z != 0 ? ws.z / ps.z : 0);
                    }
                }
                else
                {
                    root.m_SceneHandle = SceneManagement.SceneManager.ActiveHandle;
                    if (position.HasValue)
                    {
                        rt.m_LocalPosition = position.Value;
                        rt.m_LocalRotation = rotation ?? Quaternion.identity;
                    }
                    else if (st.m_Parent != null)
                    {
                        rt.m_LocalPosition = st.position;
                        rt.m_LocalRotation = st.rotation;
                        rt.m_LocalScale = st.lossyScale;
                    }
                }
            });

            if (original is GameObject) return root;
            return map[original];
        }

        static GameObject CloneTree(Transform src, Dictionary<Object, Object> map, List<(Component, Component)> pairs)
        {
            GameObject sg = src.m_GameObject;
            var go = new GameObject(sg.name, 0);
            go.m_ActiveSelf = sg.m_ActiveSelf;
            go.tag = sg.tag;
            go.layer = sg.layer;
            go.hideFlags = sg.hideFlags;
            map[sg] = go;

            if (src.GetType() != typeof(Transform)) StandInEngine.ReplaceTransform(go, src.GetType());
            Transform t = go.m_Transform;
            t.m_LocalPosition = src.m_LocalPosition;
            t.m_LocalRotation = src.m_LocalRotation;
            t.m_LocalScale = src.m_LocalScale;
            map[src] = t;
            pairs.Add((src, t)); // a RectTransform & co. gets its own fields copied too

            foreach (Component c in sg.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                Component copy = StandInEngine.CreateComponent(c.GetType(), go);
                go.m_Components.Add(copy);
                StandInEngine.RegisterComponent(copy);
                map[c] = copy;
                pairs.Add((c, copy));
            }
            foreach (Transform child in src.m_Children)
            {
                GameObject cg = CloneTree(child, map, pairs);
                cg.m_Transform.m_Parent = t;
                t.m_Children.Add(cg.m_Transform);
            }
            return go;
        }

        static bool IsCoreField(FieldInfo f)
        {
            Type d = f.DeclaringType;
            return d == typeof(Object) || d == typeof(Component) || d == typeof(Behaviour) || d == typeof(MonoBehaviour)
                || d == typeof(Transform) || d == typeof(ScriptableObject);
        }

        static FieldInfo[] FieldsOf(Type type)
        {
            lock (s_Fields)
            {
                if (s_Fields.TryGetValue(type, out FieldInfo[] fields)) return fields;
                var list = new List<FieldInfo>();
                for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (IsCoreField(f) || f.IsInitOnly && !IsStub(t)) continue;
                        if (IsStub(t) || IsSerialized(f)) list.Add(f);
                    }
                }
                return s_Fields[type] = list.ToArray();
            }
        }

        static bool IsStub(Type t) => t.Assembly == s_StubAssembly;

        static bool IsSerialized(FieldInfo f)
        {
            if (f.IsNotSerialized) return false;
            if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false) && !f.IsDefined(typeof(SerializeReference), false)) return false;
            // A [SerializeReference] field of an interface or abstract type fails this type check
            // and is not copied, though Unity clones it; fields that pass are deep-copied one by
            // one, so a reference shared inside the source is not kept shared as Unity keeps it.
            return IsSerializableType(f.FieldType, 0);
        }

        static bool IsSerializableType(Type t, int depth)
        {
            if (depth > 2) return false;
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal)) return true;
            if (typeof(Object).IsAssignableFrom(t)) return true;
            if (typeof(Delegate).IsAssignableFrom(t)) return false;
            // Nested containers such as int[][] or List<List<int>> pass here and get copied, while
            // Unity's serializer skips them.
            if (t.IsArray) return t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType(), depth + 1);
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsSerializableType(t.GetGenericArguments()[0], depth + 1);
            // Any struct passes here, while Unity serializes only structs marked [Serializable]
            // and its own built-in ones.
            if (t.IsValueType) return true;
            return t.IsSerializable && !t.IsAbstract && !t.IsInterface && !t.IsGenericType || IsStub(t) && t.IsSerializable;
        }

        static void CopyFields(object src, object dst, Dictionary<Object, Object> map)
        {
            foreach (FieldInfo f in FieldsOf(src.GetType()))
                f.SetValue(dst, CopyValue(f.GetValue(src), map, 0));
        }

        static object CopyValue(object value, Dictionary<Object, Object> map, int depth)
        {
            switch (value)
            {
                // Null is kept, so a null field of a [Serializable] class type stays null in the
                // clone, where Unity's serializer would give it a new instance.
                case null:
                    return null;
                case Object o:
                    return map.TryGetValue(o, out Object mapped) ? mapped : o;
                case string _:
                case Delegate _:
                    return value;
            }
            Type t = value.GetType();
            if (t.IsPrimitive || t.IsEnum || depth > 7) return value;
            if (t.IsArray)
            {
                var a = (Array)value;
                if (t.GetArrayRank() != 1) return a.Clone();
                Array copy = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) copy.SetValue(CopyValue(a.GetValue(i), map, depth + 1), i);
                return copy;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(t);
                foreach (object item in (IList)value) list.Add(CopyValue(item, map, depth + 1));
                return list;
            }
            if (t.IsValueType)
            {
                if (!HasObjectRefs(t)) return value;
                object boxed = value; // copy of the struct
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    f.SetValue(boxed, CopyValue(f.GetValue(value), map, depth + 1));
                return boxed;
            }
            if (t.IsSerializable && !(value is IDictionary))
            {
                object copy = RuntimeHelpers.GetUninitializedObject(t);
                ConstructorInfo ctor = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                try { ctor?.Invoke(copy, null); } catch (TargetInvocationException) { }
                // Inside a [Serializable] class every field that is neither [NonSerialized] nor
                // readonly is copied, private ones too, whereas Unity copies only public or
                // [SerializeField] fields there; a dictionary held in such a field ends up shared
                // with the source.
                for (Type bt = t; bt != null && bt != typeof(object); bt = bt.BaseType)
                    foreach (FieldInfo f in bt.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (!f.IsNotSerialized && !f.IsInitOnly)
                            f.SetValue(copy, CopyValue(f.GetValue(value), map, depth + 1));
                return copy;
            }
            return value;
        }

        static readonly Dictionary<Type, bool> s_HasRefs = new Dictionary<Type, bool>();
        static bool HasObjectRefs(Type t)
        {
            lock (s_HasRefs)
            {
                if (s_HasRefs.TryGetValue(t, out bool r)) return r;
                s_HasRefs[t] = false;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    if (!f.FieldType.IsPrimitive && !f.FieldType.IsEnum && (typeof(Object).IsAssignableFrom(f.FieldType) || !f.FieldType.IsValueType || HasObjectRefs(f.FieldType)))
                    {
                        r = true;
                        break;
                    }
                return s_HasRefs[t] = r;
            }
        }
    }
}
