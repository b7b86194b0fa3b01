/*
 * Swaps a renderer's materials for copies, one per slot, with shader properties set from the
 * values map. Ghost copies also take the alpha blended particle shader, while flashing copies keep
 * theirs. Only a flashing swap records the renderer's earlier materials in originals;
 * CancelFlashingMaterial puts those back and drops the entry.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 材质控制: swaps a unit renderer's materials for see-through (ghost) or flashing copies, keyed by
/// the unit, and puts back the flashing ones' own. The values are shader properties to set
/// ("_Color" and the like).
/// </summary>
public class MaterialController
{
    private static readonly Dictionary<Renderer, Material[]> originals = new Dictionary<Renderer, Material[]>();

    public static void ChangeGhostMaterial(Renderer renderer, string key, Dictionary<string, object> values)
    {
        renderer.materials = copies(renderer, Shader.Find("Mobile/Particles/Alpha Blended"), values);
    }

    public static void SetFlashingMaterial(Renderer renderer, string key, Dictionary<string, object> values)
    {
        // Only the first flash is recorded, so a second flash before a cancel still restores the
        // materials from before the first.
        if (!originals.ContainsKey(renderer))
            originals.Add(renderer, renderer.materials);
        renderer.materials = copies(renderer, null, values);
    }

    public static void CancelFlashingMaterial(Renderer renderer)
    {
        Material[] own;
        if (originals.TryGetValue(renderer, out own))
        {
            // A renderer destroyed meanwhile is not written to, but its entry is still removed.
            if (renderer != null)
                renderer.materials = own;
            originals.Remove(renderer);
        }
    }

    private static Material[] copies(Renderer renderer, Shader shader, Dictionary<string, object> values)
    {
        Material[] source = renderer.materials;
        Material[] result = new Material[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            Material m = new Material(source[i]);
            if (shader != null)
                m.shader = shader;
            foreach (KeyValuePair<string, object> value in values)
            {
                // Values that are neither Color nor float are skipped.
                if (value.Value is Color)
                    m.SetColor(value.Key, (Color)value.Value);
                else if (value.Value is float)
                    m.SetFloat(value.Key, (float)value.Value);
            }
            result[i] = m;
        }
        return result;
    }
}
