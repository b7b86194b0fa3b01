// Stand-in for UnityEngine.GameObject (Unity engine, see README): a named node of the scene tree
// holding its components (a Transform first). A new GameObject joins the scene; one built by
// Resources (an asset) stays out of it, and no lifecycle runs on it until it is instantiated.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;
        internal bool m_IsAsset;
        internal bool m_DontDestroyOnLoad;
        Transform m_Transform;
        string m_Tag = "Untagged";
        int m_Layer;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false) { }

        public GameObject(string name, params Type[] components) : this(name, false)
        {
            if (components != null)
                foreach (Type t in components) AddComponent(t);
        }

        // Asset objects (views loaded by Resources, clones being built) stay out of the scene.
        internal GameObject(string name, bool asset)
        {
            this.name = name;
            m_IsAsset = asset;
            m_Transform = new Transform();
            m_Transform.m_GameObject = this;
            m_Components.Add(m_Transform);
            if (!asset) EngineLoop.AddRoot(this);
        }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }

        /// <summary>
        /// Any string is accepted as a tag here, while Unity throws when setting a tag that is not
        /// defined in the project's tag list.
        /// </summary>
        public string tag { get { return m_Tag; } set { m_Tag = value; } }
        public bool CompareTag(string tag) { return m_Tag == tag; }
        /// <summary>
        /// Any int is stored as the layer here, while Unity accepts only 0 to 31 and logs an error
        /// for other values.
        /// </summary>
        public int layer { get { return m_Layer; } set { m_Layer = value; } }
        public bool isStatic { get; set; }

        public bool activeSelf { get { return m_ActiveSelf; } }
        public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

        // Active itself and all its parents, in the scene (an asset is never active in hierarchy).
        public bool activeInHierarchy { get { return ActiveInTree && !m_IsAsset && !m_Destroyed; } }

        internal bool ActiveInTree
        {
            get
            {
                for (Transform t = m_Transform; (object)t != null; t = t.m_Parent)
                    if (!t.m_GameObject.m_ActiveSelf) return false;
                return true;
            }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            bool was = activeInHierarchy;
            m_ActiveSelf = value;
            bool now = activeInHierarchy;
            if (was != now) EngineLoop.ActiveChanged(this, now);
        }

        public Component AddComponent(Type componentType) { return EngineLoop.AddComponent(this, componentType); }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
                if (type.IsInstanceOfType(c) && !c.m_Destroyed) return c;
            return null;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(string type)
        {
            foreach (Component c in m_Components)
                if (!c.m_Destroyed && (c.GetType().Name == type || c.GetType().FullName == type)) return c;
            return null;
        }

        public Component[] GetComponents(Type type)
        {
            List<Component> found = new List<Component>();
            foreach (Component c in m_Components)
                if (type.IsInstanceOfType(c) && !c.m_Destroyed) found.Add(c);
            return found.ToArray();
        }

        public T[] GetComponents<T>()
        {
            List<T> found = new List<T>();
            GetComponents(found);
            return found.ToArray();
        }

        public void GetComponents<T>(List<T> results)
        {
            results.Clear();
            foreach (Component c in m_Components)
                if (c is T t && !c.m_Destroyed) results.Add(t);
        }

        public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }

        // Depth first over this object and its children; inactive objects only when asked.
        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            if (!includeInactive && !ActiveInTree) return null;
            Component c = GetComponent(type);
            if ((object)c != null) return c;
            foreach (Transform child in m_Transform.m_Children.ToArray())
            {
                if (!includeInactive && !child.m_GameObject.m_ActiveSelf) continue;
                c = child.m_GameObject.GetComponentInChildren(type, includeInactive);
                if ((object)c != null) return c;
            }
            return null;
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }

        public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            List<Component> found = new List<Component>();
            if (includeInactive || ActiveInTree) CollectInChildren(type, includeInactive, found);
            return found.ToArray();
        }

        void CollectInChildren(Type type, bool includeInactive, List<Component> found)
        {
            foreach (Component c in m_Components)
                if (type.IsInstanceOfType(c) && !c.m_Destroyed) found.Add(c);
            foreach (Transform child in m_Transform.m_Children.ToArray())
                if (includeInactive || child.m_GameObject.m_ActiveSelf)
                    child.m_GameObject.CollectInChildren(type, includeInactive, found);
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return Array.ConvertAll(GetComponentsInChildren(typeof(T), includeInactive), c => (T)(object)c);
        }

        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
        {
            results.Clear();
            results.AddRange(GetComponentsInChildren<T>(includeInactive));
        }

        public void GetComponentsInChildren<T>(List<T> results) { GetComponentsInChildren(false, results); }

        public Component GetComponentInParent(Type type)
        {
            for (Transform t = m_Transform; (object)t != null; t = t.m_Parent)
            {
                if (!t.m_GameObject.ActiveInTree) continue;
                Component c = t.m_GameObject.GetComponent(type);
                if ((object)c != null) return c;
            }
            return null;
        }

        public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }

        public Component[] GetComponentsInParent(Type type, bool includeInactive = false)
        {
            List<Component> found = new List<Component>();
            for (Transform t = m_Transform; (object)t != null; t = t.m_Parent)
                if (includeInactive || t.m_GameObject.ActiveInTree) found.AddRange(t.m_GameObject.GetComponents(type));
            return found.ToArray();
        }

        public T[] GetComponentsInParent<T>(bool includeInactive = false)
        {
            return Array.ConvertAll(GetComponentsInParent(typeof(T), includeInactive), c => (T)(object)c);
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            if (!EngineLoop.SendMessageTo(this, methodName, value) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool received = false;
            for (Transform t = m_Transform; (object)t != null; t = t.m_Parent)
                received |= EngineLoop.SendMessageTo(t.m_GameObject, methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, object parameter) { BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            if (!Broadcast(methodName, parameter) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
        }

        bool Broadcast(string methodName, object parameter)
        {
            bool received = EngineLoop.SendMessageTo(this, methodName, parameter);
            foreach (Transform child in m_Transform.m_Children.ToArray())
                received |= child.m_GameObject.Broadcast(methodName, parameter);
            return received;
        }

        // The first active object of the scene with that name; a name with '/' is a path from an
        // object of the first name down its children.
        public static GameObject Find(string name)
        {
            if (name == null) return null;
            bool fromRoot = name.StartsWith("/");
            string path = fromRoot ? name.Substring(1) : name;
            int slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            foreach (GameObject go in EngineLoop.SceneObjects(false))
            {
                if (go.name != first) continue;
                if (fromRoot && (object)go.m_Transform.m_Parent != null) continue;
                if (slash < 0) return go;
                Transform t = go.m_Transform.Find(path.Substring(slash + 1));
                if ((object)t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }

        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }

        /// <summary>
        /// A tag that is not defined gives null in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in EngineLoop.SceneObjects(false))
                if (go.m_Tag == tag) return go;
            return null;
        }

        /// <summary>
        /// A tag that is not defined gives an empty array in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> found = new List<GameObject>();
            foreach (GameObject go in EngineLoop.SceneObjects(false))
                if (go.m_Tag == tag) found.Add(go);
            return found.ToArray();
        }
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
}
