/*
 * Keeps the sound, music, broadcast and push switches, backed by PlayerPrefs strings "True" and
 * "False". Initialize seeds missing keys with "True" and loads all five values. SetSetting applies
 * a server comma list to the first three and persists them, and CombineSetting builds the same
 * format back. ControlMusicSound then switches AudioPlayer to match.
 */
using UnityEngine;

/// <summary>
/// 游戏设置 数据类
/// </summary>
public class SettingVO : IDispose
{
	/// <summary>
	/// Held in memory only; it is never written to PlayerPrefs.
	/// </summary>
	private byte getCardMaterial;

	/// <summary>
	///是否 开启音效
	/// </summary>
	private bool isOpenSound;

	/// <summary>
	///是否 开启音乐
	/// </summary>
	private bool isOpenMusic;

	/// <summary>
	/// 是否开启聊天频道 广播
	/// </summary>
	private bool isOpenBroadcast;

	/// <summary>
	///是否开启白天的推送消息
	/// </summary>
	private bool isOpenPushDay;

	/// <summary>
	///是否开启晚上的推送
	/// </summary>
	private bool isOpenPushNight;

	#region Getter Setter

	public byte GetCardMatarial
	{
		get { return this.getCardMaterial; }

		set { this.getCardMaterial = value; }
	}

	/// <summary>
	/// The sound, music and broadcast setters change memory only; those values reach PlayerPrefs
	/// through SetSetting.
	/// </summary>
	public bool IsOpenSound
	{
		get { return this.isOpenSound; }

		set
		{
			this.isOpenSound = value;
		}
	}

	public bool IsOpenMusic
	{
		get { return this.isOpenMusic; }

		set
		{
			this.isOpenMusic = value;
		}
	}

	public bool IsOpenBroadcast
	{
		get { return this.isOpenBroadcast; }

		set
		{
			this.isOpenBroadcast = value;
		}
	}

	/// <summary>
	///是否开启白天的推送消息
	/// </summary>
	public bool IsOpenPushDay
	{
		get { return isOpenPushDay; }
		set
		{
			isOpenPushDay = value;
			// Every assignment, even of the same value, is saved to PlayerPrefs at once.
			PlayerPrefs.SetString("PushDay", isOpenPushDay.ToString());

		}
	}

	/// <summary>
	///是否开启晚上的推送
	/// </summary>
	public bool IsOpenPushNight
	{
		get { return isOpenPushNight; }
		set
		{
			isOpenPushNight = value;
			PlayerPrefs.SetString("PushNight", isOpenPushNight.ToString());

		}
	}

	#endregion

	public override void Initialize()
	{
		InitData();
	}

	/// <summary>
	/// 初始化设置，初次设定默认开启各种功能
	/// </summary>
	public void InitData()
	{
		if (!PlayerPrefs.HasKey("Sound"))
			PlayerPrefs.SetString("Sound", "True");
		if (!PlayerPrefs.HasKey("Music"))
			PlayerPrefs.SetString("Music", "True");
		if (!PlayerPrefs.HasKey("Broadcast"))
			PlayerPrefs.SetString("Broadcast", "True");

		if (!PlayerPrefs.HasKey("PushDay"))
			PlayerPrefs.SetString("PushDay", "True");
		if (!PlayerPrefs.HasKey("PushNight"))
			PlayerPrefs.SetString("PushNight", "True");

		// bool.Parse throws unless the stored text is "True" or "False", ignoring case.
		isOpenSound = bool.Parse(PlayerPrefs.GetString("Sound"));
		isOpenMusic = bool.Parse(PlayerPrefs.GetString("Music"));
		isOpenBroadcast = bool.Parse(PlayerPrefs.GetString("Broadcast"));

		// Going through the properties rewrites the just-read values to PlayerPrefs.
		IsOpenPushDay = bool.Parse(PlayerPrefs.GetString("PushDay"));
		IsOpenPushNight = bool.Parse(PlayerPrefs.GetString("PushNight"));

	}

	/// <summary>
	/// 设置声音设置
	/// </summary>
	/// <param name="data"></param>
	public void SetSetting(C2026_GC_SETTING data)
	{
		string setting = data.setting;
		if (string.IsNullOrEmpty(setting))
		{
			isOpenSound = true;
			isOpenMusic = true;
			isOpenBroadcast = true;
		}
		else
		{
			// Expects at least three comma-separated booleans, e.g. "True,False,True"; fewer parts
			// raise an index exception and non-boolean text a format exception.
			string[] array = setting.Split(',');
			isOpenSound = bool.Parse(array[0]);
			isOpenMusic = bool.Parse(array[1]);
			isOpenBroadcast = bool.Parse(array[2]);
		}
		PlayerPrefs.SetString("Sound", isOpenSound.ToString());
		PlayerPrefs.SetString("Music", isOpenMusic.ToString());
		PlayerPrefs.SetString("Broadcast", isOpenBroadcast.ToString());

		ControlMusicSound();
	}

	/// <summary>
	/// 组合声音设置
	/// </summary>
	public string CombineSetting()
	{
		// Produces the format SetSetting parses, e.g. "True,False,True" with music off.
		return isOpenSound + "," + isOpenMusic + "," + isOpenBroadcast;
	}

	/// <summary>
	/// 切换了场景，子场景中的需要重新播放背景音乐
	/// </summary>
	public void ControlMusicSound()
	{
		if (IsOpenMusic)
		{
			AudioPlayer.instance.OpenBackgroundMusic();
			// The current city's table row chooses the track; if no row is found, music is opened
			// but no track is started here.
			object item = DATA.GetItemInFileById("city", GlobalData.CitySystemVo.CurrentCity);
			if (null != item)
			{
				CityData data =
					(CityData)item;
				AudioPlayer.instance.PlayBackgroundMusic(data.city_background_audio.ToString());
			}

		}
		else
			AudioPlayer.instance.CloseBackgroundMusic();
		if (IsOpenSound)
			AudioPlayer.instance.OpenSound();
		else
			AudioPlayer.instance.CloseSound();
	}

	public override void Dispose(bool gc = false)
	{
	}
}
