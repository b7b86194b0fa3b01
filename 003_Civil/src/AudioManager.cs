/*
 * Static helpers that pass an audio id to the AudioPlayer instance to play it or stop it.
 */
using System;

/// <summary>
/// 音效开关控制,只能加载风格.
/// </summary>
public class AudioManager
{
    public static void Stop(string audioid)
    {
        AudioPlayer.instance.StopNormalAudio(audioid);
    }
	public static void Play(String audioid)
	{
        AudioPlayer.instance.PlayAudio(audioid);
	}
}
