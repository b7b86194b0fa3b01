/*
 * Animates a shrinking clear circle cut into a black texture to draw attention to one screen
 * point. Focus maps an object's world position to screen space with UICamera and starts the
 * animation at radius 800, shrinking to 50. Each Update redraws the circle at the current radius,
 * lowers it by speed, and deactivates the object once the radius reaches the minimum. Erasure
 * instead draws a single circle at once, with its inputs scaled by ratio. The texture, its size,
 * the colors and the cached OldRect are inherited from RectFocus.
 */
using UnityEngine;

public class CircleFocus : RectFocus
{
    public Camera UICamera;
    private int min_radius = 0;

    public CircleFocus()
    {

    }

    public void Focus(GameObject obj)
    {
        Vector3 pos = UICamera.WorldToScreenPoint(obj.transform.position);
        focus((int)pos.x, (int)pos.y, 50, 800);
    }


    /// <summary>
    /// Only stores the target and the radii; the drawing happens over the following Update calls.
    /// </summary>
    private void focus(int x, int y, int min, int max)
    {
        gameObject.SetActive(true);
        targetX = x;
        targetY = y;
        min_radius = min;
        go = true;
        scale = max;
    }

    public void Erasure(int x, int y, int radius)
    {
        erasure((int)(x * ratio), (int)(y * ratio), (int)(radius * ratio));
    }
    private void erasure(int x, int y, int radius)
    {
        Color[] colors = getFillCircle(x, y, radius);
        texture.SetPixels(0, 0, width, height, colors);
        texture.Apply();
    }



    /// <summary>
    /// Example: scale 800 with speed 50 draws radii 800, 750, … 100, and on the frame scale reaches
    /// 50 the object turns off.
    /// </summary>
    void Update()
    {
        if (go)
        {
            if (scale > min_radius)
            {
                fillCircle((int)scale);
                scale -= speed;
            }
            else
            {
                go = false;
                gameObject.SetActive(false);
            }
        }

    }

    /// <summary>
    /// Starts from a full width×height black buffer and clears every pixel within r of the center.
    /// Pixels are stored row by row, so with width 4 the pixel (1, 2) is at index 9.
    /// </summary>
    private Color[] getFillCircle(int x, int y, int r)
    {
        Vector2 circleCenter = new Vector2(x, y);
        Vector2 point;
        point = new Vector2();
        Color[] rectColors = getfillRect(width, height, black_color);
        int arrayIndex = 0;
        for (int i = 0; i < width; i++)
        {
            for (int j = 0; j < height; j++)
            {

                arrayIndex = (j * width + i);
                point.x = i;
                point.y = j;
                float distanceToCircleCenter = Vector2.Distance(circleCenter, point);
                if (distanceToCircleCenter <= r)
                {
                    rectColors[arrayIndex] = blank_color;
                }
            }

        }
        return rectColors;
    }

    /// <summary>
    /// old.x holds the last drawn radius, so a radius equal to it skips the rebuild and the texture
    /// upload.
    /// </summary>
    private void fillCircle(int r)
    {
        if (old != null)
        {
            if (old.x == r)
            {
                return;
            }
            old.Revert(black_color);
            texture.SetPixels(0, 0, width, height, old.colors);
        }
        if (old == null)
        {
            old = new OldRect();
        }
        old.x = r;
        old.colors = getFillCircle(targetX, targetY, r);
        texture.SetPixels(0, 0, width, height, old.colors);
        texture.Apply();
    }





}
