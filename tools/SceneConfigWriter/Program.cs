// Writes each battlefield of tools/SceneConfigWriter/scenes.txt into the file SceneVO.LoadConfig
// reads, Resources/Config/<map id>.bytes: the game's SceneInfo (name, model, cameras, camera bounds,
// no decoration objects, an open path grid), serialized with BinaryFormatter as the game reads it.
// Usage: dotnet run --project tools/SceneConfigWriter [repository root]
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

static class Program
{
    static int Main(string[] args)
    {
        string root = args.Length > 0 ? args[0] : ".";
        string target = Path.Combine(root, "Resources/Config");
        Directory.CreateDirectory(target);
        foreach (string line in File.ReadAllLines(Path.Combine(root, "tools/SceneConfigWriter/scenes.txt")).Where(l => l.Trim().Length > 0 && !l.StartsWith("#")))
        {
            string[] f = line.Split('\t');
            SceneInfo info = new SceneInfo();
            info.name = f[1];
            info.model = f[2];
            info.mask = new byte[int.Parse(f[3]), int.Parse(f[4])];
            for (int x = 0; x < info.mask.GetLength(0); x++)
                for (int z = 0; z < info.mask.GetLength(1); z++)
                    info.mask[x, z] = 1;
            info.c_top = int.Parse(f[5]);
            info.c_buttom = int.Parse(f[6]);
            info.c_left = int.Parse(f[7]);
            info.c_right = int.Parse(f[8]);
            info.cameras = f.Skip(9).Select(n => new CameraInfo { name = n, tansform = new TransformInfo { rw = 1, sx = 1, sy = 1, sz = 1 } }).ToArray();
            info.objects = new ObjInfo[0];
            using (FileStream file = File.Create(Path.Combine(target, f[0] + ".bytes")))
            {
                new BinaryFormatter().Serialize(file, info);
            }
            Console.WriteLine("wrote " + f[0]);
        }
        return 0;
    }
}
