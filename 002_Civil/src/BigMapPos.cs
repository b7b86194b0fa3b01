/*
 * Static saved camera position; BackgroundPanel starts there when it is nonzero.
 */
using UnityEngine;

public class BigMapPos
{
    public static Vector3 RecordPos = Vector3.zero;
}
