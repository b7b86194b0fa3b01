using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the models that windows show through textures: AddModel puts a model object under the
/// texture's object, StartRenderer shows it, StopRenderer hides it, RemoveModel disposes and destroys it.
/// </summary>
public class WindowModelManager
{
    private static WindowModelManager instance;

    private readonly List<ReplaceWindowModel> models = new List<ReplaceWindowModel>();

    public static WindowModelManager GetInstance()
    {
        if (instance == null)
        {
            instance = new WindowModelManager();
        }
        return instance;
    }

    public T AddModel<T>(UITexture texture, int width, int height, int depth = 0) where T : ReplaceWindowModel
    {
        GameObject go = new GameObject(typeof(T).Name);
        GameObjectUtility.AddGameObject(texture.gameObject, go);
        go.SetActive(false);
        T model = go.AddComponent<T>();
        model.texture = texture;
        model.textureSize = Mathf.Max(width, height);
        model.depth = depth;
        model.Initialize();
        models.Add(model);
        return model;
    }

    public void StartRenderer(ReplaceWindowModel model)
    {
        if (model != null)
        {
            model.gameObject.SetActive(true);
        }
    }

    public void StopRenderer(ReplaceWindowModel model)
    {
        if (model != null)
        {
            model.gameObject.SetActive(false);
        }
    }

    public void RemoveModel(ReplaceWindowModel model)
    {
        if (model == null || !models.Remove(model))
        {
            return;
        }
        model.Dispose();
        Object.Destroy(model.gameObject);
    }
}
