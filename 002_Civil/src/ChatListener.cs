/*
 * Moves chat between the normal UI layer and its own Chat_UI layer as windows open and close:
 * while any of the four listed panels is in the window stack, chat stays on Chat_UI.
 * currentChatLayerDefine records the current layer, so each swap happens once per change.
 */
using System.Collections.Generic;
public class ChatListener : WindowListener
{
	public static List<WindowRes> swapLayerList = new List<WindowRes>();
	public void Initialize()
	{
		swapLayerList.Add(WindowResId.GangPanel);
		swapLayerList.Add(WindowResId.RankPanel);
		swapLayerList.Add(WindowResId.QualifyingPanel);
		swapLayerList.Add(WindowResId.FriendPanel);
	}
	
	public void Execute(WindowEvent evt, WindowBase window)
	{
		if (evt == WindowEvent.weOpen)
		{
			if (GlobalData.Chatvo.currentChatLayerDefine == WindowLayerDefinition.Chat_UI)
			{
				return;
			}
			//切换到聊天层显示
			if (IsExitInDic())
			{
				LayerHolder.SwapLayer(WindowLayerDefinition.UI, WindowLayerDefinition.Chat_UI);
				GlobalData.Chatvo.currentChatLayerDefine = WindowLayerDefinition.Chat_UI;
			}
		}
		else if (evt == WindowEvent.weClose)
		{
			if (GlobalData.Chatvo.currentChatLayerDefine == WindowLayerDefinition.UI)
			{
				return;
			}
			// On close, chat swaps back only when none of the listed panels is left in the stack.
			if (!IsExitInDic())
			{
				LayerHolder.SwapLayer(WindowLayerDefinition.Chat_UI, WindowLayerDefinition.UI);
				GlobalData.Chatvo.currentChatLayerDefine = WindowLayerDefinition.UI;
			}
		}
	}
	
	private bool IsExitInDic()
	{
		Dictionary<WindowRes,WindowBase> dic = WindowStack.Instance.GetBaseDict();
		if (dic == null)
		{
			return false;
		}
		foreach(KeyValuePair<WindowRes, WindowBase> kv in dic)
		{
			for(int i=0;i<swapLayerList.Count;i++)
			{
				if(kv.Key == swapLayerList[i])
				{
					return true;
				}
			}
		}
		return false;
	}
}
