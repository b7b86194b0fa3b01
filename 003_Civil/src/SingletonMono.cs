/*
 * Lazily created MonoBehaviour singleton. Each closed type T has its own static instance, made on
 * first Instance access as a persistent GameObject named after T under the shared Manager root.
 * Awake and OnDestroy route to the overridable Initialize and Destroy.
 */
using UnityEngine;

public abstract class SingletonMono<T> : MonoBehaviour where T : MonoBehaviour {

    private static T instance;

    protected SingletonMono() {
    }

    public static T Instance {
        get {
            if (SingletonMono<T>.instance == null) {
                GameObject go = new GameObject("" + typeof(T).Name);
                go.transform.parent = SingletonObject.Instance.ParentGameObject.transform;
                GameObject.DontDestroyOnLoad(go);
                // AddComponent runs Awake, and so Initialize, before this field is assigned and
                // Instance returns.
                SingletonMono<T>.instance = go.AddComponent<T>();
            }
            return SingletonMono<T>.instance;
        }
    }

    public static T GetInstance() {
        return SingletonMono<T>.Instance;
    }

    public void Instantiate() {
        
    }

    void Awake() {
        Initialize();
    }

    void OnDestroy() {
        Destroy();
    }
    
    public virtual void Initialize() {

    }

    public virtual void Destroy() {

    }
}
