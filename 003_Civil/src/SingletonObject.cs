/*
 * Creates a single Manager root when the class is first used, kept across scene loads to parent
 * singletons.
 */
using UnityEngine;

public class SingletonObject  {
    public readonly static SingletonObject Instance = new SingletonObject();
    public GameObject ParentGameObject;

    private SingletonObject() {
        ParentGameObject = new GameObject("Manager");
        GameObject.DontDestroyOnLoad(ParentGameObject);
    }
}
