/*
 * Builds asset file paths: trims a file name to its first two dot-separated parts, adds a trailing
 * slash to a directory path before creating it, and chooses where a resource is read from. That
 * choice uses the package and local configs held by AssetStatusManager: a resource both list with
 * the same non-empty md5 resolves under streaming assets, and anything else resolves under
 * persistent data.
 */
using UnityEngine;
using System.IO;
using Civil;

public class AssetUtility
{
    public static string GetNotVersionFileName(string path)
    {
        string fileName = Path.GetFileName(path);
        string dirName = Path.GetDirectoryName (path);
        string[] fileNameNoVersionAry = fileName.Split(new char[] { '.' });
        if(fileNameNoVersionAry .Length >= 2)
        {
            // For "a/b/x.y.z" the split gives x, y and z, so the result is "a/b", a separator,
            // then "x.y".
            fileName = Path.DirectorySeparatorChar + fileNameNoVersionAry[0] + '.' + fileNameNoVersionAry[1];
        }
        return dirName + fileName;
    }

    public static void MakeSureDirectory(ref string directoryPath)
    {
        if (!(string.IsNullOrEmpty(directoryPath) || directoryPath[directoryPath.Length - 1] == Path.DirectorySeparatorChar))
        {
            directoryPath = directoryPath + "/";
        }

        FileUtility.CreateDirectory(directoryPath);
    }

	public static string GetResourcePath( string relativePath){
		string path = ResPath.PersistentDataPath+"/"+relativePath;
		var packageAssetDic = AssetStatusManager.Instance.packageConfProject.Assets;
		var localAssetDic = AssetStatusManager.Instance.localConfProject.Assets;

		AssetConf packageAssetConf;
		if (packageAssetDic.TryGetValue(relativePath, out packageAssetConf))
		{
			AssetConf localAssetConf;
			localAssetDic.TryGetValue(relativePath, out localAssetConf);
			if(localAssetConf != null && !string.IsNullOrEmpty(packageAssetConf.md5) &&
			   packageAssetConf.md5.Equals(localAssetConf.md5))
			{
				path = Application.streamingAssetsPath + "/" + relativePath;
			} 
		}
		return path;
	}
}
