/*
 * Playback modes for choosing among audio sub-items, and whether a sub-item is a clip or an item.
 */
using UnityEngine;
using System;


// 每种不同的播放方式
public enum AudioPickSubItemMode
{
	Disabled = 0,								// 不使用音频
	Random = 1,									// 随机播放
	RandomNotSameTwice = 2,
	Sequence = 3,
	SequenceWithRandomStart = 4,
	AllSimultaneously = 5,						// 全部播放
	TwoSimultaneously,
	StartLoopSequenceWithFirst
}

public enum AudioSubItemType
{
	Clip,
	Item
}
