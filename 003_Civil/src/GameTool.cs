/*
 * Static helpers that load XML into SecurityElement trees, convert world positions to UI
 * coordinates, play a fly-to-bag tween on a UI element, copy or move directory trees, and search
 * transform hierarchies by name. No state is kept between calls.
 */
using UnityEngine;
using System;
using System.IO;
using System.Text;
using System.Security;
using System.Security.Cryptography;

public class GameTool
{
    /// <summary>
    /// 从字符串中获取int值
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public static int GetIntFromString(string str)
    {
        // 定义返回值
        int returnValue = 0;

        // 判读字符串是否为空
        if (!string.IsNullOrEmpty(str))
        {
            // 除去数字以外的字符
            str = System.Text.RegularExpressions.Regex.Replace(str, "[^\\d.\\d]", string.Empty);

            // 判读字符串是否为数字
            if (System.Text.RegularExpressions.Regex.IsMatch(str, "^[+-]?\\d*[.]?\\d*$"))
            {
                // Every character other than a digit or '.' is removed first, so "abc42" gives 42.
                // "3.5" keeps its dot, TryParse fails and the result is 0.
                int.TryParse(str, out returnValue);
            }
        }

        return returnValue;
    }
 
	public static System.Security.SecurityElement LoadXmlFile(string filepath) {
		Mono.Xml.SecurityParser securityParser = new Mono.Xml.SecurityParser (); 
		try{
            // The bytes are decoded as UTF-8 before parsing. On failure the path is logged and the
            // exception is rethrown to the caller.
            securityParser.LoadXml(System.Text.Encoding.UTF8.GetString(Civil.FileUtility.GetBytes(filepath)));
		}catch(Exception e){
            UnityEngine.Debug.LogError("Loadxmlfile error:" + filepath);
			throw e;
		}
        return securityParser.ToXml();
	}

	//在指定路径path创建xml文件
	public static void SaveXmlFile(System.Security.SecurityElement element, string path) {
		// File.Create creates or truncates the file at path, and Dispose releases the handle at
		// once.
		File.Create (path).Dispose ();
	}

    //读xml文件
    public static System.Security.SecurityElement LoadXmlAsset(string path) {
        // Unlike LoadXmlFile, parse errors here propagate without logging.
        string text = ResourceLoader.LoadText(path);
		Mono.Xml.SecurityParser securityParser = new Mono.Xml.SecurityParser(); 
		securityParser.LoadXml(text);
		return securityParser.ToXml();
	}

	//读xml文件
	public static System.Security.SecurityElement LoadXmlAssetFromResource(string path) {
		// The loaded object is cast to TextAsset, so the resource at path must be a text asset.
		UnityEngine.TextAsset txt  = (UnityEngine.TextAsset) ResourceLoader.LoadFromResources (path);
		Mono.Xml.SecurityParser securityParser = new Mono.Xml.SecurityParser(); 
		securityParser.LoadXml(txt.text);
		return securityParser.ToXml();
	}

    /// <summary>
    /// 把世界坐标转化为屏幕坐标
    /// </summary>
    /// <param name="position"></param>
    /// <returns></returns>
	public static Vector3 WorldToScreenPoint(Vector3 position) {
		Vector3 viewPos = UnityEngine.Camera.main.WorldToScreenPoint(position);
		// Dividing by the UI scale factors turns screen pixels into UI units; the point is then
		// lifted 50 units and its depth dropped.
		viewPos = new Vector3 (viewPos.x/UITool.ScreenScaleX, viewPos.y/UITool.ScreenScaleY + 50, 0);
		return viewPos;
	}

    /// <summary>
    /// 把世界坐标转化为UGUI坐标
    /// </summary>
    /// <param name="position"></param>
    /// <returns></returns>
    public static Vector3 UIWorldToScreenPoint(Vector3 position)
    {
        Vector3 viewPos = UICamera.mainCamera.WorldToScreenPoint(position);
        // Subtracting half the screen size moves the origin to the screen centre.
        viewPos = new Vector3(viewPos.x / UITool.ScreenScaleX - Screen.width * 0.5f, viewPos.y / UITool.ScreenScaleY - Screen.height * 0.5f, 0);
        return viewPos;
    }

    /// <summary>
    /// normal_gfts_box item fly to bag
    /// </summary>
    /// <param name="go"></param>
	public static void ItemFlyToBag(GameObject go) {
		Vector3 pos = new Vector3 (520, -306);

		// The copy is parented to the first registered UIPanel, so at least one panel must exist.
		// The original go is left as it is.
		GameObject ob = UIPanel.list[0].gameObject;
        GameObject copy = NGUITools.AddChild(ob, go);
		copy.transform.localPosition = go.transform.localPosition;
        // Timeline: from 0.5s the copy slides to the panel origin; from 0.8s it pulses to scale
        // 1.1 three times; from 2s it flies to pos and is destroyed on arrival; from 2.1s it
        // shrinks to 0.3.
        LeanTween.moveLocal (copy, Vector3.zero, 0.3f).setDelay(0.5f).setEase(LeanTweenType.easeOutQuart);
        LeanTween.moveLocal (copy, pos, 0.5f).setDelay (2)
            .setEase (LeanTweenType.easeInBack).onComplete = ()=>{GameObject.Destroy(copy);};
            LeanTween.scale (copy,new Vector3(1.1f,1.1f,1.1f) , 0.3f).setLoopPingPong().setRepeat(3).setDelay(0.8f);
		LeanTween.scale (copy, new Vector3(0.3f,0.3f,0.3f), 0.3f).setDelay (2.1f);
	}


    /// <summary>
    /// 拷贝目录并排除指定的后缀
    /// </summary>
    /// <param name="fromDir"></param>
    /// <param name="toDir"></param>
    /// <param name="ext"></param>
    public static void CopyDir(string fromDir, string toDir, string ext = null)
    {
        // A missing source returns silently without creating toDir.
        if (!Directory.Exists(fromDir))
            return;

        if (!Directory.Exists(toDir))
        {
            Directory.CreateDirectory(toDir);
        }

        string[] files = Directory.GetFiles(fromDir);

        // Path.GetExtension includes the dot, so ext has to be given as, for example, ".meta".
        // With ext null no file is skipped, since a file without an extension yields an empty
        // string. Existing files at the target are overwritten.
        foreach (string formFileName in files)
        {
            //忽略以ext结尾的文件
            if (Path.GetExtension(formFileName) == ext)
            {
                continue;
            }

            string fileName = Path.GetFileName(formFileName);
            string toFileName = Path.Combine(toDir, fileName);
            File.Copy(formFileName, toFileName, true);
        }

        string[] fromDirs = Directory.GetDirectories(fromDir);

        foreach (string fromDirName in fromDirs)
        {
            string dirName = Path.GetFileName(fromDirName);
            string toDirName = Path.Combine(toDir, dirName);
            // Recurses into each subdirectory with the same exclusion, which rebuilds the whole
            // tree under toDir.
            GameTool.CopyDir(fromDirName, toDirName, ext);
        }
    }

    /// <summary>
    /// 移动目录，相当于mv指令
    /// </summary>
    /// <param name="fromDir"></param>
    /// <param name="toDir"></param>
    public static void MoveDir(string fromDir, string toDir)
    {
        // Copies everything, with no exclusion, and deletes the source recursively only after the
        // copy finishes, so an exception during the copy leaves the source in place.
        if (!Directory.Exists(fromDir))
            return;

        //复制目录
        CopyDir(fromDir, toDir);

        //删除
        Directory.Delete(fromDir, true);
    }

    /// <summary>
    /// 查找子物体
    /// </summary>
    /// <param name="tran"></param>
    /// <param name="name"></param>
    /// <returns></returns>
    public static UnityEngine.Transform FindByName(UnityEngine.Transform tran, string name)
    {
        // Depth-first, pre-order search: the root is tested first, then each child subtree in
        // order. Returns the first exact, case-sensitive name match, or null.
        if (name == null || tran == null)
            return null;
        if (name.Equals(tran.gameObject.name))
            return tran;
        for (int i = 0; i < tran.childCount; i++)
        {
            Transform another = FindByName(tran.GetChild(i), name);
            if (another != null)
                return another;
        }
        return null;
    }
}
