/// <summary>
/// 区域宝箱vo: a treasure chest of an area of the map (city_chest table). isReceive: 0 locked,
/// 1 ready to open, 100 opened.
/// </summary>
public class CitySystemChestVo
{
    public const byte Received = 100;

    public int Id;
    public City_chestData BaseData;
    public byte isReceive;

    public void SetData(City_chestData data)
    {
        BaseData = data;
        Id = data.id;
    }

    public void SetData(cityChestList data)
    {
        isReceive = data.isReceive;
    }
}
