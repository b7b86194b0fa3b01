using System.Collections;
using System.IO;
using UnityEngine;
using Xunit;

// The big map and cities part (issue 9): cities, dungeons, routes, sweeps, explores, chests,
// revenue and the city war.
public class MapTests
{
    [Fact]
    public void CityIsPassedWithItsLastDungeonAndOpenOncePassed()
    {
        CitySystemGroupVo group = new CitySystemGroupVo();
        group.SetData(new City_groupData { id = 101 });
        CitySystemItemVo city = new CitySystemItemVo();
        city.SetData(new CityData { id = 2, group = 101 });
        CitySystemItemVo first = new CitySystemItemVo();
        first.SetData(new CityData { id = 1, group = 101 });
        city.BelongGroup = group;
        first.BelongGroup = group;
        CitySystemDungeonVo d2 = new CitySystemDungeonVo(), d1 = new CitySystemDungeonVo();
        d2.SetData(new City_dungeonData { id = 1002, city = 2, enemies = "3001,3002" });
        d1.SetData(new City_dungeonData { id = 1001, city = 2, enemies = "" });
        d2.BelongCity = city;
        d1.BelongCity = city;

        Assert.Same(first, group.FirstCity());
        Assert.Same(d1, city.GetFirstDugeon());
        Assert.Equal(new[] { "3001", "3002" }, d2.Enemies);
        Assert.Empty(d1.Enemies);
        Assert.False(first.IsPassed);
        Assert.False(city.IsOpen);

        d1.SetData(new listCityDungeon { id = 1001 });
        Assert.False(city.IsPassed);
        d2.SetData(new C3036_GC_UPDATE_CITY_DUN_STAR { cityDungeon = 1002 });
        Assert.True(city.IsPassed);
        Assert.True(city.IsOpen);
    }

    [Fact]
    public void CityTakesItsHolderFromTheServer()
    {
        CitySystemItemVo city = new CitySystemItemVo();
        city.SetData(new CityData { id = 3 });
        Assert.False(city.isHold);

        city.SetData(new listCity { id = 3, isAttack = 1, castellanId = 20002, castellanName = "Bera", cityIconId = 1002, protectEndTime = 1800000000, isPraise = 1 });
        Assert.True(city.isHold);
        Assert.True(city.IsAttack);
        Assert.True(city.CanPraise);
        Assert.Equal(1800000000000L, city.ProtectEndTime);

        city.SetData(new C3036_GC_UPDATE_CITY_INFO { id = 3, castellanId = 0, castellanName = null });
        Assert.False(city.isHold);
        Assert.Equal(string.Empty, city.CastellanName);
    }

    // The tables the map ships, as DeployDataLoader loads them.
    static void LoadTables(params string[] names)
    {
        // Launcher points the tables' texts at LS.Str, which gives an untranslated key back as is.
        if (LSTransfer.lsGet == null)
        {
            LSTransfer.lsGet = name => name;
        }
        foreach (string name in names)
        {
            DATA.LoadConfigData(name, Path.Combine(Application.streamingAssetsPath, "Config/data/" + name + ".dat"));
        }
    }

    [Fact]
    public void ExploreTellsEachCitysAwardsAndADialogueInOrder()
    {
        LoadTables("city_award", "city_dialogue");
        CityDiscoveryDataManager discovery = new CityDiscoveryDataManager();
        discovery.Initialize();

        Assert.Equal(new[] { 100021, 900102, 900101 }, discovery.GetAwardByCityId(1).Awards);
        Assert.Null(discovery.GetAwardByCityId(99));
        var chest = discovery.GetDialogueByDialogueType(1);
        Assert.Equal(new[] { "A locked chest lies in the cellar.", "The lock gives way. Inside:" }, chest.ConvertAll(d => d.Content));
        Assert.Contains("##", discovery.GetDialogueByDialogueType(0)[0].Content);
        Assert.Empty(discovery.GetDialogueByDialogueType(7));
    }
}
