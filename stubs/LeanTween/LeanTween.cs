// Stand-in for LeanTween (the tweening library, see README): moves, scales, turns and fades a
// GameObject over the engine's frames. As in LeanTween, the first call makes a hidden object
// "~LeanTween" that lives across level loads; its Update advances every tween by Time.deltaTime,
// and a tween whose object is destroyed is dropped.
using System.Collections.Generic;
using UnityEngine;

public class LeanTween : MonoBehaviour
{
    static readonly List<LTDescr> s_Tweens = new List<LTDescr>();
    static GameObject s_Host;

    public static LTDescr move(GameObject gameObject, Vector3 to, float time)
    {
        return Add(gameObject, LTDescr.Kind.Move, to, time);
    }

    public static LTDescr moveLocal(GameObject gameObject, Vector3 to, float time)
    {
        return Add(gameObject, LTDescr.Kind.MoveLocal, to, time);
    }

    public static LTDescr moveLocalX(GameObject gameObject, float to, float time)
    {
        return Add(gameObject, LTDescr.Kind.MoveLocalX, new Vector3(to, 0, 0), time);
    }

    public static LTDescr moveLocalY(GameObject gameObject, float to, float time)
    {
        return Add(gameObject, LTDescr.Kind.MoveLocalY, new Vector3(0, to, 0), time);
    }

    public static LTDescr scale(GameObject gameObject, Vector3 to, float time)
    {
        return Add(gameObject, LTDescr.Kind.Scale, to, time);
    }

    // Turns to the given Euler angles (world), each the short way round.
    public static LTDescr rotate(GameObject gameObject, Vector3 to, float time)
    {
        return Add(gameObject, LTDescr.Kind.Rotate, to, time);
    }

    public static LTDescr rotateZ(GameObject gameObject, float to, float time)
    {
        return Add(gameObject, LTDescr.Kind.RotateZ, new Vector3(0, 0, to), time);
    }

    // Fades the material colour of the object's renderers (and its children's) to the alpha.
    public static LTDescr alpha(GameObject gameObject, float to, float time)
    {
        return Add(gameObject, LTDescr.Kind.Alpha, new Vector3(to, 0, 0), time);
    }

    // Stops every tween on the object, without their onComplete.
    public static void cancel(GameObject gameObject)
    {
        s_Tweens.RemoveAll(t => t.target == gameObject);
    }

    static LTDescr Add(GameObject gameObject, LTDescr.Kind kind, Vector3 to, float time)
    {
        if (s_Host == null)
        {
            s_Host = new GameObject("~LeanTween");
            s_Host.AddComponent<LeanTween>();
            DontDestroyOnLoad(s_Host);
        }
        LTDescr tween = new LTDescr(gameObject, kind, to, time);
        s_Tweens.Add(tween);
        return tween;
    }

    void Update()
    {
        float dt = Time.deltaTime;
        LTDescr[] running = s_Tweens.ToArray();
        for (int i = 0; i < running.Length; i++)
        {
            LTDescr tween = running[i];
            if (!s_Tweens.Contains(tween) || !tween.Advance(dt)) continue;
            s_Tweens.Remove(tween);
            if (tween.target != null && tween.onComplete != null) tween.onComplete();
        }
    }
}
