/*
 * Describes one big-map event and up to four options. BigMapEventVO.ParseXML reads the event's
 * texts, icons and all-reward diamond cost from the big_map_event table by EventModelID. It then
 * splits the options string into DealInfo slots. Each DealInfo resolves its consume, outputs and
 * reward through global managers or tables when asked, and caches the reward.
 */
using System;

namespace Civil.Data
{
	public class BmEventReward
	{
		public int ID;
		public int Count;
		public string Icon;
		public int QualityLevel;
	}
	public class DealInfo
	{
		public byte PositionID;
		public int ConsumeID;
		public string OutputID;
		public short RewardID;
		public BmEventReward Reward;
		
		public System.Collections.Generic.List<OutputDataBaseVO> GetOutputs()
		{
			return GlobalData.OutputDataMng.GetNewOutPut(OutputID).NewOwnLists;
		}
		
		public ConsumeStruct GetConsume()
		{
			return GlobalData.ConsumeDataMng.GetConsumeById(ConsumeID);
		}
		
		public BmEventReward GetReward()
		{
			// RewardID 0 means no reward. Otherwise the reward is built from the event_reward and
			// item records on the first call, and the cached object is returned after that.
			if(RewardID == 0)
				return null;
			if(Reward!=null)
			{
				return Reward;
			}
			Event_rewardData data = (Event_rewardData)DATA.GetItemInFileById("event_reward",RewardID);
			Reward = new BmEventReward();
			Reward.Count = data.val;
			Reward.ID = data.itemId;
			ItemData itemdata = (ItemData)DATA.GetItemInFileById("item",Reward.ID);
			Reward.Icon = itemdata.icon.ToString();
			Reward.QualityLevel = itemdata.quality;
			
			return Reward;
		}
	}
	public class BigMapEventVO
	{
		public int GUID; //事件ID
		public short EventModelID; //事件在xml里的ID
		
		public byte EventType;
		public int PositionID; //我方的位置ID
		
		public int AllGetConsume; //获得全部奖励的消耗钻石
		
		public DealInfo[] DeasInfos;
		public string Title;
		public string MainContent;
		public string MainIcon;
		public string Btn1Text;
		public string Content1;
		public string SubName1;
		public string SubIcon1;
		public string Btn2Text;
		public string Content2;
		public string SubName2;
		public string SubIcon2;
		
		public BigMapEventVO ()
		{
			// There are always four slots. ParseOptions fills either the first two or all four,
			// and unfilled slots stay null.
			DeasInfos = new DealInfo[4];
		}
		public void ParseXML ()
		{
			Big_map_eventData _XML = (Big_map_eventData)DATA.GetItemInFileById ("big_map_event", EventModelID);
			this.EventType = (byte)_XML.type;
			AllGetConsume = _XML.allConsume;
			Title = _XML.name;
			MainContent = _XML.content;
			MainIcon = _XML.icon.ToString();
			Btn1Text = _XML.btn1_text;
			Btn2Text = _XML.btn2_text;
			Content1 = _XML.second1_text;
			Content2 = _XML.second2_text;
			SubName1 = _XML.second1_name;
			SubName2 = _XML.second2_name;
			SubIcon1 = _XML.second1_icon.ToString();
			SubIcon2 = _XML.second2_icon.ToString();
			
			//ParseOptions
			ParseOptions (_XML.options);
		}

		void ParseOptions(string options)
		{
			// Example: "3_12_7,4_0_8" gives slots 0 and 1 with positions 3 and 4, consume ids 12
			// and 0, and output ids "7" and "8".
			string[] arr = options.Split(',');
			if(arr.Length == 2)
			{
				string[] arr1 = arr[0].Split('_');
				DeasInfos[0] = new DealInfo();
				DeasInfos[0].PositionID = byte.Parse(arr1[0]);
				// TryParse leaves ConsumeID at 0 when the middle part is not a number. byte.Parse,
				// or a missing third part, still throws.
				int.TryParse(arr1[1],out DeasInfos[0].ConsumeID);
				DeasInfos[0].OutputID = arr1[2];

				string[] arr2 = arr[1].Split('_');
				DeasInfos[1] = new DealInfo();
				DeasInfos[1].PositionID = byte.Parse(arr2[0]);
				int.TryParse(arr2[1],out DeasInfos[1].ConsumeID);
				DeasInfos[1].OutputID = arr2[2];
			}
			else if(arr.Length == 4)
			{
				// With four parts, each part is only a position id; ConsumeID and OutputID stay
				// unset.
				for (int i = 0; i < DeasInfos.Length; i++) {
					DeasInfos[i] = new DealInfo();
					DeasInfos[i].PositionID = byte.Parse(arr[i]);   
				}
			}
			else
			{
				// Any other count logs and broadcasts an error text, leaving every slot null.
				UnityEngine.Debug.Log("big_map_event.xml 数据错误");
				Messenger.Broadcast(GameEvent.ge_error_info_string.ToString (),LS.Str("file_cs_BigMapEventManager_0"));
			}
		}
	}
}
