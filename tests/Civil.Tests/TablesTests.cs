using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The tables part: files in the format DATA reads, loaded as DeployDataLoader loads them.
public class TablesTests
{
    // A table file as DATA reads it: header, then each row's id and the row's own Write.
    static string WriteTable(string itemType, params (int id, DataBase row)[] rows)
    {
        WriteData wd = new WriteData();
        wd.Write(itemType);
        wd.Write(0);
        foreach (var r in rows)
        {
            wd.Write(r.id);
            r.row.Write(wd);
        }
        string path = Path.Combine(Path.GetTempPath(), "civil-table-" + Path.GetRandomFileName() + ".dat");
        File.WriteAllBytes(path, wd.GetData());
        return path;
    }

    static Gang_jobData Job(int id, string name) { return new Gang_jobData { id = id, __name = name }; }

    [Fact]
    public void KeyedTableShippedWithTheGameLoadsByItsId()
    {
        string path = Path.Combine(Application.streamingAssetsPath, "Config/data/audio.dat");

        Assert.True(DATA.LoadConfigData("audio", path));

        var rows = (Dictionary<int, object>)DATA.GetItemsByFilename("audio");
        Assert.True(rows.Count >= 2);
        AudioData login = (AudioData)DATA.GetItemInFileById("audio", 21011);
        Assert.Equal(1, login.isBackground);
        Assert.Equal(21011, login.id);
        Assert.Null(DATA.GetItemInFileById("audio", 1));
    }

    [Fact]
    public void ListTableKeepsItsRowsInFileOrder()
    {
        string path = WriteTable("list", (5, Job(5, "job_b")), (2, Job(2, "job_a")), (5, Job(9, "job_c")));

        DATA.LoadConfigData("gang_job", path);

        var rows = (List<object>)DATA.GetItemsByFilename("gang_job");
        Assert.Equal(new[] { "job_b", "job_a", "job_c" }, rows.ConvertAll(r => ((Gang_jobData)r).__name));
    }

    [Fact]
    public void LoaderErrorPaths()
    {
        // A duplicate id drops the whole file and keeps what was loaded before.
        DATA.LoadConfigData("gang_level", WriteTable("map", (1, new Gang_levelData { id = 1, exp = 3 })));
        DATA.LoadConfigData("gang_level", WriteTable("map", (1, new Gang_levelData { id = 1, exp = 4 }), (1, new Gang_levelData { id = 1, exp = 5 })));
        Assert.Equal(3, ((Gang_levelData)DATA.GetItemInFileById("gang_level", 1)).exp);

        // A table name the factory doesn't know is skipped.
        Assert.True(DATA.LoadConfigData("no_such_table", WriteTable("map", (1, Job(1, "x")))));
        Assert.False(DATA.IsConfigLoaded("no_such_table"));

        // A file that isn't there is logged, not thrown.
        Assert.True(DATA.LoadConfigData("push_message", Path.Combine(Path.GetTempPath(), "civil-missing.dat")));
        Assert.False(DATA.IsConfigLoaded("push_message"));
    }
}
