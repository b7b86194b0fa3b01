// Stand-in for UnityEngine.LayerMask (Unity engine, see README): a bit mask of layers. Layer names
// are a fixed table: Unity's built-in layers and the game's own (LayerMaskType in Const.cs).
using System;

namespace UnityEngine
{
    public struct LayerMask
    {
        static readonly string[] s_Names = new string[32];

        static LayerMask()
        {
            s_Names[0] = "Default"; s_Names[1] = "TransparentFX"; s_Names[2] = "Ignore Raycast"; s_Names[4] = "Water";
            s_Names[5] = "UI"; s_Names[8] = "NGUI"; s_Names[9] = "Map"; s_Names[10] = "Troop"; s_Names[11] = "ColliderLayer";
            s_Names[12] = "Cristal"; s_Names[13] = "Model"; s_Names[14] = "FogOfWarPlane"; s_Names[15] = "FogOfWarMask";
            s_Names[16] = "NGUIBigMap"; s_Names[17] = "Loading"; s_Names[20] = "Guide"; s_Names[21] = "Log";
            s_Names[22] = "Effect"; s_Names[23] = "BattleFront";
        }

        int m_Mask;

        public int value { get { return m_Mask; } set { m_Mask = value; } }

        public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
        public static implicit operator LayerMask(int intVal) { LayerMask m; m.m_Mask = intVal; return m; }

        public static string LayerToName(int layer) { return layer >= 0 && layer < 32 ? s_Names[layer] ?? "" : ""; }

        public static int NameToLayer(string layerName) { return string.IsNullOrEmpty(layerName) ? -1 : Array.IndexOf(s_Names, layerName); }

        public static int GetMask(params string[] layerNames)
        {
            int mask = 0;
            foreach (string n in layerNames)
            {
                int layer = NameToLayer(n);
                if (layer >= 0) mask |= 1 << layer;
            }
            return mask;
        }
    }
}
