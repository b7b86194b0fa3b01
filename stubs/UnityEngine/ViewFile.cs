// Part of the stand-in for UnityEngine.Resources (Unity engine, see README): builds a view (a
// prefab) from its plain-text file. Grammar:
//   file      = { line }
//   line      = blank | comment | object
//   comment   = spaces "#" any text                 (ignored, as are blank lines)
//   object    = indent name [ ":" components ] [ " [inactive]" ]
//   indent    = two spaces per level of the tree; the first object (level 0) is the root, and each
//               later object is at most one level deeper than the one before it
//   name      = the text up to the first ":" (or the line's end), spaces around it trimmed; a name
//               in double quotes keeps its spaces ("Label_mingcheng " ends in one)
//   components= component { "," component }         (empty: a bare GameObject)
//   component = type name [ "(" name "=" value { ";" name "=" value } ")" ]: the values set public
//               fields or properties of a number, bool, string or enum type ("UIGrid(maxPerLine=4)"),
//               or of an object type, the value then the path from the root of an object of the view
//               ("UpgradeLevelEffect(TextureBack=TextureBack)": that GameObject, or its component)
// A type name, simple or full (namespace.Name), is a Component type of any loaded assembly (game
// types included): a full name matches first, then a simple name; a simple name that several types
// share picks the one in no namespace, else is an error. "Transform" names the object's own
// Transform. Errors (an unknown type, a bad indent) are logged with the file and line, and the line
// or component is skipped. The objects are built as an asset: no Awake/OnEnable runs on them; once an
// object has its components, those that are ISerializationCallbackReceiver get OnAfterDeserialize.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    internal static class ViewFile
    {
        const string InactiveMark = "[inactive]";
        static Dictionary<string, List<Type>> s_TypesByName;
        static Dictionary<string, Type> s_TypesByFullName;
        static int s_AssemblyCount;

        internal static GameObject Load(string file)
        {
            string[] lines = File.ReadAllLines(file);
            GameObject root = null;
            List<GameObject> levels = new List<GameObject>();
            List<Action<Transform>> links = new List<Action<Transform>>();
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].TrimEnd();
                string trimmed = line.TrimStart(' ');
                if (trimmed.Length == 0 || trimmed.StartsWith("#")) continue;
                string where = file + ":" + (i + 1);
                int spaces = line.Length - trimmed.Length;
                if (trimmed[0] == '\t' || spaces % 2 != 0)
                {
                    Debug.LogError(where + ": indent by two spaces per level");
                    continue;
                }
                int level = spaces / 2;
                if ((root == null && level != 0) || (root != null && (level == 0 || level > levels.Count)))
                {
                    Debug.LogError(where + (root == null ? ": the first object is the root, at no indent" : level == 0 ? ": a view has one root" : ": indented more than one level below the object before it"));
                    continue;
                }

                bool inactive = false;
                if (trimmed.EndsWith(InactiveMark))
                {
                    inactive = true;
                    trimmed = trimmed.Substring(0, trimmed.Length - InactiveMark.Length).TrimEnd();
                }
                int colon = trimmed.IndexOf(':');
                string name = (colon < 0 ? trimmed : trimmed.Substring(0, colon)).Trim();
                if (name.Length > 1 && name[0] == '"' && name[name.Length - 1] == '"') name = name.Substring(1, name.Length - 2);
                GameObject go = new GameObject(name, true);
                if (root == null) root = go;
                else
                {
                    Transform parent = levels[level - 1].transform;
                    go.transform.m_Parent = parent;
                    parent.m_Children.Add(go.transform);
                }
                if (levels.Count > level) levels.RemoveRange(level, levels.Count - level);
                levels.Add(go);
                if (colon >= 0)
                    foreach (string part in trimmed.Substring(colon + 1).Split(','))
                    {
                        string typeName = part.Trim();
                        if (typeName.Length == 0) continue;
                        string values = null;
                        int paren = typeName.IndexOf('(');
                        if (paren > 0 && typeName.EndsWith(")"))
                        {
                            values = typeName.Substring(paren + 1, typeName.Length - paren - 2);
                            typeName = typeName.Substring(0, paren).Trim();
                        }
                        Type type = ResolveType(typeName, where);
                        if (type == null) continue;
                        Component added = go.GetComponent(type);
                        if ((object)added == null) added = go.AddComponent(type);
                        if (values != null) SetValues(added, values, where, links);
                        // A view's renderer carries its art's material: a blank placeholder here.
                        if (added is Renderer && ((Renderer)added).sharedMaterial == null) ((Renderer)added).sharedMaterial = new Material();
                    }
                foreach (Component c in go.GetComponents<Component>())
                    if (c is ISerializationCallbackReceiver) ((ISerializationCallbackReceiver)c).OnAfterDeserialize();
                go.m_ActiveSelf = !inactive;
            }
            if (root == null) Debug.LogError(file + ": no object in the view");
            else foreach (Action<Transform> link in links) link(root.transform);
            return root;
        }

        // "name=value; name=value": public fields or properties of a number, bool, string or enum type,
        // or of an object type, the value a path from the root (set once the whole view is built).
        static void SetValues(Component component, string values, string where, List<Action<Transform>> links)
        {
            foreach (string pair in values.Split(';'))
            {
                int eq = pair.IndexOf('=');
                if (eq < 0) continue;
                string name = pair.Substring(0, eq).Trim(), text = pair.Substring(eq + 1).Trim();
                Type type = component.GetType();
                FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
                PropertyInfo property = field == null ? type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance) : null;
                Type valueType = field != null ? field.FieldType : property != null && property.CanWrite ? property.PropertyType : null;
                if (valueType == null)
                {
                    Debug.LogError(where + ": " + type.Name + " has no field " + name);
                    continue;
                }
                if (typeof(Object).IsAssignableFrom(valueType))
                {
                    // A reference: set once the whole view is built.
                    links.Add(root =>
                    {
                        Transform target = root.Find(text);
                        object reference = target == null ? null : valueType == typeof(GameObject) ? target.gameObject : (object)target.GetComponent(valueType);
                        if (reference == null) Debug.LogError(where + ": no " + valueType.Name + " at " + text);
                        else if (field != null) field.SetValue(component, reference);
                        else property.SetValue(component, reference);
                    });
                    continue;
                }
                object value = valueType.IsEnum ? Enum.Parse(valueType, text)
                    : Convert.ChangeType(text, valueType, System.Globalization.CultureInfo.InvariantCulture);
                if (field != null) field.SetValue(component, value);
                else property.SetValue(component, value);
            }
        }

        internal static Type ResolveType(string typeName, string where)
        {
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            if (s_TypesByName == null || s_AssemblyCount != assemblies.Length)
            {
                s_AssemblyCount = assemblies.Length;
                s_TypesByName = new Dictionary<string, List<Type>>();
                s_TypesByFullName = new Dictionary<string, Type>();
                foreach (Assembly a in assemblies)
                {
                    Type[] types;
                    try { types = a.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { types = e.Types; }
                    foreach (Type t in types)
                    {
                        if (t == null || !typeof(Component).IsAssignableFrom(t) || t.IsAbstract || t.IsGenericTypeDefinition) continue;
                        s_TypesByFullName[t.FullName] = t;
                        if (!s_TypesByName.TryGetValue(t.Name, out List<Type> list)) s_TypesByName[t.Name] = list = new List<Type>();
                        list.Add(t);
                    }
                }
            }
            if (s_TypesByFullName.TryGetValue(typeName, out Type full)) return full;
            if (s_TypesByName.TryGetValue(typeName, out List<Type> candidates))
            {
                if (candidates.Count == 1) return candidates[0];
                Type global = candidates.Find(t => string.IsNullOrEmpty(t.Namespace));
                if (global != null) return global;
                Debug.LogError(where + ": component type " + typeName + " is ambiguous: " + string.Join(", ", candidates.ConvertAll(t => t.FullName)));
                return null;
            }
            Debug.LogError(where + ": no component type " + typeName);
            return null;
        }
    }
}
