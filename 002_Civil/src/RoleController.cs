/*
 * Drives a unit's material effects: a ghost tint, a hit flash, and restoring the materials
 * captured in Awake. Awake uses skinned mesh renderers when any exist, otherwise mesh renderers.
 * It stores each renderer's material array and the first material's _Color. Ghost and flash pass
 * each renderer with the id string to MaterialController, and CancelMaterialGhost puts the stored
 * arrays back. A flash runs as a coroutine that restores the materials, then steps _Color from
 * 2.5x white to 1.5x white to the saved main colour over about 0.2 seconds. While it runs,
 * isFlashing blocks overlapping flashes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class RoleController : MonoBehaviour
{
    SkinnedMeshRenderer[] skinnedMeshRenderer;
    MeshRenderer[] meshRenderers;
    bool isFlashing;//防止闪烁时 重复调用
    Material[] materials;//返回原始材质
    Material[][] rendererMaterials;
    bool isSkin;
    Color ghostColor = Color.gray;
    Color flashingColor = Color.white;
    Color mainColor = Color.white;

    private void Awake()
    {
        // Skinned renderers take priority; mesh renderers are only looked up when there are none.
        this.skinnedMeshRenderer = GetComponentsInChildren<SkinnedMeshRenderer>();  	//脸特效不闪烁处理
        if (this.skinnedMeshRenderer.Length == 0)
        {
            this.isSkin = false;
            this.meshRenderers = GetComponentsInChildren<MeshRenderer>();
            // The first renderer's array is read once here and reused below as
            // rendererMaterials[0].
            materials = meshRenderers[0].materials;
        }
        else
        {
            this.isSkin = true;
            materials = this.skinnedMeshRenderer[0].materials;
        }

        // The cast lets one loop fill rendererMaterials for whichever renderer type was chosen,
        // and index i matches the same index in that renderer array.
        Renderer[] renderers = this.isSkin ? (Renderer[])this.skinnedMeshRenderer : this.meshRenderers;
        this.rendererMaterials = new Material[renderers.Length][];
        for (int i = 0; i < renderers.Length; i++)
        {
            this.rendererMaterials[i] = i == 0 ? materials : renderers[i].materials;
        }

        if (materials != null && materials.Length > 0)
        {
            // If there are no materials, mainColor keeps its white default.
            mainColor = materials[0].GetColor("_Color");
        }
    }

    /// <summary>
    /// 幽灵模式   双方开始放技能
    /// </summary>
    public void SetMatrialGhost(Puppet vo)
    {
        // The unit's own force gets alpha 0.5 and any other force 0.25, so other forces look
        // fainter.
        if (vo.VO.BelongForce == Civil.Const.Force.Mine)
        {
            ghostColor.a = 0.5f;
        }
        else
        {
            ghostColor.a = 0.25f;
        }

        if (isSkin)
        {
            ForAction(skinnedMeshRenderer, vo.Id.ToString(), setGhost);
        }
        else
        {
            ForAction(meshRenderers, vo.Id.ToString(), setGhost);
        }
    }

    void setGhost(Renderer renderer, string strName)
    {
        // Each renderer gets a new dictionary carrying the _Color override, keyed by shader
        // property name.
        Dictionary<string, object> value = new Dictionary<string, object>();
        value.Add("_Color", ghostColor);
        MaterialController.ChangeGhostMaterial(renderer, strName, value);
    }

    /// <summary>
    /// 取消幽灵模式       技能伤害结算后
    /// </summary>
    public void CancelMaterialGhost()
    {
        int length;
        if (this.isSkin)
        {
            length = this.skinnedMeshRenderer.Length;
            for (int i = 0; i < length; i++)
            {
                SkinnedMeshRenderer smr = this.skinnedMeshRenderer[i];
                // Every renderer is given back its own material array captured in Awake.
                smr.materials = this.rendererMaterials[i];
            }
        }
        else
        {
            length = this.meshRenderers.Length;
            for (int i = 0; i < length; i++)
            {
                MeshRenderer mr = this.meshRenderers[i];
                mr.materials = this.rendererMaterials[i];
            }
        }
    }

    /// <summary>
    /// puppet受击   时闪烁 调用
    /// </summary>
    public void SetMaterialFlashing(int id)
    {
        if (this.isFlashing)  //防止闪烁时 重复调用
        {
            return;
        }
        this.isFlashing = true;
        if (this.isSkin)
        {
            ForAction(this.skinnedMeshRenderer, id.ToString(), setFlashing);
        }
        else
        {
            ForAction(this.meshRenderers, id.ToString(), setFlashing);
        }

        StartCoroutine(CancelMaterialFlashing());
    }

    void setFlashing(Renderer renderer, string id)
    {
        Dictionary<string, object> value = new Dictionary<string, object>();
        // flashingColor is a shared field that the steps below leave at mainColor with alpha 1, so
        // only the first flash sends white * 5; later flashes send mainColor scaled by 5 in every
        // channel.
        value.Add("_Color", flashingColor * 5);
        MaterialController.SetFlashingMaterial(renderer, id, value);
    }

    void cancelFlashing(Renderer renderer)
    {
        MaterialController.CancelFlashingMaterial(renderer);
    }


    IEnumerator CancelMaterialFlashing()
    {

        yield return new WaitForSeconds(0.1f);
        // The stored arrays go back first, so the colour steps below write onto the original
        // materials.
        CancelMaterialGhost();
        if (isSkin)
        {
            ForAction(this.skinnedMeshRenderer, updateRender);
        }
        else
        {
            ForAction(this.meshRenderers, updateRender);
        }

        yield return new WaitForSeconds(0.05f);
        if (isSkin)
        {
            ForAction(this.skinnedMeshRenderer, updateRenderSecond);
        }
        else
        {
            ForAction(this.meshRenderers, updateRenderSecond);
        }

        yield return new WaitForSeconds(0.05f);
        if (isSkin)
        {
            ForAction(this.skinnedMeshRenderer, updateRenderNormal);
        }
        else
        {
            ForAction(this.meshRenderers, updateRenderNormal);
        }

        // Cleared only after the last step, so any hit during the roughly 0.2 second sequence is
        // ignored.
        this.isFlashing = false;
    }

    void updateRenderSecond(Renderer renderer)
    {
        flashingColor = Color.white * 1.5f;
        flashingColor.a = 1;
        for (int i = renderer.materials.Length, j = 0; j < i; j++)
        {
            renderer.materials[j].SetColor("_Color", flashingColor);
        }
    }

    void updateRenderNormal(Renderer renderer)
    {
        // Alpha is forced to 1, so a mainColor with lower alpha comes back opaque.
        flashingColor = mainColor;
        flashingColor.a = 1;
        for (int i = renderer.materials.Length, j = 0; j < i; j++)
        {
            renderer.materials[j].SetColor("_Color", flashingColor);
        }
    }

    void updateRender(Renderer renderer)
    {
        // Multiplying by 2.5 scales alpha too, which is why it is reset to 1 on the next line.
        flashingColor = Color.white * 2.5f;
        flashingColor.a = 1;
        for (int i = renderer.materials.Length, j = 0; j < i; j++)
        {
            renderer.materials[j].SetColor("_Color", flashingColor);
        }
    }

    /// <summary>
    /// Applies the callback to every renderer in array order; the overload below also passes the id
    /// string through.
    /// </summary>
    void ForAction(Renderer[] arr, Callback<Renderer> callback)
    {
        for (int i = arr.Length, j = 0; j < i; j++)
        {
            callback(arr[j]);
        }
    }

    void ForAction(Renderer[] arr, string p, System.Action<Renderer, string> callback)
    {
        for (int i = arr.Length, j = 0; j < i; j++)
        {
            callback(arr[j], p);
        }
    }
}
