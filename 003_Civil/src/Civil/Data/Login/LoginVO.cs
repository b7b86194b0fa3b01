/*
 * Holds login state and the data for choosing a server. SetServerData parses the server-list JSON
 * and the recent-server JSON, keys the servers by serverId in ServersList, copies them into
 * SDKServersList, and hands that array to SelectServerData. SelectServerData sorts the servers
 * into areas of ten plus a leading "my server" entry, and SetServerData then broadcasts the SDK
 * servers callback event. SelectServerData tracks the chosen area through a flag on each
 * ServerData, and lookups by area slot or by server id go through its area tables. Dispose clears
 * only the login flags, so parsed server lists outlive it.
 */
using System;
using System.Collections.Generic;
using SimpleJson;
using System.Linq;

namespace Civil.Data.Login
{
    [CustomLuaClass]
    public class LoginVO : IDispose
    {
        [CustomLuaClass]
        public class ServerList
        {
            public short serverId;
            public string name;
            public int nop;
            public int max;
            public string Ip;
            public int index;
            public int isDefault;
            int _status;
            public int Status
            {
                get { return _status; }
                set { _status = value; }
            }
            public int port;
            public string tip;
        }

        [CustomLuaClass]
        public class SelectServerData
        {
            /// <summary>
            /// Number of servers per area; every area table is allocated with this length.
            /// </summary>
            const int AreaNum = 10;
            public ServerList lastLoginServer;
            List<ServerData> serverList = new List<ServerData>();
            public List<int> recent = new List<int>();

            /// <summary>
            /// Sets selected on the entry at index and clears it on all the others; an out-of-range
            /// index leaves nothing selected.
            /// </summary>
            public void SetSelected(int index)
            {
                for (int i = 0; i < serverList.Count; i++)
                {
                    if (i == index)
                    {
                        serverList[i].selected = true;
                    }
                    else
                    {
                        serverList[i].selected = false;
                    }
                }
            }

            /// <summary>
            /// Returns the first selected area and skips null entries. Right after SetServerList
            /// this is the "my server" entry, until SetSelected changes it.
            /// </summary>
            public ServerData GetSelected()
            {
                if (serverList == null)
                {
                    return null;
                }
                for (int i = 0; i < serverList.Count; i++)
                {
                    var serverData = serverList[i];
                    if (serverData == null)
                    {
                        continue;
                    }
                    if (serverData.selected)
                    {
                        return serverData;
                    }
                }
                return null;
            }

            /// <summary>
            /// Returns the server in the given slot of the selected area. It returns null when
            /// nothing is selected, when the area has no table (as with the "my server" entry),
            /// when the index is outside 0-9, or when the slot is empty in a partly filled last
            /// area.
            /// </summary>
            public ServerList GetFromSelectedArea(int index)
            {
                var selected = GetSelected();
                if (selected == null)
                {
                    return null;
                }
                if (selected.serverTable == null)
                {
                    return null;
                }
                if (index >= selected.serverTable.Length)
                {
                    return null;
                }
                if (index < 0)
                {
                    return null;
                }
                return selected.serverTable[index];
            }

            /// <summary>
            /// Rebuilds the areas from an array of servers. An empty array returns before anything
            /// is cleared, so the previous areas stay in place.
            /// </summary>
            public void SetServerList(ServerList[] serverDic)
            {
                List<ServerList> tempList = new List<ServerList>();
                tempList.AddRange(serverDic);
                if (tempList.Count == 0)
                {
                    return;
                }
                // Sorting ascending by serverId makes area n hold the n-th block of ten ids.
                tempList = tempList.OrderBy(x => x.serverId).ToList();
                serverList.Clear();
                // This is ceiling division: 23 servers give 2 full areas plus 1, so areaCount is
                // 3.
                int areaCount = tempList.Count / AreaNum;
                if (tempList.Count % AreaNum != 0)
                {
                    areaCount++;
                }
                for (int i = 0; i < areaCount; i++)
                {
                    ServerData serverData = new ServerData();
                    // from and to count positions in the sorted list, not server ids.
                    serverData.from = i * AreaNum + 1;
                    serverData.to = i * AreaNum + AreaNum;
                    int dataLength = AreaNum;
                    // The last partial area is trimmed. With 23 servers the third area covers 21
                    // to 23 and copies 3 servers, so slots 3 to 9 of its table stay null.
                    if (i == areaCount - 1 && tempList.Count % AreaNum != 0)
                    {
                        dataLength = tempList.Count % AreaNum;
                        serverData.to = tempList.Count;
                    }
                    ServerList[] serverTable = new ServerList[AreaNum];
                    for (int j = 0; j < dataLength; j++)
                    {
                        serverTable[j] = tempList[i * AreaNum + j];
                    }
                    serverData.serverTable = serverTable;
                    serverData.areaName = LS.StrFormat("select_server_quyufu", serverData.from, serverData.to);
                    serverList.Add(serverData);
                }
                // The "my server" entry has no server table and starts out selected.
                ServerData myServer = new ServerData();
                myServer.selected = true;
                myServer.myLoginServer = true;
                myServer.areaName = LS.Str("select_server_wodefu");
                serverList.Add(myServer);

                // With three areas the final order is my server, 21-23, 11-20, 1-10, so the entry
                // at list index 0 is the my-server entry.
                serverList.Reverse();//按照策划储需求 排序 最下面显示1区
            }

            /// <summary>
            /// Searches every area table for a server id and skips null tables and empty slots; it
            /// returns null when the id is absent.
            /// </summary>
            public ServerList GetServerList(int id)
            {
                for (int i = 0; i < serverList.Count; i++)
                {
                    var table = serverList[i].serverTable;
                    if (table == null)
                    {
                        continue;
                    }
                    for (int j = 0; j < table.Length; j++)
                    {
                        ServerList sData = table[j];
                        if (sData == null)
                        {
                            continue;
                        }
                        if (sData.serverId == id)
                        {
                            return sData;
                        }
                    }
                }
                return null;
            }

            /// <summary>
            /// Returns a new array in display order; the ServerData objects in it are the same ones
            /// the selection uses.
            /// </summary>
            public ServerData[] GetList() { return serverList.ToArray(); }
        }

        [CustomLuaClass]
        public class ServerData
        {
            public string areaName;
            public int from;
            public int to;
            public bool myLoginServer;
            public bool selected;
            public ServerList[] serverTable;
        }

        [CustomLuaClass]
        public class AccountInfo
        {
            public string LoginServerIP;
            public string UserName;
            public string LoginPassword;
            public byte CreateCountryID;
            public byte CreateSex;
            public string CreateNickName;
            public short SelecteGameServerID = -1;
            public byte CreateIconID = 1;
            }


        public bool IsLogining;
        public bool IsLinkedSDK;
        public string Userid;
        private string authKey;
        protected int session;
        public long accountId;
        public short Type;
        public string value;

        public AccountInfo Account = new AccountInfo();
        public Dictionary<int, ServerList> ServersList = new Dictionary<int, ServerList>();
        public SelectServerData selectServerData = new SelectServerData();
        int platform = -1;
        public ServerInfo MyServerInfo;
        public short LastServerId = -1;
        public string LastServerName;
        public bool isTest;
        string version;
        public ServerList[] SDKServersList;

        public override void Initialize()
        {
            UnityEngine.Debug.Log("LoginVO Initialize");
        }

        public int Platform
        {
            get    {                return platform;            }
            set    {  platform = value;            }
        }
        public string AuthKey
        {
            get    {                return authKey;            }
            set    {  authKey = value;            }
        }
        public int Session
        {
            get    {                return session;            }
            set    {  session = value;            }
        }
        /// <summary>
        /// Code is the session number as a string.
        /// </summary>
        public string Code
        {
            get { return session.ToString(); }
        }
        /// <summary>
        /// The getter reads the version from the remote project configuration held by the asset
        /// status manager.
        /// </summary>
        public string Version
        {
            get { return AssetResultHandler.Instance.statusManager.remoteConfProject.version; }
            set { version = value; }
        }
        /// <summary>
        /// The link flag, the selection data and the recent list are updated on GlobalData.LoginVo,
        /// while ServersList and SDKServersList are fields of this instance.
        /// </summary>
        public void SetServerData(string serverJsonStr, string recentJsonStr )
        {
            GlobalData.LoginVo.IsLinkedSDK = true;
            // A null or empty server string is parsed as an empty array. SetServerList then
            // returns early, so the previous areas in SelectServerData stay in place.
            if (string.IsNullOrEmpty(serverJsonStr))
            {
                serverJsonStr = "[]";
            }
            JsonArray sjson = (JsonArray)SimpleJson.SimpleJson.DeserializeObject(serverJsonStr);
            ServersList.Clear();
            for (int i = 0; i < sjson.Count; i++)
            {
                JsonObject jobj = (JsonObject)sjson[i];
                ServerList sli = new ServerList();
                // status, zonename, zoneid, ip and port are always read and converted through
                // ToString and Parse. tip, index and is_default are read only when present;
                // otherwise they keep their defaults, null or 0.
                sli.Status = int.Parse(jobj["status"].ToString());
                sli.name = jobj["zonename"].ToString();
                sli.serverId = short.Parse(jobj["zoneid"].ToString());
                sli.Ip = jobj["ip"].ToString();
                sli.port = int.Parse(jobj["port"].ToString());
                if (jobj.ContainsKey("tip"))
                {
                    sli.tip = jobj["tip"].ToString();
                }
                if (jobj.ContainsKey("index"))
                {
                    sli.index = int.Parse(jobj["index"].ToString());
                }
                if (jobj.ContainsKey("is_default"))
                {
                    sli.isDefault = int.Parse(jobj["is_default"].ToString());
                }
                // A repeated zoneid replaces the earlier entry, so each server id appears once.
                if (ServersList.ContainsKey(sli.serverId))
                {
                    ServersList[sli.serverId] = sli;
                }
                else
                {
                    ServersList.Add(sli.serverId, sli);
                }
            }
            // SDKServersList receives the dictionary values in enumeration order; SetServerList
            // sorts them by id afterwards.
            SDKServersList = new ServerList[ServersList.Count];
            int cindex = 0;
            var enumerator = ServersList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                SDKServersList.SetValue(enumerator.Current.Value, cindex++);
            }
            GlobalData.LoginVo.selectServerData.SetServerList(SDKServersList);

            // recentJsonStr must be a JSON array whose elements parse as ints, for example [3,12].
            // The recent list is replaced, not merged.
            sjson = (JsonArray)SimpleJson.SimpleJson.DeserializeObject(recentJsonStr);
            GlobalData.LoginVo.selectServerData.recent.Clear();
            for (int i = 0; i < sjson.Count; i++)
            {
                GlobalData.LoginVo.selectServerData.recent.Add(int.Parse(sjson[i].ToString()));
            }
            // Listeners are notified only after both lists have been rebuilt.
            Messenger.Broadcast(SDKEvent.sdk_login_servers_callback.ToString());
        }

        /// <summary>
        /// Looks up a server by its serverId key and returns null when it is absent; the result is
        /// typed as object.
        /// </summary>
        public object getSeverFromList(int index)
        {
            if (!ServersList.ContainsKey(index))
            {
                return null;
            }
            return ServersList[index];
            }

        /// <summary>
        /// Scans the values one by one, comparing serverId; returns null for an empty dictionary or
        /// when nothing matches.
        /// </summary>
        public ServerList GetServerById(short id)
        {
            if (ServersList.Count <= 0) return null;
            var enumerator = ServersList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (enumerator.Current.Value.serverId == id)
                {
                    return enumerator.Current.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Only the two login flags are reset; the account, the server lists and the selection data
        /// persist.
        /// </summary>
        public override void Dispose(bool gc = false)
        {
            IsLogining = false;
            IsLinkedSDK = false;
        }

        public struct ServerInfo
        {
            public short serverId;
            public string ip;
            public short port;
            public int key1;
            public int key2;
        }
    }
}
