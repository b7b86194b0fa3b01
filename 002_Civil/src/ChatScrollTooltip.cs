/*
 * Runs a one-line scrolling chat ticker. Messages are queued in a linked list. Whenever the
 * position tween is idle, the first message is taken off, shown in the label and scrolled left.
 * The tween's finish callback pulls the next message, and the window hides itself once the list is
 * empty. Initialize must run first, because it wires that callback.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ChatScrollTooltip : WindowControl {

	public UIPanel RootPanel;
	public UIPanel SubPanel;
	public UILabel scrollMsgLabel;
	public TweenPosition tweenPos;

	private Transform objGangWarChat;

	private static float scrollSpeed = 120f;
	// 像素/秒
	public float scrollWidth = 830; //includes background width
	protected readonly float gangWarScollWidth = 460;
	//公会战滚动聊天栏宽度比较小
	
	LinkedList<BroadcastVo> msgList = new LinkedList<BroadcastVo>();
	
	public override void Initialize()
	{
		RootPanel = Find("RootPanel") as UIPanel;
		SubPanel = Find("SubPanel") as UIPanel;

		scrollMsgLabel = Find("scrollMsgLabel") as UILabel;

		tweenPos = Find("tweenPos") as TweenPosition;

		objGangWarChat = transform.FindChild("SpriteJiao");

		tweenPos.AddOnFinished(OnScrollFinish);

	}
	
	/// <summary>
	/// 把消息放入队列
	/// </summary>
	/// <param name="msgStr">Message string.</param>
	public void PutMsgInQueue2ScrollShow(string msgStr, int priority = 0)
	{
		// 激活
		gameObject.SetActive(true);

		BroadcastVo vo = new BroadcastVo();
		vo.msg = msgStr;
		vo.priority = priority;
		
		msgList.AddLast(vo);
		// A nonzero priority re-sorts the whole list, while zero-priority messages are only
		// appended in arrival order.
		if (priority != 0)//表示需要排序,这里不考虑publish事件循序
		{
			msgList = GameUtils.SortLinkedList(msgList);
		}
		CheckIsScrollNext();
	}

	void CheckIsScrollNext()
	{
		// The tween's enabled flag serves as the busy flag, so a message added mid-scroll waits
		// until OnScrollFinish picks it up.
		if(tweenPos.enabled==false)//没有在滚动才执行
		{
			if(msgList.Count > 0)
			{
				string msgStr = msgList.First.Value.msg;
				msgList.RemoveFirst();
				ScrollMsg(msgStr);
			}
			else
			{
				// 隐藏
				gameObject.SetActive(false);
			}
		}
	}


	/// <summary>
	/// 滚动消息
	/// </summary>
	/// <param name="msgStr">消息str.</param>
	void ScrollMsg(string msgStr)
	{
		if(objGangWarChat != null) 
		{
			// In the gang war layout a message must contain '$'. The text before it is shown, and
			// a second part of "0" picks the horn icon while anything else picks the defence icon.
			string[] msgArray = msgStr.Split('$');

			scrollMsgLabel.text = msgArray[0];
			objGangWarChat.GetComponent<UISprite>().spriteName = msgArray[1] == "0" ? "icon_gonghuizhan-laba" : "icon_gonghuizhan-fangyu" ;
		}
		else
		{
			scrollMsgLabel.text = msgStr;
		}

		scrollMsgLabel.transform.localPosition = Vector3.zero;
		
		Vector3 endPos = tweenPos.from;
		
		float messageScrollWidth = (objGangWarChat == null) ? scrollWidth : gangWarScollWidth;
		// The travel distance is the visible width plus the label width plus 10 px. For example,
		// 830 + 200 + 10 = 1040 px, which at 120 px/s takes about 8.7 s. With the gang war width
		// of 460 it is 670 px, about 5.6 s.
		float endOffset = messageScrollWidth + scrollMsgLabel.width + 10;//10刚刚从可视范围消失
		endPos.x -= endOffset;
		tweenPos.to = endPos;
		
		
		tweenPos.duration = endOffset / scrollSpeed;
		tweenPos.ResetToBeginning();
		tweenPos.PlayForward();
	}
	
	/// <summary>
	/// 当滚动完成,播放下一条
	/// </summary>
	public void OnScrollFinish()
	{
		CheckIsScrollNext();
	}

}
