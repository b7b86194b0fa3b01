/*
 * Loads the bigmap_coordinate table once into a static id-to-Vector3 map when the singleton
 * Instance is created, so Map is filled as soon as the class is first used. If the table is absent
 * the error is logged and Map stays empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class BigMapCoordinate {

    private BigMapCoordinate()
    {
        InitLocalData();
    }
    public static Dictionary<int, Vector3> Map = new Dictionary<int, Vector3>();

    // Where the map first looks for a player of each country (bigmap_coordinate ids).
    public const int PositionOfT1 = 9101;
    public const int PositionOfT2 = 9102;
    public const int PositionOfT3 = 9103;
    public const int PositionOfT4 = 9104;

    /// <summary>
    /// Must stay below Map: static initialisers run in textual order, and the constructor adds to
    /// Map.
    /// </summary>
    public readonly static BigMapCoordinate Instance = new BigMapCoordinate();


    void InitLocalData()
    {
        Dictionary<int, object> data = DATA.GetItemsByFilename("bigmap_coordinate") as Dictionary<int, object>;
        if (data == null)
        {
            Debug.LogError("Can not find the file in zip data.");
            return;
        }

        var enumerator = data.GetEnumerator();
        while (enumerator.MoveNext())
        {
            int key = enumerator.Current.Key;
            Bigmap_coordinateData d = (Bigmap_coordinateData)enumerator.Current.Value;
            Vector3 v3 = new Vector3(d.x, d.y);
            Map.Add(key,v3);
        }
    }
}
