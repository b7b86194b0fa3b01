/*
 * Caches the transform of the scene object named "UI Root" on Awake.
 */
using UnityEngine;

public class OutputModule : MonoBehaviour
{
    private Transform root;

    public OutputModule()
    {
        
    }

    void Awake() 
   {
       this.root = UnityEngine.GameObject.Find("UI Root").transform;
   }


}
