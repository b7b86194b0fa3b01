/*
 * Fills the role-creation troop slots for the country that was picked. Awake caches the child
 * slots Corp1 to Corp3 and subscribes Show to the "create_role_select_country" message. Show
 * filters the "login_troop" table down to that country and hands the result to show(), which fills
 * one slot per matching troop.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class CreateRoleCorpControl : MonoBehaviour
{
    private List<Login_troopData> troops;
    private Transform[] transTroops;

    private void Awake()
    {
        troops = new List<Login_troopData>();
        transTroops = new Transform[3];
        for (int i = 0; i < 3; ++i)
        {
            transTroops[i] = transform.Find("Corp" + (i + 1));
        }
        Messenger.AddListener<object>("create_role_select_country", Show);
    }

    public void Show(object country)
    {
        Dictionary<int, object> data = (Dictionary<int, object>)DATA.GetItemsByFilename("login_troop");

        // The list is cleared before the null check, so each call rebuilds it from scratch.
        troops.Clear();
        if (data == null)
        {
            return;
        }
        foreach (var item in data)
        {
            Login_troopData troopData = (Login_troopData)item.Value;
            // The country arrives as an object, so Convert.ToInt32 accepts a boxed number or a
            // numeric string.
            if (troopData.country == Convert.ToInt32(country))
            {
                troops.Add(troopData);
            }
        }
        
        show();
    }

    private void show()
    {
        // Every slot is hidden first so that unused slots stay hidden. For example, two matches
        // show Corp1 and Corp2 and hide Corp3.
        for (int i = 0; i < 3; ++i)
        {
            transTroops[i].gameObject.SetActive(false);
        }
        for ( int i = 0; i < troops.Count; ++i)
        {
            transTroops[i].gameObject.SetActive(true);
            transTroops[i].Find("Sprite_Icon").GetComponent<UISprite>().spriteName = troops[i].card_id.ToString();
            transTroops[i].Find("Label_Name").GetComponent<UILabel>().text = troops[i].name;
            transTroops[i].Find("Label_Info").GetComponent<UILabel>().text = troops[i].info;

        }

    }
}
