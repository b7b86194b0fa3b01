/*
 * Loads the "player_icon" table into a dictionary of PlayerIconVO keyed by row id. Initialize
 * creates the dictionary and reads the table only on its first call, and Dispose does nothing.
 */
using System.Collections.Generic;

/// <summary>
/// 用来管理头像
/// </summary>
public class PlayerInformationDataManager : IDispose
{
    public PlayerInformationDataManager()
    { }

    private Dictionary<int, PlayerIconVO> icons;

    public override void Initialize()
    {
        if (icons == null)
        {
            icons = new Dictionary<int, PlayerIconVO>();
            // Later calls find icons already set and skip the reload.
            InitData();
        }
    }

    private void InitData()
    {
        Dictionary<int, object> dic = (Dictionary<int, object>)DATA.GetItemsByFilename("player_icon");
        foreach (KeyValuePair<int, object> entry in dic)
        {
            Player_iconData xml = (Player_iconData)entry.Value;
            PlayerIconVO vo = new PlayerIconVO();
            vo.ParseXML(xml);
            // Add throws ArgumentException if two rows share an id.
            icons.Add(vo.Id, vo);
        }
    }

    public override void Dispose(bool gc = false)
    { }
}
