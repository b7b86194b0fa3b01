using UnityEngine;

/// <summary>
/// Sits on the objects of an effect shown in an NGUI window: when it starts, their renderers'
/// materials take the render queue of the transparent queue NGUI draws from (3000) plus the depth
/// of the panel they show in plus order, so the effect draws above (order above 0) or below that
/// panel's widgets. SetParticleSize scales its particle systems from the sizes they started with.
/// </summary>
public class SetRenderQueue : MonoBehaviour
{
    private const int StartingRenderQueue = 3000;

    public int order = 1;

    private ParticleSystem[] particles;
    private float[] startSizes;

    private void Start()
    {
        UIPanel panel = NGUITools.FindInParents<UIPanel>(gameObject);
        int queue = StartingRenderQueue + (panel != null ? panel.depth : 0) + order;
        Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
        for (int i = 0; i < renderers.Length; i++)
        {
            if (renderers[i].material != null)
                renderers[i].material.renderQueue = queue;
        }
    }

    public void SetParticleSize(float size)
    {
        if (particles == null)
        {
            particles = GetComponentsInChildren<ParticleSystem>(true);
            startSizes = new float[particles.Length];
            for (int i = 0; i < particles.Length; i++)
                startSizes[i] = particles[i].startSize;
        }
        for (int i = 0; i < particles.Length; i++)
            particles[i].startSize = startSizes[i] * size;
    }
}
