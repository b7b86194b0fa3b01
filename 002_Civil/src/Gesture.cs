using UnityEngine;

/// <summary>
/// Two-finger pinch on the big map: while two touches are down, each change of the distance
/// between them goes to action (true when the fingers spread, the distance change, the point
/// between them). isDragEnd marks a drag already ended in this gesture, isCanClick a touch on the
/// map since the last zoom step; both are the map's to set, and a gesture ends when the touches
/// lift.
/// </summary>
public class Gesture : MonoBehaviour
{
    public System.Action<bool, float, Vector3> action;
    public bool isCanClick;
    public bool isDragEnd;

    private float lastDistance;

    /// <summary>
    /// Forgets the distance measured so far, so the next step is measured afresh.
    /// </summary>
    public void Clera()
    {
        lastDistance = 0;
    }

    void Update()
    {
        if (Input.touchCount < 2)
        {
            lastDistance = 0;
            if (Input.touchCount == 0)
            {
                isDragEnd = false;
            }
            return;
        }
        Vector2 first = Input.GetTouch(0).position;
        Vector2 second = Input.GetTouch(1).position;
        float distance = Vector2.Distance(first, second);
        if (lastDistance > 0 && distance != lastDistance && action != null)
        {
            Vector2 middle = (first + second) / 2;
            action(distance > lastDistance, distance - lastDistance, new Vector3(middle.x, middle.y));
        }
        lastDistance = distance;
    }
}
