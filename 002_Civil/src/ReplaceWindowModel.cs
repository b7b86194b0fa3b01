using UnityEngine;

/// <summary>
/// A 3D model shown in a window through a texture (WindowModelManager.AddModel): the model at the
/// path SetReplaceModelPath gives loads under modeHolder, replacing the one before.
/// </summary>
public class ReplaceWindowModel : MonoBehaviour
{
    /// <summary>
    /// The object the model loads under.
    /// </summary>
    public GameObject modeHolder;

    public UITexture texture;
    public int textureSize;
    public int depth;

    private string modelPath;

    public virtual void Initialize()
    {
        if (modeHolder == null)
        {
            modeHolder = new GameObject("ModelHolder");
            GameObjectUtility.AddGameObject(gameObject, modeHolder);
            // The camera that draws the model into the texture.
            GameObject view = new GameObject("Camera");
            GameObjectUtility.AddGameObject(gameObject, view);
            view.AddComponent<Camera>();
        }
    }

    public virtual void Dispose()
    {
    }

    public void SetTextureSize(int size)
    {
        textureSize = size;
    }

    public void SetReplaceModelPath(string path)
    {
        modelPath = path;
        AssetLoader.Instance.AsyncLoad(path, OnModelLoaded);
    }

    private void OnModelLoaded(Asset asset)
    {
        // A later path replaced this one while it loaded.
        if (this == null || asset == null || asset.path != modelPath)
        {
            return;
        }
        GameObjectUtility.ClearChildGameObject(modeHolder, true);
        CallbackModelResourceComplete(asset.mainObject);
    }

    /// <summary>
    /// The model has loaded: it is placed under modeHolder.
    /// </summary>
    protected virtual void CallbackModelResourceComplete(Object gameobject)
    {
        GameObject prefab = gameobject as GameObject;
        if (prefab != null)
        {
            GameObject model = Object.Instantiate(prefab) as GameObject;
            GameObjectUtility.AddGameObject(modeHolder, model);
        }
    }
}
