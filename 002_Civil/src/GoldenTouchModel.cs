/*
 * Relays golden-touch messages between the server and the client. CG_GOLDENTOUCH_MAIN and
 * CG_GOLDENTOUCH_USE send requests, and the handlers that Init registers handle the replies. On
 * success, a handler stores the reply in GlobalData.GoldenTouchMng before it broadcasts the
 * matching GoldenTouchEvent, so listeners read the updated data.
 */
using Civil.Data.Mission;

public class GoldenTouchModel {
	private GoldenTouchModel() {
	}

	public static readonly GoldenTouchModel Instance = new GoldenTouchModel();

	public void Init()
	{
		NetService.Add(20346571, GC_GOLDENTOUCH_MAIN);
		NetService.Add(20346573, GC_GOLDENTOUCH_USE);
	}

	private void GC_GOLDENTOUCH_MAIN(object obj)
	{
		C2034_GC_GOLDENTOUCH_MAIN vo = obj as C2034_GC_GOLDENTOUCH_MAIN;
		short status = vo.status;
		if (status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(status));
			return;
		}
		GlobalData.GoldenTouchMng.OnGoldenTouchMain(vo);
		Messenger.Broadcast(GoldenTouchEvent.GOLDENTOUCH_MAIN.ToString());
	}

	private void GC_GOLDENTOUCH_USE(object obj)
	{
		C2034_GC_GOLDENTOUCH_USE vo = obj as C2034_GC_GOLDENTOUCH_USE;
		short status = vo.status;
		if (status != ErrorCode.kSuccess)
		{
			// A failed use is not shown here. The status goes out with GOLDENTOUCH_ERRORCODE for a
			// listener to present, unlike a failed main-info reply, which shows a tooltip
			// directly.
			Messenger.Broadcast(GoldenTouchEvent.GOLDENTOUCH_ERRORCODE.ToString(), status);
			return;
		}
		GlobalData.GoldenTouchMng.OnGoldenTouchUse(vo);
		Messenger.Broadcast(GoldenTouchEvent.GOLDENTOUCH_USE.ToString());
	}

	public void CG_GOLDENTOUCH_USE(byte useType)
	{
		C2034_CG_GOLDENTOUCH_USE_6572 vo = new C2034_CG_GOLDENTOUCH_USE_6572();
		vo.type = useType;
		NetService.Send(vo);
	}
	public void CG_GOLDENTOUCH_MAIN()
	{
		C2034_CG_GOLDENTOUCH_MAIN_6570 vo = new C2034_CG_GOLDENTOUCH_MAIN_6570();
		NetService.Send(vo);
	}
}
