/*
 * Callback delegate shapes taking no argument, one typed argument, or two or three object
 * arguments.
 */
using UnityEngine;

public delegate void Callback();
public delegate void Callback1(object arg1, object arg2, object arg3);
public delegate void Callback2(object arg1, object arg2);
public delegate void Callback<T>(T arg1);
