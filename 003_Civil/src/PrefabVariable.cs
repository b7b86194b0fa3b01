/*
 * Holds serializable key/value entries typed as int, float or string, and references to scene
 * objects that resolve to either a GameObject or a component named by a type string.
 * PrefabKeyValuePair.Value returns the field chosen by type as a boxed object. PrefabVariable
 * fills _gameObject on the first read of gameObject. Value then returns either that object or a
 * component looked up on it by TypeName.
 */
using UnityEngine;
using System;

[Serializable]
public class PrefabKeyValuePair
{
    public enum ValTypes
    {
        Int,
        Float,
        String
    }

    public PrefabKeyValuePair.ValTypes type;
    public string Key = "keyName";
    public int Int = 0;
    public float Float = 0;
    public string Str = String.Empty;

    public object Value
    {
        get{
            // Only the field matching type is returned; for example, type Float with Int 5 and
            // Float 2.5 yields 2.5f.
            if (type == ValTypes.Int)
                return Int;
            else if (type == ValTypes.Float)
                return Float;
            else if (type == ValTypes.String)
                return Str;
            else
                return null;
        }
    }
}

[Serializable]
public class PrefabVariable{

    public string Name;

    UnityEngine.GameObject _gameObject;

    public UnityEngine.Object value;

    public string TypeName;

    public UnityEngine.Object Value
    {
        get {
            if (isGameObject)
            {
                return gameObject;
            }
            else
            {
                // GetComponent by name gives null when the object has no component of that type
                // name.
                if (gameObject)
                    return _gameObject.GetComponent(TypeName);
                else
                    return null;
            }
        }
    }

    public bool isGameObject
    {
        get
        {
            // Only the exact string "GameObject" counts; any other TypeName is treated as a
            // component type name.
            return TypeName == "GameObject";
        }
    }

    public UnityEngine.GameObject gameObject
    {
        get {
            // Once cached, the object is returned without looking at value again, so later changes
            // to value are not seen while the cached object still tests true.
            if (_gameObject)
                return _gameObject;
            else {
                if (isGameObject)
                {
                    // When value is not a GameObject, the as-cast leaves the cache null and the
                    // getter returns null.
                    _gameObject = value as GameObject;
                }
                else
                {
                    if (value == null)
                        return null;

                    if (value.GetType() == typeof(GameObject))
                    {
                        _gameObject = (GameObject)value;
                        return _gameObject;
                    }

                    // Any other value is expected to be a Component here.
                    Component m = ((Component)value);
                    // A destroyed component tests false, which leaves the cache null.
                    if(m)
                        _gameObject = m.gameObject;
                }
                return _gameObject;
            }
        }
    }

    void Dispose() {
        value = null;
    }

}
