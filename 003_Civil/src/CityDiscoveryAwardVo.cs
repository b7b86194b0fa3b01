/*
 * Reads a city_award row into a city id and a list of award ids parsed from its comma-separated
 * string; "3,7" gives [3, 7].
 */
using System.Collections.Generic;

public class CityDiscoveryAwardVo
{
    private int cityId;
    private List<int> list_award;
    public CityDiscoveryAwardVo()
    {
        this.list_award = new List<int>();
    }

    public int CityId
    {
        get { return this.cityId; }
    }

    public List<int> Awards
    {
        get { return this.list_award; }
    }

    public void ParseXML(City_awardData data)
    {
        this.cityId = data.cityid;
        string[] arr = data.awards.Split(',');
        for (int i = 0, imax = arr.Length; i < imax; i++)
        {
            // An empty item throws in int.Parse, and repeated ParseXML calls append rather than
            // replace.
            this.list_award.Add(int.Parse(arr[i]));
        }
    }

}
