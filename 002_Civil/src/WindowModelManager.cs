using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the models that windows show through textures: AddModel puts a model object under the
/// texture's object, StartRenderer turns its camera on, StopRenderer off (the model stays, so its
/// camera can be set up), RemoveModel disposes and destroys it.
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
        StopRenderer(model);
        go.SetActive(true);
        models.Add(model);
        return model;
    }

    public void StartRenderer(ReplaceWindowModel model)
    {
        if (model != null)
        {
            model.gameObject.SetActive(true);
            SetRendering(model, true);
        }
    }

    public void StopRenderer(ReplaceWindowModel model)
    {
        if (model != null)
        {
            SetRendering(model, false);
        }
    }

    private static void SetRendering(ReplaceWindowModel model, bool on)
    {
        foreach (Camera camera in model.GetComponentsInChildren<Camera>(true))
        {
            camera.enabled = on;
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
