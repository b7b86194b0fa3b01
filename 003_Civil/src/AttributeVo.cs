/*
 * Turns a comma-separated list of "name_key_value" entries into a dictionary from attribute name
 * to AttributeValueVo, adding together values that repeat the same name and key. Lookups by name
 * create an empty entry on a miss.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

[CustomLuaClass]
public class AttributeVo
{

	public Dictionary<string, AttributeValueVo> AttributeValue = new Dictionary<string, AttributeValueVo>();

	public AttributeVo()
	{
	}

	public AttributeVo(string attributes)
	{
		SetData(attributes);
	}

    public void SetData(string attributes)
    {
        AttributeValue.Clear();
        // A null string throws here. Dictionary entries from the previous call are already cleared
        // by this point.
        string[] attributeValues = attributes.Split(',');
        int len = attributeValues.Length;
        for (int i = 0; i < len; i++)
        {
            string[] valueArray = attributeValues[i].Split(new char[1] { '_' });
            // Entries with fewer than three parts are skipped, and any parts after the third are
            // ignored. For example, "atk_base_10,atk_add_5" gives one "atk" entry with Base 10 and
            // Add 5.
            if (valueArray.Length > 2)
            {
                if (AttributeValue.ContainsKey(valueArray[0]))
                {
                    // A malformed number throws, which leaves the dictionary only partly filled.
                    AttributeValue[valueArray[0]].AddAttrValue(valueArray[1], float.Parse(valueArray[2], CultureInfo.InvariantCulture));
                }
                else
                {
                    AttributeValue.Add(valueArray[0], new AttributeValueVo(valueArray[1], float.Parse(valueArray[2], CultureInfo.InvariantCulture)));
                }
            }
        }
    }

	public AttributeValueVo GetAttributeValueVo(string key)
	{
		// A missing key adds a new zeroed entry, so the dictionary grows on reads.
		if (!AttributeValue.ContainsKey(key))
		{
			AttributeValue.Add(key, new AttributeValueVo());
		}
		return AttributeValue[key];

	}
}
