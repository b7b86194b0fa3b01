/*
 * Holds the data for one floating fruit popup and makes the popup's object rise at a fixed speed
 * until timeSpan seconds have passed, then destroys it. SetInfo fills the icon and a "+ count"
 * label, and Show activates the object.
 */
using UnityEngine;

public class HouseFruitAnimParam
{
    public int loc;
    public int plantId;
    public Vector3 screenPos;
    public int count;
}

public class HouseFruitAnim : MonoBehaviour
{
    public float timeSpan = 2.0f;
    public float speed = 40;

    float time;

    public UISprite spriteIcon;
    public UILabel labelNum;

    Vector3 worldPosStart;

    Vector3 localDelta;


    public void SetInfo(int num,string iconName)
    {
        spriteIcon.spriteName = iconName;
        labelNum.text = "+ " + num.ToString();
    }

    void Update()
    {
        time += Time.deltaTime;
        // Moves speed units per second up in local space; with the defaults 40 and 2.0 the popup
        // rises about 80 units before it is destroyed.
        transform.localPosition += new Vector3(0, Time.deltaTime * speed);
        if (time > timeSpan)
        {
            Destroy(gameObject);
        }
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

}
