/*
 * Controls a window with a title, a back button and a grid. ShowItem activates the window and lays
 * out the grid, and the back button deactivates it. The nested StrategosInfluenceItem wraps one
 * row transform and caches its icon and four labels by child name.
 */
using Civil.Const;
using UnityEngine;

public class TroopOnStrategos : MonoBehaviour {
  private UILabel label_Title;
  private UISprite Button_Back;
  private UIGrid Item_Grid;

  private void Awake() {
    this.label_Title = base.transform.Find("CommonWindow3/tex/Label_Title").GetComponent<UILabel>();
    this.Button_Back = base.transform.Find("CommonWindow3/Button_Back").GetComponent<UISprite>();
    this.Item_Grid = base.transform.Find("Panel_Strategos/Grid_Strategos").GetComponent<UIGrid>();
    UIEventListener.Get(this.Button_Back.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClickButtonClose);
    }

    public void ShowItem() {
        // Activation comes before Reposition, so the grid lays out its children while the window
        // is shown.
        NGUITools.SetActive(gameObject, true);
        Item_Grid.Reposition();
    }

    private void OnClickButtonClose(GameObject go) {
    NGUITools.SetActive(gameObject, false);
    }

    
    public class StrategosInfluenceItem
    {
        public Transform myTransform;
        private UISprite Sprite_gernal_Icon;
        private UILabel Label_ATK_Tips;
        private UILabel Label_ADE_Tips;
        private UILabel Label_ATK_Value;
        private UILabel Label_ADE_Value;

        /// <summary>
        /// The given transform must have the children general_Icon, Label_ATK_Tips, Label_ADE_Tips,
        /// Label_ATK_Value and Label_ADE_Value, each carrying the component fetched here.
        /// </summary>
        public StrategosInfluenceItem(Transform trans)
        {
            myTransform = trans;
            Sprite_gernal_Icon = myTransform.Find("general_Icon").GetComponent<UISprite>();
            Label_ATK_Tips = myTransform.Find("Label_ATK_Tips").GetComponent<UILabel>();
            Label_ADE_Tips = myTransform.Find("Label_ADE_Tips").GetComponent<UILabel>();
            Label_ATK_Value = myTransform.Find("Label_ATK_Value").GetComponent<UILabel>();
            Label_ADE_Value = myTransform.Find("Label_ADE_Value").GetComponent<UILabel>();
        }

        internal void UpdateDataShow()
        {
        }
    }

}
