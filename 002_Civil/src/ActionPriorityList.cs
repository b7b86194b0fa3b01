/*
 * Keeps one static, process-wide list of UI actions, each with a priority and an optional owner
 * object, and re-sorts the whole list after every Add so the lowest priority enum value sits at
 * index 0.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ActionPriority
{
    public UIPriority priority;
    public Action action;
    public GameObject go;

    public ActionPriority(UIPriority p, Action a, GameObject gameObject = null)
    {
        this.priority = p;
        this.action = a;
        this.go = gameObject;
    }
}

public class ActionPriorityList
{

    public static List<ActionPriority> list = new List<ActionPriority>();


    public static void Add(ActionPriority ap)
    {
        list.Add(ap);
        list.Sort(AscendingSort);
    }


    /// <summary>
    /// List.Sort is not stable, so entries with equal priority keep no guaranteed relative order.
    /// </summary>
    static int AscendingSort(ActionPriority a1, ActionPriority a2)
    {
        int a = (int)a1.priority;
        int b = (int)a2.priority;

        if (a > b)
        {
            return 1;
        }
        else if (a < b)
        {
            return -1;
        }
        else
        {
            return 0;
        }
    }


}
