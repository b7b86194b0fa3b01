// Stand-in for Unity's asset classes (Unity engine, see README): TextAsset (text of a Resources text
// file), and art the program never draws (Texture, Texture2D, RenderTexture, Sprite, AudioClip,
// Material, Shader, Font, RuntimeAnimatorController, AnimationClip, Mesh) as blank objects that keep
// the values set on them. A Texture2D keeps its pixels.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        byte[] m_Bytes;

        public TextAsset() : this("") { }
        public TextAsset(string text) { m_Bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(string name, byte[] bytes) { this.name = name; m_Bytes = bytes; }

        // The bytes read as UTF-8 (a byte-order mark dropped), as Unity does.
        public string text
        {
            get
            {
                int start = m_Bytes.Length >= 3 && m_Bytes[0] == 0xEF && m_Bytes[1] == 0xBB && m_Bytes[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(m_Bytes, start, m_Bytes.Length - start);
            }
        }

        public byte[] bytes { get { return m_Bytes; } }
        public override string ToString() { return text; }
    }

    public class Texture : Object
    {
        internal int m_Width = 2, m_Height = 2;
        public virtual int width { get { return m_Width; } set { m_Width = value; } }
        public virtual int height { get { return m_Height; } set { m_Height = value; } }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
        public int anisoLevel { get; set; }
    }

    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum TextureWrapMode { Repeat, Clamp }
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, DXT1 = 10, DXT5 = 12, RGBA4444 = 13, BGRA32 = 14 }

    public class Texture2D : Texture
    {
        Color[] m_Pixels;

        // A placeholder for missing art.
        internal Texture2D() : this(2, 2) { }

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            m_Width = width;
            m_Height = height;
            this.format = format;
            m_Pixels = new Color[Math.Max(0, width * height)];
        }

        public TextureFormat format { get; private set; }

        /// <summary>
        /// A point outside the texture gives clear here, while Unity clamps or repeats the
        /// coordinates according to wrapMode.
        /// </summary>
        public Color GetPixel(int x, int y) { return InRange(x, y) ? m_Pixels[y * m_Width + x] : Color.clear; }
        public void SetPixel(int x, int y, Color color) { if (InRange(x, y)) m_Pixels[y * m_Width + x] = color; }
        bool InRange(int x, int y) { return x >= 0 && y >= 0 && x < m_Width && y < m_Height; }

        public Color[] GetPixels() { return (Color[])m_Pixels.Clone(); }
        public void SetPixels(Color[] colors) { SetPixels(0, 0, m_Width, m_Height, colors); }

        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++)
                    SetPixel(x + i, y + j, colors[j * blockWidth + i]);
        }

        public Color32[] GetPixels32() { return Array.ConvertAll(m_Pixels, c => (Color32)c); }
        public void SetPixels32(Color32[] colors) { SetPixels(Array.ConvertAll(colors, c => (Color)c)); }

        // Reads from RenderTexture.active; nothing is ever drawn, so the pixels become blank.
        public void ReadPixels(Rect source, int destX, int destY)
        {
            for (int j = 0; j < (int)source.height; j++)
                for (int i = 0; i < (int)source.width; i++)
                    SetPixel(destX + i, destY + j, Color.clear);
        }

        /// <summary>
        /// Apply does nothing here. In Unity it uploads the pixels to the graphics card. Both here
        /// and in Unity, GetPixel and GetPixels read the pixels kept in memory, so skipping Apply
        /// changes nothing they return.
        /// </summary>
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }

        public bool Resize(int width, int height)
        {
            m_Width = width;
            m_Height = height;
            m_Pixels = new Color[width * height];
            return true;
        }

        /// <summary>
        /// Each read builds a new 4x4 texture, so changing one does not affect the next, unlike
        /// Unity, which returns one shared built-in texture.
        /// </summary>
        public static Texture2D whiteTexture { get { Texture2D t = new Texture2D(4, 4); t.SetPixels(FillColor(16, Color.white)); return t; } }
        public static Texture2D blackTexture { get { Texture2D t = new Texture2D(4, 4); t.SetPixels(FillColor(16, Color.black)); return t; } }

        static Color[] FillColor(int n, Color c)
        {
            Color[] a = new Color[n];
            for (int i = 0; i < n; i++) a[i] = c;
            return a;
        }
    }

    public class RenderTexture : Texture
    {
        bool m_Created;

        internal RenderTexture() : this(2, 2, 0) { }

        public RenderTexture(int width, int height, int depth)
        {
            m_Width = width;
            m_Height = height;
            this.depth = depth;
        }

        public int depth { get; set; }
        public static RenderTexture active { get; set; }
        public bool Create() { m_Created = true; return true; }
        public void Release() { m_Created = false; }
        public bool IsCreated() { return m_Created; }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; set; }
        public Rect rect { get; set; }
        public Vector2 pivot { get; set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, rect = rect, pivot = pivot };
        }
    }

    public class AudioClip : Object
    {
        // A blank clip lasts no time.
        public float length { get; set; }
        public int samples { get; set; }
        public int channels { get; set; } = 1;
        public int frequency { get; set; } = 44100;
    }

    public class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();

        // Every shader name is known: a blank shader of that name.
        public static Shader Find(string name)
        {
            lock (s_Shaders)
            {
                // An unknown name still gives a shader here, whereas Unity returns null for a
                // shader it cannot find.
                if (!s_Shaders.TryGetValue(name ?? "", out Shader s)) s_Shaders[name ?? ""] = s = new Shader { name = name };
                return s;
            }
        }

        public static int PropertyToID(string name) { return name.GetHashCode(); }
    }

    public class Material : Object
    {
        Dictionary<string, Color> m_Colors = new Dictionary<string, Color>();
        Dictionary<string, float> m_Floats = new Dictionary<string, float>();
        Dictionary<string, Texture> m_Textures = new Dictionary<string, Texture>();
        Dictionary<string, Vector2> m_Scales = new Dictionary<string, Vector2>();
        Dictionary<string, Vector2> m_Offsets = new Dictionary<string, Vector2>();

        public Material() { shader = Shader.Find("Standard"); }
        public Material(Shader shader) { this.shader = shader; }

        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            m_Colors = new Dictionary<string, Color>(source.m_Colors);
            m_Floats = new Dictionary<string, float>(source.m_Floats);
            m_Textures = new Dictionary<string, Texture>(source.m_Textures);
            m_Scales = new Dictionary<string, Vector2>(source.m_Scales);
            m_Offsets = new Dictionary<string, Vector2>(source.m_Offsets);
            renderQueue = source.renderQueue;
        }

        public Shader shader { get; set; }
        public int renderQueue { get; set; } = -1;

        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }

        public bool HasProperty(string propertyName)
        {
            // True only for properties set on this material since it was made or copied, while
            // Unity answers from the properties its shader declares.
            return m_Colors.ContainsKey(propertyName) || m_Floats.ContainsKey(propertyName) || m_Textures.ContainsKey(propertyName);
        }

        public Color GetColor(string propertyName) { return m_Colors.TryGetValue(propertyName, out Color c) ? c : Color.white; }
        public void SetColor(string propertyName, Color color) { m_Colors[propertyName] = color; }
        public float GetFloat(string propertyName) { return m_Floats.TryGetValue(propertyName, out float f) ? f : 0f; }
        public void SetFloat(string propertyName, float value) { m_Floats[propertyName] = value; }
        public int GetInt(string propertyName) { return (int)GetFloat(propertyName); }
        public void SetInt(string propertyName, int value) { SetFloat(propertyName, value); }
        public Texture GetTexture(string propertyName) { return m_Textures.TryGetValue(propertyName, out Texture t) ? t : null; }
        public void SetTexture(string propertyName, Texture texture) { m_Textures[propertyName] = texture; }
        public Vector2 GetTextureScale(string propertyName) { return m_Scales.TryGetValue(propertyName, out Vector2 v) ? v : Vector2.one; }
        public void SetTextureScale(string propertyName, Vector2 scale) { m_Scales[propertyName] = scale; }
        public Vector2 GetTextureOffset(string propertyName) { return m_Offsets.TryGetValue(propertyName, out Vector2 v) ? v : Vector2.zero; }
        public void SetTextureOffset(string propertyName, Vector2 offset) { m_Offsets[propertyName] = offset; }
    }

    public class Font : Object
    {
        public Material material { get; set; }
        /// <summary>
        /// Always dynamic here; in Unity this depends on how the font was imported.
        /// </summary>
        public bool dynamic { get { return true; } }
    }

    public class RuntimeAnimatorController : Object
    {
        /// <summary>
        /// Always empty here, while Unity lists the clips the controller uses.
        /// </summary>
        public AnimationClip[] animationClips { get { return new AnimationClip[0]; } }
    }

    public class AnimationClip : Object
    {
        public float length { get; set; }
        public bool legacy { get; set; }
        public WrapMode wrapMode { get; set; }
    }

    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }

    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        public Color32[] colors32 { get; set; } = new Color32[0];
        public int[] triangles { get; set; } = new int[0];
        public Bounds bounds { get; set; }
        public void Clear() { vertices = new Vector3[0]; uv = new Vector2[0]; colors = new Color[0]; colors32 = new Color32[0]; triangles = new int[0]; }
        public void RecalculateBounds()
        {
            if (vertices.Length == 0) { bounds = new Bounds(); return; }
            Bounds b = new Bounds(vertices[0], Vector3.zero);
            foreach (Vector3 v in vertices) b.Encapsulate(v);
            bounds = b;
        }
        public void MarkDynamic() { }
    }
}
