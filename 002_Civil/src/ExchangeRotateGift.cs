/*
 * Shows one reward box with "Front" and "Back" children. TurnBack and HideAll switch them
 * directly, and TurnFront plays an opening effect and reveals the front after half a second.
 * Rotate flips the front by turning it to 90 degrees, snapping it to -90 and turning it back to 0.
 * The Delay variants run the same steps from coroutines after a wait.
 */
using UnityEngine;
using System.Collections;

public class ExchangeRotateGift : MonoBehaviour {

    const float openAnimDuration = 0.5f;
    GameObject front;
    GameObject back;
    GameObject kaixiang;
    /// <summary>
    /// Total flip time; RotateFront reads it, so Rotate or RealRotate must set it before that call.
    /// </summary>
    float duration;
    bool init;
    void Init()
    {
        if (init) return;
        init = true;
        front = transform.Find("Front").gameObject;
        back = transform.Find("Back").gameObject;
    }

    void OnEnable()
    {
        Init();
    }

    /// <summary>
    /// Uses activeInHierarchy, so this is also false while this box or a parent is inactive.
    /// </summary>
    public bool isFront()
    {
        if (front.activeInHierarchy)
            return true;
        return false;
    }
    public void HideAll()
    {
        Init();
        front.SetActive(false);
        back.SetActive(false);
    }

    public void TurnBack()
    {
        Init();
        front.SetActive(false);
        back.SetActive(true);
    }

    public void TurnFront()
    {
        Init();
        // The effect is created once as a child and reused; switching it off and on restarts it.
        if (kaixiang == null)
            kaixiang = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_jiaoyibaoxiang02",gameObject);
        kaixiang.SetActive(false);
        kaixiang.SetActive(true);
        back.SetActive(false);
        this.Invoke("ShowFront", openAnimDuration);
    }

    void ShowFront()
    {
        front.SetActive(true);
        kaixiang.SetActive(false);
    }

    public void Rotate(float time=0.5f)
    {
        Init();
        duration = time;
        float halfTime = duration / 2;

        //前半段
        LeanTween.rotate(front, new Vector3(0, 90, 0), halfTime);

        //后半段
        this.Invoke("RotateFront", halfTime);

    }

    IEnumerator RealRotate(float time , float delay)
    {
        Init();
        yield return new WaitForSeconds(delay);
        duration = time;
        float halfTime = duration / 2;

        back.SetActive(false);

        //前半段
        LeanTween.rotate(front, new Vector3(0, 90, 0), halfTime);

        //后半段
        this.Invoke("RotateFront", halfTime);
        yield return null;
    }
    
    IEnumerator RealTurnFront(float time, float delay)
    {
        Init();
        yield return new WaitForSeconds(delay);
        TurnFront();
        yield return null;
    }


    public void RotateDelay(float time, float delay)
    {
        StartCoroutine(RealRotate(time,delay));
    }

    public void TurnFrontDelay(float time, float delay)
    {
        StartCoroutine(RealTurnFront(time, delay));
    }

    void RotateFront()
    {
        back.SetActive(false);
        front.SetActive(true);
        float halfTime = duration / 2;
        front.transform.localEulerAngles = new Vector3(0, -90, 0);
        LeanTween.rotate(front, new Vector3(0, 0, 0), halfTime);

    }

    
}
