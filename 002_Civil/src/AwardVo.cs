/*
 * Holds one award entry as a plain data object: the constructor copies each argument into a
 * settable property, storing the type argument as SkillType and atlas as AwardType, while
 * ScreenPos stays at its default until a caller sets it.
 */
using UnityEngine;using System;using System.Collections.Generic;

public class AwardVo
{
    /// <summary>
    /// Count, level and price are kept exactly as the strings passed in; no parsing or validation
    /// happens here.
    /// </summary>
    public AwardVo(string id, OutputType atlas, string name, string count, string info, string level, string price, string type, string sellType, byte quality, string extra)
    {
        this.Name = name;
        this.Count = count;
        this.Info = info;
        this.Level = level;
        this.Price = price;
        this.SkillType = type;
        this.Id = id;
        this.AwardType = atlas;
        this.SellType = sellType;
        this.Quality = quality;
        this.Extra = extra;
    }

    public string Name { get; set; }

    public string Count { get; set; }

    public string Info { get; set; }

    public string Level { get; set; }

    public string Price { get; set; }

    public string SkillType { get; set; }

    public string Id { get; set; }

    public OutputType AwardType { get; set; }    

    public Vector3 ScreenPos { get; set; }

    public string SellType { get; set; }

    public byte Quality { get; set; }

    public string Extra { get; set; }
}
