namespace Civil.Data.Skill
{
    /// <summary>
    /// Reads the target field of the baseSkill table: items separated by ';', each a key and its
    /// value separated by ':', the first naming the target kind ("target:atr;camp:1;types:1,2").
    /// </summary>
    public class Templet
    {
        public static string[] ParseItems(string text)
        {
            return string.IsNullOrEmpty(text) ? new string[] { string.Empty } : text.Split(';');
        }

        public static string[] ParseParam(string item)
        {
            return item.Split(':');
        }

        // The value of a key among the items, or null.
        public static string Find(string[] items, string key)
        {
            for (int i = 0; i < items.Length; i++)
            {
                string[] param = ParseParam(items[i]);
                if (param.Length > 1 && param[0].Trim() == key) return param[1].Trim();
            }
            return null;
        }

        public static int FindInt(string[] items, string key)
        {
            string value = Find(items, key);
            return string.IsNullOrEmpty(value) ? 0 : int.Parse(value);
        }

        // A comma separated list of ints; an absent key gives an empty list.
        public static int[] FindInts(string[] items, string key)
        {
            string value = Find(items, key);
            if (string.IsNullOrEmpty(value)) return new int[0];
            string[] parts = value.Split(',');
            int[] result = new int[parts.Length];
            for (int i = 0; i < parts.Length; i++) result[i] = int.Parse(parts[i]);
            return result;
        }
    }
}
