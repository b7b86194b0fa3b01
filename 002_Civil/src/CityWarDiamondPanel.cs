/*
 * Lets the castellan raise the city's diamond pool in growing steps and submit it. The castellan
 * panel fills the input with the current pool, and its GC_CITY_ADD_DIAMOND handler reads the final
 * value back and closes this window.
 */
using UnityEngine;
public class CityWarDiamondPanel : JallavanDialogBase
{
    private int moneyNum;
    /// <summary>
    /// Counts add presses since the window was enabled; press n adds 10 * n.
    /// </summary>
    private int currentAddDiamondTime;
    private UIButton btnCommitDiamond;
    private UIInput inputDiamond;
    private UIButton btnDiamondAdd;
    private UILabel inputDiamondLabel;

    protected override void OnEnable()
    {
        base.OnEnable();
        moneyNum = 0;
        currentAddDiamondTime = 0;
    }

    protected override void Initialize()
    {
        base.Initialize();
        allowMaskClick = true;
        btnCommitDiamond = Find("Button_Commit") as UIButton;
        inputDiamond = Find("Input_Diamond") as UIInput;
        inputDiamondLabel = Find("Input_Diamond_Label") as UILabel;
        btnDiamondAdd = Find("Button_Add") as UIButton;
        (Find("Label_Tip1") as UILabel).text = LS.Str("city_war_czac");
        (Find("Label_Tip0") as UILabel).text = LS.Str("city_war_czac_info");
        (Find("Button_Commit_Label") as UILabel).text = LS.Str("button_qr");
        
        UIEventListener.Get(btnCommitDiamond.gameObject).onClick += OnClickCommitDiamond;
        UIEventListener.Get(btnDiamondAdd.gameObject).onClick += OnClickAdiamondBnt;
    }

    private void OnClickCommitDiamond(GameObject go)
    {
        // If add was never pressed, commit only closes the window.
        if (currentAddDiamondTime == 0)
        {
            Close();
            return;
        }
        int diamond = 0;
        bool b = int.TryParse(inputDiamond.value, out diamond);
        if (b)
        {
            // The request is sent only when the input parses as an integer, and the castellan
            // panel handles the reply.
            CitySystemDataModel.Instance.CG_CITY_ADD_DIAMOND(GlobalData.CitySystemVo.CurrentCity, diamond);
        }
        else
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_CityWarCastellan_3"));
        }
    }

    private void OnClickAdiamondBnt(GameObject go)
    {
        int inputNum = int.Parse(inputDiamond.value);
        // Each step grows by 10, so starting from 100 the presses give 110, 130 and 160. A press
        // is refused once moneyNum, the running sum of steps, reaches the player's diamonds or the
        // result would exceed 1000.
        int nextNum = inputNum + ((currentAddDiamondTime + 1) * 10);
        moneyNum = moneyNum + (nextNum - inputNum);
        if (moneyNum >= GlobalData.PlayerVo.diamond || nextNum > 1000)
        {
            return;
        }
        currentAddDiamondTime++;
        inputNum += 10 * currentAddDiamondTime;
       
        inputDiamond.value = inputNum.ToString();
    }

    protected override void Dispose()
    {
    }

    public void ShowDiamondLabel(string diamond)
    {
        inputDiamond.value = diamond;
    }

    public string GetInputDiamond()
    {
        return inputDiamond.value;
    }
}
