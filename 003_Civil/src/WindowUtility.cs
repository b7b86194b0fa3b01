/*
 * Computes a UI scale against a 1280x720 layout. Screens narrower than 16:9 get a factor below 1,
 * and wider screens get 1. ChangeSize applies the reciprocal to a transform.
 */
using UnityEngine;


public class WindowUtility
{
    public static float GetAutoAdpateSize()
    {
        float currSize = 1.0f;
        if ((float)Screen.width / (float)Screen.height < 16.0f/ 9.0f)
        {
            // Example: at 1024x768, 1024*720/768 = 960 and 960/1280 = 0.75, so ChangeSize scales
            // by about 1.333.
            float screenHeight = Screen.width * 720f / Screen.height;
            float percent = screenHeight / 1280f;
            currSize = percent;
        }
        return currSize;
    }

    public static void ChangeSize(Transform transform)
    {
        if(transform == null)
        {
            return;
        }
        float currSize = GetAutoAdpateSize();
        currSize = 1 / currSize;
        transform.localScale = Vector3.one * currSize;
    }

}
