/*
 * Turns a server status code into tip text from the "errorCode" table, which is loaded on first
 * use. Codes 7, 11 and 12, when present in the table, open a resource tip or a two-button dialog
 * instead and return an empty string. Codes missing from the table yield a fallback text.
 */
using System.Collections.Generic;
using System;

[CustomLuaClass]
public class ErrorInfo 
{
	public static Dictionary<int, System.Object> ErrorList;
	
	public static string GetInfo(short errorCoder)
	{
		// The table is loaded once and then shared by every later call.
		if(ErrorList == null)
		{
			ErrorList = (Dictionary<int, System.Object>)DATA.GetItemsByFilename("errorCode");
		}
		
		if(ErrorList.ContainsKey(errorCoder))
		{
			// These special cases are reached only for codes that exist in the table.
			switch(errorCoder)
			{
				case 7:
					Messenger.Broadcast(ResourceTipEvent.ON_SHOW_RESOURCE_TIP.ToString());
					return string.Empty;
				case 11:
					ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("file_cs_ErrorInfo_0"), () =>
					{
						if (!GameCommonValue.OpenRecharge)
						{
							ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
						}
						else
						{
							WindowStack.Instance.OpenWindow(WindowResId.ShopPanel);
						}
					}, LS.Str("queren_15"));
					return string.Empty;
				case 12:
					ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("file_cs_ErrorInfo_1"), () =>
					{
						WindowStack.Instance.OpenWindow(WindowResId.GoldenTouchPanel);
					}, LS.Str("queren_16"));
					return string.Empty;
			}
			return ((ErrorCodeData)ErrorList[errorCoder]).tip;
		}
		
		// For example, code 99 with no table entry returns "unknown status 99".
		return "unknown status " + errorCoder; 
	}
}
