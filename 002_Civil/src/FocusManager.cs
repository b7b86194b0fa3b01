using UnityEngine;

/// <summary>
/// 选中光圈: the ring shown under the unit the player has selected.
/// </summary>
public class FocusManager : IDispose
{
    private const string EFFECT = "Effect_xuanzhong";
    private Puppet focused;

    /// <summary>
    /// Rings the unit; with only set, the ring leaves the unit that had it before.
    /// </summary>
    public void SetFocus(Puppet puppet, bool only)
    {
        if (puppet == null || !puppet.IsLive)
            return;
        if (only && focused != null && focused != puppet)
            RemoveFocus(focused);
        if (puppet.FocusEffect == null)
        {
            GameObject ring = EffectManager.GetEffect(EFFECT, false);
            if (ring == null)
                return;
            ring.transform.parent = puppet.Viewer.transform;
            ring.transform.localPosition = Vector3.zero;
            puppet.FocusEffect = ring;
        }
        puppet.FocusEffect.SetActive(true);
        focused = puppet;
    }

    public void RemoveFocus(Puppet puppet)
    {
        if (puppet == null)
            return;
        if (puppet.FocusEffect != null)
            puppet.FocusEffect.SetActive(false);
        if (focused == puppet)
            focused = null;
    }

    public override void Dispose(bool gc = false)
    {
        RemoveFocus(focused);
    }
}
