/*
 * Holds one controlled unit's setup for a scene. SetData copies it from a control-init entry,
 * taking cameraIndex from vidiconId.
 */
namespace Civil.Data.Scene
{
		public class ControlVO
		{
				public int controlId;//控制Id
				public byte campId;
				public byte controlType;//类型
				public long playerId;//玩家id
				public string playerName;// 玩家名字
				public int aiId;//AIid
				public int generalId;//武将Id
				public int cameraIndex = 0;

				public void SetData (listControlInit vo)
				{
						controlId = vo.controlId;
						campId = vo.campId;
						controlType = vo.controlType;
						playerId = vo.playerId;
						playerName = vo.playerName;
						aiId = vo.aiId;
						generalId = vo.generalId;
						cameraIndex = vo.vidiconId;
				}
		}
}
