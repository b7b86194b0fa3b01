/*
 * Shows queued text one message at a time as a horizontal scroll. PutMsgInQueue2ScrollShow
 * activates the object and appends to msgList. CheckIsScrollNext starts the next message only
 * while tweenPos is idle, and hides the object once the queue is empty. OnScrollFinish re-runs
 * that check when a scroll ends.
 */
using System.Collections.Generic;
using UnityEngine;

public class ChatScrollController : MonoBehaviour
{
  public UIPanel RootPanel;
  public UIPanel SubPanel;

  public UILabel scrollMsgLabel;
  public TweenPosition tweenPos;
  public float scrollWidth;

  private LinkedList<string> msgList = new LinkedList<string>();
  private static float scrollSpeed = 120;

  void Update()
  {
    // Redepths this object whenever SubPanel no longer holds the last used depth.
    if (SubPanel.depth + 1 != UIPanel.nextUnusedDepth)
    {
      GameUtils.AdjustDepth(gameObject, UIPanel.nextUnusedDepth);
    }
  }

  public void PutMsgInQueue2ScrollShow(string msgStr)
  {
    gameObject.SetActive(true);

    msgList.AddLast(msgStr);
    CheckIsScrollNext();
  }
  private void CheckIsScrollNext()
  {
    if (tweenPos.enabled)
    {
      return;
    }
    if (msgList.Count > 0)
    {
      var str = msgList.First.Value;
      msgList.RemoveFirst();
      ScrollMsg(str);
    }
    else
    {
      gameObject.SetActive(false);
    }
  }

  void ScrollMsg(string msgStr)
  {
    scrollMsgLabel.text = msgStr;
    scrollMsgLabel.transform.localPosition = Vector3.zero;

    var pos = tweenPos.from;
    // For example, scrollWidth 600 and label width 290 give 900 units, taking 900 / 120 = 7.5
    // seconds.
    float totalWidth = scrollWidth + scrollMsgLabel.width + 10;//文本要消失，再多加10

    pos.x -= totalWidth;
    tweenPos.to = pos;
    tweenPos.duration = totalWidth / scrollSpeed;
    tweenPos.ResetToBeginning();
    tweenPos.PlayForward();
  }

  public void OnScrollFinish()
  {
    CheckIsScrollNext();
  }

  [ContextMenu("Execute")]
  public void Test()
  {
    ScrollMsg("1234567891011122222333444");
  }
}
