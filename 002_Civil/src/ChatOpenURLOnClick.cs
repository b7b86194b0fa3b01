/*
 * Handles taps on link text in a chat label, reading the link under NGUI's last hit point. Holding
 * a link that encodes an item or card shows its award tip and releasing hides it; clicking a link
 * opens player info.
 */
using UnityEngine;

public class ChatOpenURLOnClick : MonoBehaviour {

    UnityEngine.GameObject go;

	void OnPress(bool isPress)
	{
		if (isPress)
        {
			UILabel lb = this.GetComponent<UILabel>();
			if(lb != null)
			{
                go = lb.gameObject;
				string url = lb.GetUrlAtPosition(UICamera.lastHit.point);
				if (!string.IsNullOrEmpty(url))
				{
                    // Links have the form id_type, plus _star for cards: "1001_2" shows item 1001
                    // and "5_3_4" shows card 5 with star 4; links with fewer than two parts are
                    // ignored.
                    string[] m = url.Split('_');
                    if (m.Length >= 2)
                    {
                        int type = int.Parse(m[1]);
                        switch (type)
                        {
                            case 2:
                                {
                                    int itemid = int.Parse(m[0]);
                                    AwardVo awardVo = Util.Instance.PackageItemAward(itemid);

                                    Messenger.Broadcast<AwardVo>(AwardEvent.SHOW.ToString(), awardVo);
                                    break;
                                }
                            case 3:
                                {
                                    int cardId = int.Parse(m[0]);
                                    int star = int.Parse(m[2]);
                                    AwardVo awardVo = Util.Instance.PackageCardAward(cardId, (byte)star, "1");
                                    Messenger.Broadcast<AwardVo>(AwardEvent.SHOW.ToString(), awardVo);
                                    break;
                                }

                            default:
                                break;
                        }
                    }
				}
			}
		}
        else
        {
            // Sent on every release, whether or not a tip was shown.
            Messenger.Broadcast(AwardEvent.HIDE.ToString());
        }
	}

	void OnClick()
	{
		Debug.Log("Click URL!");
		UILabel lb = this.GetComponent<UILabel>();
		if(lb != null)
		{
            go = lb.gameObject;
			string url = lb.GetUrlAtPosition(UICamera.lastHit.point);
			if(!string.IsNullOrEmpty(url))
			{
                // Outside the world channel the whole link is a player id; in the world channel it
                // is id_type and only type 1 opens player info, so "42_1" opens player 42.
                if (GlobalData.Chatvo.CurrentChannelType != ChannelType.ChanenelWorld)
                {
                    long tmpLong = long.Parse(url);
                    Messenger.Broadcast<long>(ChatEvent.CHAT_OpenPlayerInfoSync.ToString(), tmpLong);
                }
                else
                {
                    string[] m = url.Split('_');
                    var type = int.Parse(m[1]);
                    switch (type)
                    {
                        case 1:
                            {
                                var tmpLong = long.Parse(m[0]);
                                Messenger.Broadcast<long>(ChatEvent.CHAT_OpenPlayerInfoSync.ToString(), tmpLong);
                                break;
                            }
                        default:
                            break;
                    }
                }
                
			}
		}
	}
}
