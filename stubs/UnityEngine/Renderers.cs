// Stand-in for Unity's renderers (Unity engine, see README): components that keep their materials
// and settings and draw nothing. `material`/`materials` give this renderer's own copies of the
// shared materials on first use, as in Unity.
using System;

namespace UnityEngine
{
    public class Renderer : Component
    {
        Material[] m_SharedMaterials = new Material[0];
        bool m_Instanced;

        public bool enabled { get; set; } = true;
        /// <summary>
        /// Unity's isVisible is true only while some camera sees the renderer; this stub reports
        /// true whenever the renderer is enabled and its object is active.
        /// </summary>
        public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public int sortingLayerID { get; set; }
        public bool receiveShadows { get; set; } = true;
        /// <summary>
        /// Unity gives the world-space box around the drawn geometry; this stub always gives a
        /// zero-size box at the transform's position.
        /// </summary>
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

        public Material sharedMaterial
        {
            get { return m_SharedMaterials.Length > 0 ? m_SharedMaterials[0] : null; }
            set
            {
                if (m_SharedMaterials.Length == 0) m_SharedMaterials = new Material[1];
                m_SharedMaterials[0] = value;
            }
        }

        public Material[] sharedMaterials
        {
            get { return (Material[])m_SharedMaterials.Clone(); }
            set { m_SharedMaterials = value == null ? new Material[0] : (Material[])value.Clone(); m_Instanced = false; }
        }

        public Material material
        {
            get { Material[] m = materials; return m.Length > 0 ? m[0] : null; }
            set { sharedMaterial = value; }
        }

        public Material[] materials
        {
            get
            {
                if (!m_Instanced)
                {
                    for (int i = 0; i < m_SharedMaterials.Length; i++)
                        if (m_SharedMaterials[i] != null)
                            m_SharedMaterials[i] = new Material(m_SharedMaterials[i]) { name = m_SharedMaterials[i].name + " (Instance)" };
                    m_Instanced = true;
                }
                return (Material[])m_SharedMaterials.Clone();
            }
            set { sharedMaterials = value; m_Instanced = true; }
        }
    }

    public class MeshRenderer : Renderer { }

    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
    }

    public class ParticleSystemRenderer : Renderer { }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public class LineRenderer : Renderer
    {
        Vector3[] m_Positions = new Vector3[0];

        public bool useWorldSpace { get; set; } = true;
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;

        public int positionCount
        {
            get { return m_Positions.Length; }
            set { Array.Resize(ref m_Positions, Math.Max(0, value)); }
        }

        public void SetVertexCount(int count) { positionCount = count; }
        public void SetPosition(int index, Vector3 position) { m_Positions[index] = position; }
        public Vector3 GetPosition(int index) { return m_Positions[index]; }
        public void SetPositions(Vector3[] positions) { m_Positions = (Vector3[])positions.Clone(); }
        public void SetWidth(float start, float end) { startWidth = start; endWidth = end; }
        public void SetColors(Color start, Color end) { startColor = start; endColor = end; }
    }

    public class MeshFilter : Component
    {
        public Mesh sharedMesh { get; set; }

        public Mesh mesh
        {
            // Unity's mesh getter makes and keeps this filter's own copy of the shared mesh; this
            // stub hands back the shared mesh itself, so edits reach every user of it.
            get { if (sharedMesh == null) sharedMesh = new Mesh(); return sharedMesh; }
            set { sharedMesh = value; }
        }
    }

    // A particle system keeps its settings and plays nothing; it reports playing between Play and Stop.
    public class ParticleSystem : Component
    {
        bool m_Playing;

        public float startSize { get; set; } = 1f;
        public float startSpeed { get; set; } = 5f;
        public float startLifetime { get; set; } = 5f;
        public Color startColor { get; set; } = Color.white;
        public float duration { get; set; } = 5f;
        public bool loop { get; set; } = true;
        public float playbackSpeed { get; set; } = 1f;
        public bool playOnAwake { get; set; } = true;
        public int particleCount { get { return 0; } }
        public bool isPlaying { get { return m_Playing; } }
        public bool isStopped { get { return !m_Playing; } }
        public bool isPaused { get { return false; } }

        public void Play() { Play(true); }
        public void Play(bool withChildren) { m_Playing = true; }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { m_Playing = false; }
        /// <summary>
        /// Pause here clears the playing flag, so isStopped turns true and isPaused stays false,
        /// while in Unity a paused system reports isPaused true and isStopped false.
        /// </summary>
        public void Pause() { m_Playing = false; }
        public void Clear() { }
        public void Clear(bool withChildren) { }
        public void Simulate(float t) { }
    }

    public class Light : Behaviour
    {
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float range { get; set; } = 10f;
    }

    public enum FogMode { Linear = 1, Exponential = 2, ExponentialSquared = 3 }

    public static class RenderSettings
    {
        public static bool fog { get; set; }
        public static Color fogColor { get; set; } = Color.gray;
        public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
        public static float fogDensity { get; set; } = 0.01f;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static Color ambientLight { get; set; }
        public static Color ambientSkyColor { get; set; }
        public static Material skybox { get; set; }
    }
}
