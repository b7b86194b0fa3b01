/*
 * Holds one row of the "player_icon" table: a row id, an icon id, a type and a data value, all
 * ints. ParseXML copies the row's four fields into private fields that read-only properties
 * expose.
 */
using System;

public class PlayerIconVO
{
    private int id;             
    private int iconId;       
    private int type;          
    private int data;   

    public int Id
    {
        get
        {
            return id;
        }
    }
    public int IconId
    {
        get
        {
            return iconId;
        }
    }
    public int Type
    {
        get
        {
            return type;
        }
    }
    public int Data
    {
        get
        {
            return data;
        }
    }

    /// <summary>
    /// Returns this object, so a caller can build and parse in one expression.
    /// </summary>
    public PlayerIconVO ParseXML(Player_iconData xml)
    {
        id = xml.id;
        iconId = xml.icon_id;
        type = xml.type;
        data = xml.data;

        return this;
    }
}
