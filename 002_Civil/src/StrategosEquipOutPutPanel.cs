/*
 * When "showEquipOutPutView" arrives with a slot type, lists every item_equip row of that type at
 * level 0, ordered by quality value from lowest up. Each row is a copy of a hidden template
 * showing the piece's icon, quality frame, name and bag count. A row's name holds its index into
 * pieces, and OnClickPiece parses it back to open OutputGotoPanel for that piece with a have/need
 * text.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Scripts.utils;
using UnityEngine;

/// <summary>
/// The base pieces (level 0 in item_equip) that fit one equipment slot ("showEquipOutPutView"
/// gives the slot), each with how many the bag holds; a click opens where that piece is found.
/// </summary>
public class StrategosEquipOutPutPanel : JallavanDialogBase
{
    private UILabel lblTitle;
    private GameObject btnClose;
    private UIGrid grid;
    private GameObject itemTemplate;
    /// <summary>
    /// The rows' data in grid order, replaced only by the next ShowView.
    /// </summary>
    private readonly List<Item_equipData> pieces = new List<Item_equipData>();

    protected override void Initialize()
    {
        base.Initialize();
        lblTitle = Find("Label_Title") as UILabel;
        btnClose = Find("Button_Close") as GameObject;
        grid = Find("Grid_OutPut") as UIGrid;
        itemTemplate = Find("OutPutItem") as GameObject;
        itemTemplate.SetActive(false);
        lblTitle.text = LS.Str("strategos_equip_output");
        UIEventListener.Get(btnClose).onClick = Close;
        Messenger.AddListener<byte>("showEquipOutPutView", ShowView);
    }

    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener<byte>("showEquipOutPutView", ShowView);
    }

    private void ShowView(byte type)
    {
        // Reads the whole item_equip table; Cast below throws if any value is not an
        // Item_equipData.
        Dictionary<int, object> table = (Dictionary<int, object>)DATA.GetItemsByFilename("item_equip");
        pieces.Clear();
        pieces.AddRange(table.Values.Cast<Item_equipData>().Where(d => d.type == type && d.level == 0).OrderBy(d => d.quality));
        GameObjectUtility.ClearChildGameObject(grid.gameObject, true);
        for (int i = 0; i < pieces.Count; i++)
        {
            Item_equipData piece = pieces[i];
            GameObject row = NGUITools.AddChild(grid.gameObject, itemTemplate);
            row.name = "OutPutItem" + i;
            row.SetActive(true);
            UISprite quality = row.transform.Find("Sprite_Quality").GetComponent<UISprite>();
            UISprite icon = row.transform.Find("Sprite_Icon").GetComponent<UISprite>();
            UILabel name = row.transform.Find("Label_Name").GetComponent<UILabel>();
            // The icon sprite is named after the piece id; no atlas is set here.
            icon.spriteName = piece.id.ToString();
            quality.spriteName = GameColorUtils.GetIconSpriteNameByQuality((byte)piece.quality);
            // The count is the bag's total for this model id, for example "name x2".
            name.text = LS.StrWithCharp(piece.name) + " x" + GlobalData.ItemDataMng.GetItemNumByModelId(piece.id);
            UIEventListener.Get(row).onClick = OnClickPiece;
        }
        grid.Reposition();
    }

    private void OnClickPiece(GameObject go)
    {
        Item_equipData piece = pieces[int.Parse(go.name.Substring("OutPutItem".Length))];
        OutputGotoPanel panel = WindowStack.Instance.OpenWindow(WindowResId.OutputGotoPanel, this, false) as OutputGotoPanel;
        // The needed amount is fixed at 1, so 3 in the bag reads 3/1 and none reads 0/1.
        panel.ShowPanel(piece.id, GlobalData.ItemDataMng.GetItemNumByModelId(piece.id) + "/" + 1);
    }
}
