// Stand-in for UnityEngine.Resources (Unity engine, see README). The Resources folder is the setting
// CIVIL_RESOURCES, default "Resources" under AppContext.BaseDirectory. Load(path) gives:
// - a view, `<path>.prefab` (a plain-text object tree, see ViewFile), as an asset GameObject (no
//   lifecycle runs on it; Instantiate puts a copy in the scene); asked for a component type, the
//   component of that type on its root;
// - a TextAsset from `<path>` + .txt/.json/.bytes/.xml/.csv/.html/.htm/.yaml/.fnt;
// - for art types (Texture, Sprite, AudioClip, Material, Shader, Font, RuntimeAnimatorController,
//   AnimationClip, Mesh) with no file, a blank placeholder of that type;
// - otherwise null, as Unity does for a missing resource.
// A loaded asset is kept: loading the same path again gives the same object.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly string[] TextExtensions = { ".txt", ".json", ".bytes", ".xml", ".csv", ".html", ".htm", ".yaml", ".fnt" };
        static readonly Type[] ArtTypes =
        {
            typeof(Texture), typeof(Sprite), typeof(AudioClip), typeof(Material), typeof(Shader), typeof(Font),
            typeof(RuntimeAnimatorController), typeof(AnimationClip), typeof(Mesh)
        };
        static readonly Dictionary<string, Object> s_Loaded = new Dictionary<string, Object>();

        public static string Folder
        {
            get
            {
                string v = Environment.GetEnvironmentVariable("CIVIL_RESOURCES");
                return Path.GetFullPath(string.IsNullOrEmpty(v) ? Path.Combine(AppContext.BaseDirectory, "Resources") : v);
            }
        }

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (string.IsNullOrEmpty(path)) return null;
            Type type = systemTypeInstance ?? typeof(Object);
            string file = Path.Combine(Folder, path.Replace('\\', '/').TrimStart('/'));
            bool wantsView = type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type);
            if (wantsView && File.Exists(file + ".prefab"))
            {
                GameObject view = (GameObject)Cached(file + ".prefab", () => ViewFile.Load(file + ".prefab"));
                if (view == null) return null;
                return typeof(Component).IsAssignableFrom(type) ? view.GetComponent(type) : view;
            }
            if (type == typeof(Object) || type == typeof(TextAsset))
                foreach (string ext in TextExtensions)
                    if (File.Exists(file + ext))
                    {
                        string name = Path.GetFileName(path);
                        return Cached(file + ext, () => new TextAsset(name, File.ReadAllBytes(file + ext)));
                    }
            foreach (Type art in ArtTypes)
                if (art.IsAssignableFrom(type) && !type.IsAbstract)
                    return Cached(file + "|" + type.FullName, () =>
                    {
                        Object placeholder = (Object)Activator.CreateInstance(type, true);
                        placeholder.name = Path.GetFileName(path);
                        return placeholder;
                    });
            return null;
        }

        static Object Cached(string key, Func<Object> load)
        {
            lock (s_Loaded)
            {
                if (s_Loaded.TryGetValue(key, out Object o) && o) return o;
            }
            Object loaded = load();
            lock (s_Loaded) s_Loaded[key] = loaded;
            return loaded;
        }

        public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
        public static ResourceRequest LoadAsync<T>(string path) where T : Object { return LoadAsync(path, typeof(T)); }

        public static ResourceRequest LoadAsync(string path, Type type)
        {
            ResourceRequest request = new ResourceRequest { asset = Load(path, type) };
            request.Complete();
            return request;
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            AsyncOperation op = new AsyncOperation();
            op.Complete();
            return op;
        }

        public static void UnloadAsset(Object assetToUnload) { }
    }

    public class ResourceRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }
}
