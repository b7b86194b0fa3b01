// Writes each table source StreamingAssets/Config/source/<name>.txt into the file DATA reads,
// StreamingAssets/Config/data/<name>.dat, with the game's own WriteData and the row's Write.
//
// Source format (tab-separated, '#' starts a comment line):
//   line 1: the item type ("list" keeps file order; anything else keys rows by id) and the file type
//   line 2: "key", then the names of the row's fields to set (the others stay empty)
//   then one row per line: the row's key, then the values
// Usage: dotnet run --project tools/TableWriter [repository root]
using System;
using System.IO;
using System.Linq;
using System.Reflection;

static class Program
{
    static int Main(string[] args)
    {
        string root = args.Length > 0 ? args[0] : ".";
        string source = Path.Combine(root, "StreamingAssets/Config/source");
        string target = Path.Combine(root, "StreamingAssets/Config/data");
        Directory.CreateDirectory(target);
        foreach (string file in Directory.GetFiles(source, "*.txt").OrderBy(f => f, StringComparer.Ordinal))
        {
            string name = Path.GetFileNameWithoutExtension(file);
            File.WriteAllBytes(Path.Combine(target, name + ".dat"), Write(name, File.ReadAllLines(file)));
            Console.WriteLine("wrote " + name);
        }
        return 0;
    }

    static byte[] Write(string name, string[] lines)
    {
        string[][] rows = lines.Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
            .Select(l => l.Split('\t')).ToArray();
        WriteData wd = new WriteData();
        wd.Write(rows[0][0]);
        wd.Write(int.Parse(rows[0][1]));
        string[] header = rows[1];
        foreach (string[] row in rows.Skip(2))
        {
            DataBase data = DataBaseFactory.CreateDataBase(name);
            if (data == null)
            {
                throw new InvalidDataException("no row class for table " + name);
            }
            for (int i = 1; i < header.Length; i++)
            {
                FieldInfo field = data.GetType().GetField(header[i]);
                string value = i < row.Length ? row[i] : "";
                field.SetValue(data, field.FieldType == typeof(int) ? (object)int.Parse(value) : value);
            }
            foreach (FieldInfo field in data.GetType().GetFields().Where(f => f.FieldType == typeof(string)))
            {
                if (field.GetValue(data) == null)
                {
                    field.SetValue(data, "");
                }
            }
            wd.Write(int.Parse(row[0]));
            data.Write(wd);
        }
        return wd.GetData();
    }
}
