/*
 * Serializable data for a scene: a SceneInfo names a model and holds camera and object entries,
 * each with a TransformInfo, plus camera edge values and a byte grid mask. TransformInfo keeps
 * position, rotation and scale as separate floats.
 */
using System;
using UnityEngine;

/// <summary>
/// 地图xml数据
/// </summary>
[System.Serializable]
public class CameraInfo
{
    public string name;
    public TransformInfo tansform;
}

[System.Serializable]
public class ObjInfo
{
    public string name;
    public TransformInfo tansform;
}



[System.Serializable]
public class SceneInfo
{
    public string name;
    public string model;
    public CameraInfo[] cameras;
    public bool cameraMoveEnabled;
    public int c_top;
    public int c_buttom;
    public int c_left;
    public int c_right;
    public ObjInfo[] objects;
    public byte[,] mask;

}


[System.Serializable]
public class TransformInfo
{
    public float px;
    public float py;
    public float pz;
    public float rx;
    public float ry;
    public float rz;
    /// <summary>
    /// The rotation has four components (x, y, z, w), as a quaternion does, rather than three Euler
    /// angles.
    /// </summary>
    public float rw;
    public float sx;
    public float sy;
    public float sz;
}
