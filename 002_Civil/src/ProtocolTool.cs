/*
 * Generates protocol code from XML. It walks every XML file under Assets/_Protocol except a fixed
 * list and records command nodes and collection-typed fields. It then writes C# class text to
 * ProxyClasses.cs and binary-serializes two tables: parser, which maps a class name to
 * "field#type" entries, and resolver, which maps a reply's command key to its class name. The
 * dictionaries are filled during the walk and written only after every file is read. They are
 * never cleared, so a second BuildProtocol on the same instance would hit Dictionary.Add with
 * existing keys, which throws.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Security;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

public class ProtocolTool
{
    /// <summary>
    /// 每个协议的解析
    /// </summary>
    private readonly Dictionary<String, List<String>> parser = new Dictionary<string, List<string>>();
    /// <summary>
    /// 自定义类
    /// </summary>
    private readonly Dictionary<String, List<String>> child = new Dictionary<string, List<string>>();
    /// <summary>
    /// 协议类
    /// </summary>
    private readonly Dictionary<String, List<string>> cmd = new Dictionary<string, List<string>>();
    /// <summary>
    /// 解析协议
    /// </summary>
    private readonly Dictionary<int, string> resolver = new Dictionary<int, string>();

    /// <summary>
    /// The generated source lands under the Assets folder, while the two .dat tables go to
    /// ResPath.ConfigPath.
    /// </summary>
    private readonly string classesFile;
    private readonly string parserFile;
    private readonly string resolverFile;
    private readonly string xmlPath;

    /// <summary>
    /// 不参与打包的协议模块
    /// </summary> 
    private readonly List<string> excludeFiles = new List<string>();



    public ProtocolTool()
    {
        parserFile = ResPath.ConfigPath + "/parser.dat";
        resolverFile = ResPath.ConfigPath + "/resolver.dat";

        classesFile = Application.dataPath + "/Scripts/data/ProxyClasses.cs";
        xmlPath = Application.dataPath + "/_Protocol";

        // Exclusion compares fi.Name only, so a file with one of these names is skipped in any
        // subfolder.
        excludeFiles.Add("BcsConquestProxy.xml");
        excludeFiles.Add("LgProxy.xml");
        excludeFiles.Add("Reminder.xml");
        excludeFiles.Add("GlProxy.xml");
        excludeFiles.Add("LoginProxy.xml");
        excludeFiles.Add("TestProxy.xml");
    }

    public void BuildProtocol()
    {
        FileInfo[] files = getAllXML(xmlPath);
        this.buildAllWithFiles(files);
    }

    /// <summary>
    /// 搜索文件
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    private static FileInfo[] getAllXML(string path)
    {
        string searchPattern = "*.xml";
        DirectoryInfo di = new DirectoryInfo(path);
        // The search is recursive, so protocol XML in nested folders is included.
        FileInfo[] files = di.GetFiles(searchPattern, SearchOption.AllDirectories);

        return files;
    }


    private void buildAllWithFiles(FileInfo[] files)
    {
        List<string> result = new List<string>();

        for (int i = 0; i < files.Length; i++)
        {

            FileInfo fi = files[i];
            if (this.excludeFiles.IndexOf(fi.Name) != -1)
            {
                continue;
            }

            SecurityElement xml = GameTool.LoadXmlFile(fi.FullName);
            // The root element must carry a value attribute holding the module id; it prefixes
            // every command class name from this file.
            string moduleId = xml.Attributes["value"].ToString();
            this.findStruct(xml, moduleId);
        }

        // All data classes are written before all command classes, each group in dictionary
        // enumeration order.
        foreach (var s in child)
        {
            result.AddRange(s.Value);
        }
        foreach (var s in cmd)
        {
            result.AddRange(s.Value);
        }

        this.output(this.classesFile, result);
        this.serializeObj(this.parserFile, this.parser);
        this.serializeObj(this.resolverFile, this.resolver);
        Debug.Log("BuildProtocol: " + this.classesFile);
        Debug.Log("BuildProtocol: " + this.parserFile);
        Debug.Log("BuildProtocol: " + this.resolverFile);
        Debug.LogError("-----buildAllProtocolWithFiles OK-----");
    }
    /// <summary>
    /// 分析数据结构
    /// </summary>
    /// <param name="node"></param>
    /// <param name="moudleId"></param>
    private void findStruct(SecurityElement node, string moudleId)
    {
        // For example, module 2023 with cmd_name GC_USE gives C2023_GC_USE. If a name is repeated,
        // the first is kept and the repeat is only logged.
        if (node.Tag == "command")
        {
            // 协议部分
            string vname = "C" + moudleId + "_" + node.Attributes["cmd_name"];

            if (!this.cmd.ContainsKey(vname))
            {
                this.cmd.Add(vname, this.makeCmdClass(node, vname, moudleId));
            }
            else
            {
                Debug.LogError("重复的 " + vname);
            }
        }

        // Children of every node are scanned, including fields inside commands. Command children
        // recurse. Other children whose type contains list, map or array in any case become a data
        // class named by that type string, then recurse to find nested collections.
        if (node.Children != null)
        {
            ArrayList List = node.Children;
            for (int m = 0; m < List.Count; m++)
            {


                SecurityElement subNode = List[m] as SecurityElement;


                // 数据部分
                if (subNode.Tag == "command")
                {
                    this.findStruct(subNode, moudleId);
                }
                else
                {
                    object type = subNode.Attributes["type"];
                    if (type != null)
                    {

                        string key = type.ToString();

                        string temp = key.ToLower();
                        if (temp.IndexOf("list") != -1 || temp.IndexOf("map") != -1 || temp.IndexOf("array") != -1)
                        {
                            // A type already seen is not rebuilt, but the walk still descends into
                            // its children.
                            if (!this.child.ContainsKey(key))
                            {
                                this.child.Add(key, this.makeDataClass(subNode, key));
                            }
                            else
                            {
                                Debug.LogWarning("重复的 " + key);
                            }
                            this.findStruct(subNode, moudleId);
                        }


                    }
                }// endif
            }
        }// endif
    }

    /// <summary>
    /// 协议类生成
    /// </summary>
    /// <param name="node"></param>
    /// <param name="name"></param>
    /// <param name="moduleId"></param>
    /// <returns></returns>
    private List<string> makeCmdClass(SecurityElement node, string name, string moduleId)
    {
        List<string> result = new List<string>();
        List<string> parserList = new List<string>();

        // Any direction other than "Server" is treated as a client request. Replies get CmdKey, a
        // status property and a resolver entry; requests instead get the command value appended to
        // their name.
        bool isC = node.Attributes["direction"].ToString() != "Server";
        string cmdV = node.Attributes["value"].ToString();

        if (!isC)
        {
            result.Add("[CustomLuaClass]");
            result.Add("[System.Reflection.ObfuscationAttribute(Exclude = true)]");
            result.Add("public class " + name);
            result.Add("{");
            // For example, module 2073 and value 1002 give key 20731002.
            int cmdKey = int.Parse(moduleId) * 10000 + int.Parse(cmdV);
            result.Add("\tpublic const int CmdKey = " + cmdKey + ";");
            result.Add(string.Empty);
            // Add throws if two replies share a key.
            resolver.Add(cmdKey, name);
            result.Add("\tpublic short status{ get; set; }");
        }
        else
        {
            // For example, C2073_CG_DAILY_ONLINE_TYPE_STATUS becomes
            // C2073_CG_DAILY_ONLINE_TYPE_STATUS_1001.
            name = name + "_" + node.Attributes["value"];
            result.Add("[CustomLuaClass]");
            result.Add("[System.Reflection.ObfuscationAttribute(Exclude = true)]");
            result.Add("public class " + name);
            result.Add("{");
        }

        // The list is registered before it is filled; the entries added below go into the same
        // list object. status is not added to it.
        this.parser.Add(name, parserList);


        if (node.Children != null)
        {
            ArrayList List = node.Children;
            for (int i = 0; i < List.Count; i++)
            {
                SecurityElement subNode = List[i] as SecurityElement;
                object type = subNode.Attributes["type"];
                if (type != null)
                {
                    string tp = type.ToString();
                    string tpName = subNode.Attributes["name"].ToString();
                    string listCheckStr = tp.ToLower();
                    // Collection fields are declared as object[], and their parser entry keeps the
                    // raw type text. Scalar entries use the formatted type, for example
                    // "name#string".
                    if (listCheckStr.IndexOf("list") != -1 || listCheckStr.IndexOf("map") != -1 || listCheckStr.IndexOf("array") != -1)
                    {
                        result.Add("\t/// <summary>");
                        result.Add("\t/// " + tp);
                        result.Add("\t/// </summary>");
                        result.Add("\tpublic object[] " + tpName + "{ get; set; }");
                    }
                    else
                    {
                        tp = formatType(tp);
                        result.Add("\tpublic " + tp + " " + tpName + "{ get; set; }");
                    }
                    // Entries follow the XML child order, so the table order matches the field
                    // order in the XML.
                    parserList.Add(tpName + "#" + tp);
                }
            }
        }// endif

        result.Add("}");
        result.Add("\n");
        return result;
    }

    /// <summary>
    /// 数据类生成
    /// </summary>
    /// <param name="node"></param>
    /// <param name="name"></param>
    /// <returns></returns>
    private List<string> makeDataClass(SecurityElement node, string name)
    {
        List<string> result = new List<string>();
        List<string> parserList = new List<string>();
        // Registered under the type string itself, which is also the generated class name.
        this.parser.Add(name, parserList);

        result.Add("[CustomLuaClass]");
        result.Add("[System.Reflection.ObfuscationAttribute(Exclude = true)]");
        result.Add("public class " + name);
        result.Add("{");

        ArrayList List = node.Children;
        // A node with no children yields a class with no properties.
        for (int i = 0; List != null && i < List.Count; i++)
        {
            SecurityElement subNode = List[i] as SecurityElement;
            object type = subNode.Attributes["type"];
            if (type != null)
            {
                string tp = type.ToString();
                string tpName = subNode.Attributes["name"].ToString();
                string listCheckStr = tp.ToLower();
                if (listCheckStr.IndexOf("list") != -1 || listCheckStr.IndexOf("map") != -1 || listCheckStr.IndexOf("array") != -1)
                {
                    result.Add("\t/// <summary>");
                    result.Add("\t/// " + tp);
                    result.Add("\t/// </summary>");
                    result.Add("\tpublic object[] " + tpName + "{ get; set; }");
                }
                else
                {
                    tp = formatType(tp);
                    result.Add("\tpublic " + tp + " " + tpName + "{ get; set; }");
                }
                parserList.Add(tpName + "#" + tp);
            }
        }

        result.Add("}");
        result.Add("\n");
        return result;
    }

    private string formatType(string type)
    {
        // Only "String" is rewritten; every other type name is copied verbatim into the source.
        if (type == "String")
        {
            return "string";
        }
        return type;
    }

    private void output(string target, List<string> lines)
    {
        // The old file is removed first, so the output holds only this run's lines.
        File.Delete(target);

        using (StreamWriter sw = File.CreateText(target))
        {
            for (int i = 0; i < lines.Count; i++)
            {
                sw.WriteLine(lines[i]);
            }
            sw.Close();
        }
    }

    private void serializeObj(string file, object obj)
    {
        // FileMode.Create overwrites any existing table file.
        Stream outstr = new FileStream(file, FileMode.Create, FileAccess.ReadWrite);
        BinaryFormatter bf = new BinaryFormatter();
        bf.Serialize(outstr, obj);
        outstr.Flush();
        outstr.Close();
    }

}
