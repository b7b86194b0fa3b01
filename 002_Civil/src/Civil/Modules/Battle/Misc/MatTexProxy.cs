using UnityEngine;

namespace Civil.Modules.Battle.Misc
{
    /// <summary>
    /// 换肤: puts a texture from Resources on one material of a renderer.
    /// </summary>
    public class MatTexProxy
    {
        public static void SetTex(Renderer renderer, int index, string texturePath)
        {
            if (renderer == null)
                return;
            Material[] materials = renderer.materials;
            if (index < 0 || index >= materials.Length)
                return;
            materials[index].mainTexture = ResourceLoader.Load(texturePath) as Texture;
        }
    }
}
