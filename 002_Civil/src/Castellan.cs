/*
 * Fills one row of the castellan praise log with a message and a clock time. The ListPraise
 * overload keeps the record in listPraise so the list panel can later copy it to another row. It
 * turns the record's time into local HH:mm:ss and chooses either a green diamond message or a red
 * tili message.
 */
using UnityEngine;
public class Castellan
{
    public Transform transform;
    public ListPraise listPraise;

    private UILabel lblContent;
    private UILabel lblTime;

    public Castellan(Transform trans)
    {
        transform = trans;

        lblContent = transform.Find("Label_Content").GetComponent<UILabel>();
        lblTime = transform.Find("Label_Time").GetComponent<UILabel>();
    }

    public void UpdateInfo(string content, string time)
    {
        lblContent.text = content;
        lblTime.text = time;
    }

    public void UpdateInfo(ListPraise praise)
    {
        listPraise = praise;

        System.DateTime dateStart = new System.DateTime(1970, 01, 01, 0, 0, 0, System.DateTimeKind.Utc);
        // time is read as Unix seconds and multiplied by 10,000,000 to get TimeSpan ticks; e.g.
        // 3600 gives 36,000,000,000 ticks, which is 01:00:00 UTC before conversion to local time.
        long lTime = listPraise.time * 10000000L;
        System.TimeSpan toNow = new System.TimeSpan(lTime);
        System.DateTime dt = dateStart.Add(toNow).ToLocalTime();
        string time = dt.ToString("HH:mm:ss");

        string content = string.Empty;
        // Only an isPraise of exactly 1 counts as praise; any other value takes the red branch.
        if (listPraise.isPraise == 1)
        {
            content = string.Format(LS.Str("file_cs_CityWarCastellan_1"), listPraise.playerName, listPraise.diamond);
            content = Util.Instance.GetStringColor(content, ColorType.Green);
        }
        else
        {
            content = string.Format(LS.Str("file_cs_CityWarCastellan_2"), listPraise.playerName, listPraise.tili);
            content = Util.Instance.GetStringColor(content, ColorType.Red);
        }

        UpdateInfo(content, time);
    }
}
