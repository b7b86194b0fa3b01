/*
 * Controls two independent shader masks, "_Mask" and "_Mask2", on this renderer's material, each
 * animated by a GuidScaleEffect. Show chooses a slot by index 1 or 2, turns the requested size
 * into a scale value, and starts that mask growing from 0.83 of the value to the full value;
 * Update advances both masks every frame. After both slots are hidden, closemask runs after the
 * longer of the two durations plus 0.05 s and turns the object off only if neither slot has been
 * shown again in the meantime.
 */
using UnityEngine;

public class CircleMaskEffect : MonoBehaviour
{

    private GuidScaleEffect mask;
    private GuidScaleEffect mask2;
    public float duration = 0.2f;
    public Camera UICamera;


    void Awake()
    {
        mask = new GuidScaleEffect(GetComponent<Renderer>().material, "_Mask");
        mask2 = new GuidScaleEffect(GetComponent<Renderer>().material, "_Mask2");
    }

    void Update()
    {
        mask.Update();
        mask2.Update();
    }

    public void Show(int index, GameObject target, Vector2 size)
    {
        if (UICamera == null)
        {
            GameObject camera = GameObject.Find("UI Root/Camera");
            UICamera = camera.GetComponent<Camera>();
        }

        Vector3 pos = UICamera.WorldToScreenPoint(target.transform.position);
        // Shifts x to match a 1280×720 layout scaled to the screen height, using integer division.
        // At 1920×1080 the offset is 0; at 2400×1080 it is (1920 − 2400) × 0.5 = −240.
        float fixOffset = (1280 * Screen.height / 720 - Screen.width) * 0.5f;
        pos.x += fixOffset;
        Show(index, (Vector2)pos, size);
    }

    public void Show(int index, Vector2 pos, Vector2 size)
    {
        gameObject.SetActive(true);
        size = getSize(size);
        // Any index other than 1 or 2 still activates the object but shows no mask.
        switch (index)
        {
            case 1:
                mask.Show(pos, size * 0.83f, size);
                break;
            case 2:
                mask2.Show(pos, size * 0.83f, size);
                break;
        }
    }

    public void SetPostion(int index, Vector2 pos)
    {
        switch (index)
        {
            case 1:
                mask.SetPosition(pos);
                break;
            case 2:
                mask2.SetPosition(pos);
                break;
        }
    }


    public void Hide()
    {
        Hide(1);
        Hide(2);
    }

    public void Hide(int index)
    {
        // Returns early when both masks are already hidden, so repeated Hide calls do not schedule
        // more closemask calls.
        if (!mask.IsShow && !mask2.IsShow)
        {
            return;
        }
        switch (index)
        {
            case 1:
                mask.Hide();
                break;
            case 2:
                mask2.Hide();
                break;
        }
        if (!mask.IsShow && !mask2.IsShow)
        {
            Invoke("closemask", (mask.duration > mask2.duration ? mask.duration : mask2.duration) + 0.05f);
        }

    }

    private void closemask()
    {
        if (!mask.IsShow && !mask2.IsShow)
        {
            gameObject.SetActive(false);
        }
    }


    private Vector2 getSize(Vector2 size)
    {
        return new Vector2(getScale(size.x), getScale(size.y));
    }
    /// <summary>
    /// Inverts the size: 2 gives 250 and 100 gives 5. Any value below 1, including zero or a
    /// negative value, gives 500.
    /// </summary>
    private float getScale(float size)
    {
        if (size < 1)
        {
            return 500;
        }
        return 500 / size;
    }


}
