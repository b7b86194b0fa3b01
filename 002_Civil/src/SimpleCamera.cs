/*
 * Pans the transform from a slide gesture given to OnScreenSlideMove, scaled by 0.5, and keeps x
 * between Buttom and Top and z between Left and Right; y never changes.
 */
using UnityEngine;
using Civil.Modules.Battle.Data;

public class SimpleCamera : MonoBattleOperteBase
{
	public float Left = 0;
	public float Buttom = 20;
	public float Right = 70;
	public float Top = 150;
	
	//默认的移动的速度
	readonly float moveSpeed = 0.5f;

	public override bool OnScreenSlideMove (Vector2 mouseAxis)
    {
        //滑动操作位子
        float x = mouseAxis.x * moveSpeed;
        float z = mouseAxis.y * moveSpeed;
        // The slide's y moves x and its x moves z with the opposite sign: an axis of (2, 4) gives
        // x + 2 and z - 1.
        Move(new Vector3((transform.localPosition.x + z), transform.localPosition.y, (transform.localPosition.z - x)));
        return true;
    }

    void Move(Vector3 position)
    {
        // Each coordinate is capped on both sides in turn; with the defaults an x of 10 becomes
        // 20.
        position.x = position.x > Top ? Top : position.x;
        position.x = position.x < Buttom ? Buttom : position.x;
        position.z = position.z < Left ? Left : position.z;
        position.z = position.z > Right ? Right : position.z;
        transform.localPosition = position;
    }
}
