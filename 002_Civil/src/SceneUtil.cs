using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 场景工具: finds the battle's units (Avatar is the scene's live list of them) and the grid
/// cells around them.
/// </summary>
[CustomLuaClass]
public class SceneUtil
{
    public static List<Puppet> Avatar;

    /// <summary>
    /// The unit with the id, alive or dead, or null.
    /// </summary>
    public static Puppet GetPlayer(int id)
    {
        if (Avatar == null)
            return null;
        for (int i = 0; i < Avatar.Count; i++)
        {
            if (Avatar[i].Id == id)
                return Avatar[i];
        }
        return null;
    }

    /// <summary>
    /// The unit with the id while it lives, or null.
    /// </summary>
    public static Puppet GetLivePuppet(int id)
    {
        Puppet puppet = GetPlayer(id);
        return puppet != null && puppet.IsLive ? puppet : null;
    }

    /// <summary>
    /// The unit whose model holds the object.
    /// </summary>
    public static Puppet FindPlayerByViewer(GameObject go)
    {
        if (Avatar == null || go == null)
            return null;
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            for (int i = 0; i < Avatar.Count; i++)
            {
                if (Avatar[i].Viewer == t.gameObject)
                    return Avatar[i];
            }
        }
        return null;
    }

    public static bool IsEnemy(EntityVO a, EntityVO b)
    {
        return a.CampId != b.CampId;
    }

    /// <summary>
    /// Where the middle of the battle camera's view meets the ground.
    /// </summary>
    public static Vector3 GetCurrViewMiddlePos()
    {
        Camera camera = SceneManager.Instance != null ? SceneManager.Instance.SceneCamera : null;
        if (camera == null)
            return Vector3.zero;
        Ray ray = camera.ViewportPointToRay(new Vector3(0.5f, 0.5f, 0));
        if (Mathf.Abs(ray.direction.y) < 0.0001f)
            return new Vector3(ray.origin.x, 0, ray.origin.z);
        float k = -ray.origin.y / ray.direction.y;
        return ray.origin + ray.direction * k;
    }

    /// <summary>
    /// The path grid's cell under the unit.
    /// </summary>
    public static Node GetPlayerGridXY(Puppet puppet)
    {
        if (PathFinder2D.Instance == null)
            return null;
        return PathFinder2D.Instance.GetNodeByXY(puppet.Position.z, puppet.Position.x);
    }

    /// <summary>
    /// The cells of the ring the given number of cells out from the unit's cell.
    /// </summary>
    public static BetterList<Vector2> GetFenceBlocks(Puppet puppet, int distance)
    {
        BetterList<Vector2> cells = new BetterList<Vector2>();
        Node node = GetPlayerGridXY(puppet);
        if (node == null || distance < 1)
            return cells;
        for (int x = node.x - distance; x <= node.x + distance; x++)
        {
            for (int y = node.y - distance; y <= node.y + distance; y++)
            {
                if (Mathf.Abs(x - node.x) == distance || Mathf.Abs(y - node.y) == distance)
                    cells.Add(new Vector2(x, y));
            }
        }
        return cells;
    }

    /// <summary>
    /// The cells the units stand on, each widened by the given number of cells.
    /// </summary>
    public static BetterList<Vector2> GetGroupSolidBlocks(BetterList<Puppet> puppets, int expand)
    {
        BetterList<Vector2> cells = new BetterList<Vector2>();
        for (int i = 0; i < puppets.size; i++)
        {
            Node node = GetPlayerGridXY(puppets[i]);
            if (node == null)
                continue;
            for (int x = node.x - expand; x <= node.x + expand; x++)
            {
                for (int y = node.y - expand; y <= node.y + expand; y++)
                {
                    Vector2 cell = new Vector2(x, y);
                    if (!cells.Contains(cell))
                        cells.Add(cell);
                }
            }
        }
        return cells;
    }
}
