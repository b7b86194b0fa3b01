/*
 * Serializable pair of a widget and its data index, initially -1.
 */
using System;
using UnityEngine;

[Serializable]
public class Syvenex_LoopItemObject
{
  public UIWidget widget;
  public int dataIndex = -1;
}
