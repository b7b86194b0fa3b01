// Part of the stand-in for UnityEngine.Object.Instantiate (Unity engine, see README): clones an
// object tree as Unity does. Every GameObject and component of the tree is copied, then each
// component's serialized fields (public or [SerializeField], not [NonSerialized], of a type Unity
// serializes: primitives, strings, enums, structs, engine objects, [Serializable] classes, arrays
// and List<T> of those) are copied, references to objects inside the tree pointing at their clones.
// Other fields keep the values the component's constructor gives them; the engine's own components
// (UnityEngine namespace) are copied whole. The clone joins the scene
// (or the given parent) and its Awake/OnEnable run as for a new object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    /// <summary>
    /// Clone works in two passes. CopyTree first builds every copied GameObject and component,
    /// filling a reference-keyed map from each original to its copy and recording the component
    /// pairs. Only then does CopyFields run over the pairs, so Map can point any reference into the
    /// tree at its copy, whatever the field order. Afterwards the clone is hooked to the parent or
    /// the scene roots, given its pose and activated. Objects that are neither GameObject nor
    /// Component go to CloneAsset instead.
    /// </summary>
    internal static class ObjectCloner
    {
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        const int MaxDepth = 10;

        internal static Object Clone(Object original, Transform parent, bool worldSpace, Vector3? position, Quaternion? rotation)
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if ((object)source == null) return CloneAsset(original);

            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
            GameObject clone = CopyTree(source, map, pairs);
            clone.name = source.name + "(Clone)";
            foreach (KeyValuePair<Component, Component> p in pairs) CopyFields(p.Key, p.Value, map, true);

            Transform ct = clone.transform, st = source.transform;
            bool asset = (object)parent != null && parent.m_GameObject.m_IsAsset;
            if (!asset) SetAsset(clone, false);
            if ((object)parent != null)
            {
                ct.m_Parent = parent;
                parent.m_Children.Add(ct);
            }
            else if (!asset) EngineLoop.AddRoot(clone);
            if (position.HasValue)
            {
                ct.position = position.Value;
                ct.rotation = rotation.Value;
            }
            else if ((object)parent == null || worldSpace)
            {
                ct.position = st.position;
                ct.rotation = st.rotation;
            }
            EngineLoop.Activate(clone);
            return original is GameObject ? clone : (Object)map[original];
        }

        static void SetAsset(GameObject go, bool asset)
        {
            go.m_IsAsset = asset;
            foreach (Transform child in go.transform.m_Children) SetAsset(child.m_GameObject, asset);
        }

        // Copies the objects and components (out of the scene, no lifecycle) and records the pairs.
        static GameObject CopyTree(GameObject source, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            GameObject copy = new GameObject(source.name, true);
            copy.m_ActiveSelf = source.m_ActiveSelf;
            copy.tag = source.tag;
            copy.layer = source.layer;
            map[source] = copy;
            Transform st = source.transform, ct = copy.transform;
            map[st] = ct;
            ct.localPosition = st.localPosition;
            ct.localRotation = st.localRotation;
            ct.localScale = st.localScale;
            foreach (Component c in source.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                GameObject previous = EngineLoop.s_Constructing;
                EngineLoop.s_Constructing = copy;
                Component cc;
                try { cc = (Component)Activator.CreateInstance(c.GetType(), true); }
                finally { EngineLoop.s_Constructing = previous; }
                cc.m_GameObject = copy;
                copy.m_Components.Add(cc);
                map[c] = cc;
                pairs.Add(new KeyValuePair<Component, Component>(c, cc));
            }
            foreach (Transform child in st.m_Children)
            {
                if (child.m_GameObject.m_Destroyed) continue;
                GameObject cc = CopyTree(child.m_GameObject, map, pairs);
                cc.transform.m_Parent = ct;
                ct.m_Children.Add(cc.transform);
            }
            return copy;
        }

        // Copies the serialized fields (all fields when `serializedOnly` is false) declared below the engine's base classes.
        static void CopyFields(object source, object target, Dictionary<object, object> map, bool serializedOnly, int depth = 0)
        {
            for (Type t = source.GetType(); t != null && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
            {
                // The engine's own components (Camera, Collider, Renderer ...) are copied whole, as Unity copies their native state.
                bool whole = !serializedOnly || (t.Namespace == "UnityEngine" && t != typeof(MonoBehaviour) && t != typeof(Behaviour));
                foreach (FieldInfo f in t.GetFields(Fields))
                {
                    if (f.IsInitOnly || f.IsLiteral || f.IsNotSerialized) continue;
                    if (!whole && !IsSerialized(f)) continue;
                    f.SetValue(target, Map(f.GetValue(source), map, !whole, depth));
                }
            }
        }

        static bool IsSerialized(FieldInfo f)
        {
            if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) return false;
            return IsSerializable(f.FieldType, true);
        }

        static bool IsSerializable(Type t, bool allowCollection)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal)) return true;
            if (typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return allowCollection && t.GetArrayRank() == 1 && IsSerializable(t.GetElementType(), false);
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
                return allowCollection && IsSerializable(t.GetGenericArguments()[0], false);
            if (typeof(Delegate).IsAssignableFrom(t) || t.IsInterface || t.IsAbstract || t.IsPointer || t == typeof(object)) return false;
            return t.IsSerializable && !(t.Namespace ?? "").StartsWith("System");
        }

        static object Map(object value, Dictionary<object, object> map, bool serializedOnly, int depth)
        {
            if (value == null) return null;
            if (value is Object o) return map.TryGetValue(o, out object m) ? m : o;
            Type t = value.GetType();
            if (t.IsPrimitive || t.IsEnum || value is string || t.IsValueType) return value;
            if (depth >= MaxDepth) return null;
            if (value is Array array)
            {
                Array copy = Array.CreateInstance(t.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) copy.SetValue(Map(array.GetValue(i), map, serializedOnly, depth + 1), i);
                return copy;
            }
            if (value is IList list && t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList copy = (IList)Activator.CreateInstance(t);
                foreach (object item in list) copy.Add(Map(item, map, serializedOnly, depth + 1));
                return copy;
            }
            if (value is IDictionary dict && !serializedOnly)
            {
                IDictionary copy = (IDictionary)Activator.CreateInstance(t);
                foreach (DictionaryEntry e in dict) copy[e.Key] = Map(e.Value, map, serializedOnly, depth + 1);
                return copy;
            }
            if (!t.IsSerializable || value is Delegate) return serializedOnly ? null : value;
            object clone = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(t, true) : RuntimeHelpers.GetUninitializedObject(t);
            CopyFields(value, clone, map, serializedOnly, depth + 1);
            return clone;
        }

        // A copy of an asset (material, texture, text ...): all its fields.
        static Object CloneAsset(Object original)
        {
            Object copy = (Object)Activator.CreateInstance(original.GetType(), true);
            // Every field of the asset is copied, including fields Unity does not serialize, and
            // only the constructor runs. Unity instead copies only the serialized fields when it
            // instantiates a ScriptableObject, and it also calls that copy's Awake and OnEnable.
            CopyFields(original, copy, new Dictionary<object, object>(ReferenceEqualityComparer.Instance), false);
            copy.name = original.name + "(Clone)";
            return copy;
        }
    }
}
