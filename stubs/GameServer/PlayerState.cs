// Stand-in for the game server: the player's state, read from a JSON file named on the command
// line. Its form:
//   {
//     "replies": { "<reply class>": { "<field>": value, ... }, ... },
//     "follow":  { "<request class>": [ "<reply class>", ... ], ... },
//     "by":      { "<request class>": "<request member>", ... }
//   }
// "replies" gives field values for a reply class: they are set on that reply whenever it is sent.
// "follow" names replies sent after the answer to a request, each only if "replies" names it
// (so a state without a role sends no C2001_GC_PLAYER after C2001_GC_PLATFORM_AUTH). A followed
// name may be "<reply class>:<variant>": that class, with the values "replies" gives under the
// whole name (one reply class filled two ways, e.g. a chat push to the world and to one player).
// "by" answers a request by one of its values: its reply and follows are looked up first under
// "<class>:<value>" (a CDKEY by its code, a token purchase by its row), else under the class.
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using Net.Package;

namespace GameServer
{
    public class PlayerState
    {
        readonly Dictionary<string, JsonElement> replies = new Dictionary<string, JsonElement>();
        readonly Dictionary<string, List<string>> follow = new Dictionary<string, List<string>>();
        readonly Dictionary<string, string> by = new Dictionary<string, string>();

        public static PlayerState Load(string path)
        {
            PlayerState state = new PlayerState();
            if (string.IsNullOrEmpty(path))
            {
                return state;
            }
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(path)))
            {
                JsonElement section;
                if (doc.RootElement.TryGetProperty("replies", out section))
                {
                    foreach (JsonProperty p in section.EnumerateObject())
                    {
                        state.replies[p.Name] = p.Value.Clone();
                    }
                }
                if (doc.RootElement.TryGetProperty("follow", out section))
                {
                    foreach (JsonProperty p in section.EnumerateObject())
                    {
                        List<string> names = new List<string>();
                        foreach (JsonElement n in p.Value.EnumerateArray())
                        {
                            names.Add(n.GetString());
                        }
                        state.follow[p.Name] = names;
                    }
                }
                if (doc.RootElement.TryGetProperty("by", out section))
                {
                    foreach (JsonProperty p in section.EnumerateObject())
                    {
                        state.by[p.Name] = p.Value.GetString();
                    }
                }
            }
            return state;
        }

        public bool Has(string replyClass)
        {
            return replies.ContainsKey(replyClass);
        }

        /// <summary>
        /// Sets the values the state gives for this reply's class (or for the followed name), if any.
        /// </summary>
        public void Fill(ProtocolBase reply, string name = null)
        {
            JsonElement values;
            if (replies.TryGetValue(name ?? reply.GetType().Name, out values))
            {
                Packets.Apply(reply, values);
            }
        }

        /// <summary>
        /// ":<value>" of the request's member that "by" names for its class; "" for other classes.
        /// </summary>
        public string Variant(ProtocolBase request)
        {
            string member;
            if (!by.TryGetValue(request.GetType().Name, out member))
            {
                return "";
            }
            PropertyInfo p = request.GetType().GetProperty(member, BindingFlags.Public | BindingFlags.Instance);
            return ":" + p.GetValue(request);
        }

        public IEnumerable<string> Follows(string requestClass)
        {
            List<string> names;
            return follow.TryGetValue(requestClass, out names) ? names : new List<string>();
        }
    }
}
