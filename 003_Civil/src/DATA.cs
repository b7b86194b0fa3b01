/*
 * Static cache of config tables keyed by file name. LoadConfigData reads a .dat file through
 * ReadData and stores the result. GetItemInFileById then fetches one row by id from a table that
 * was loaded as a dictionary. Tables whose header says "list" are stored as a List<object>, and
 * only GetItemsByFilename can return them, as a whole.
 */
using System;
using System.Collections.Generic;
using System.Text;

[CustomLuaClassAttribute]
public class DATA
{
    private static Logger logger = SingletonMono<LoggerFactory>.Instance.GetLogger(typeof(DATA));
    public static Dictionary<string, object> data = new Dictionary<string, object>();

    public static object GetItemsByFilename(string filename){
        // The indexer throws KeyNotFoundException if the file was never loaded; check
        // IsConfigLoaded first.
        return data[filename];
    }

    public static bool IsConfigLoaded(string fileName)
    {
        if (data.ContainsKey(fileName))
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// 获取某个表中的某项数据
    /// </summary> 
    public static object GetItemInFileById(string filename,int id)
    {
        // For a list table the 'as' cast yields null.
        Dictionary<int, object> list = data[filename] as Dictionary<int, object>;
        object obj = null;
        // TryGetValue leaves obj null when the id is absent, and that null is returned.
        list.TryGetValue(id, out obj);
        return obj;
    }

    /// <summary>
    /// 加载文件
    /// </summary>
    /// <param name="filename">文件名</param>
    /// <returns>总是返回 true</returns>
    public static bool LoadConfigData(string filename, string fullPath = null)
    {
        string path = null;
        try
        {
            // Default path example: "hero" becomes ConfigPath + "/data/hero.dat".
            path = string.IsNullOrEmpty(fullPath) ? ResPath.ConfigPath + "/data/" + filename + ".dat" : fullPath;
            object obj = ReadData(filename, path);
            if (obj != null)
            {
                // A later load replaces the earlier table. A null result, from a file name with no
                // row type, keeps the old one.
                data[filename] = obj;
                logger.Debug("load config : " + path);
            }
        } 
        catch (System.Exception e)
        {
            // Errors are only logged and true is still returned, so IsConfigLoaded is the way to
            // tell whether a table arrived.
            logger.Error("load config error : " + path + "  " + e.Message);
        }
        return true;
    }

    private static object ReadData(string filename, string filePath)
    {
        // This first instance only checks that the factory knows the file name. Each row gets a
        // fresh instance in the loop.
        DataBase t = DataBaseFactory.CreateDataBase(filename);
        if (t == null)
        {
            return null;
        }
        byte[] datafile = Civil.FileUtility.GetBytes(filePath);

        List<object> content = new List<object>();
        Dictionary<int, object> attrList = new Dictionary<int, object>();
        ReadData read = new ReadData();
        read.SetBuffer(datafile);
        string itemType = read.ReadString();
        int fileType = read.ReadInt();
        bool isList = itemType.Equals("list");
        while (read.CanRead())
        {
            // Every record begins with its id, which is read even for list tables, where it is
            // dropped.
            int id = read.ReadInt();//读取id
            t = DataBaseFactory.CreateDataBase(filename);
            t.Read(read);
            if (isList)
            {
                content.Add(t);
            }
            else
            {
                // A duplicate id throws here. Through LoadConfigData that is logged and the table
                // is not stored.
                attrList.Add(id, t);
            }
        }

        if (isList)
        {
            return content;
        }
        else
        {
            return attrList;
        }
    }
}
