/*
 * Wraps SharpZipLib's FastZip to unpack an archive beside itself and to pack a folder into an
 * archive. UnZip extracts into a folder named after the archive without its extension. Zip
 * recurses through the source folder and keeps empty directories. It can report progress and each
 * finished file through optional callbacks.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;

public class ZipUtility {

    /// <summary>
    /// 解压指定zip包
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public static bool UnZip(string path) {

        string dir = Path.GetDirectoryName(path);
        string fileName = Path.GetFileNameWithoutExtension(path);
        // For example, "data/pack.zip" extracts into "data/pack", joined with the platform's
        // separator.
        string unzipFolder = dir + Path.DirectorySeparatorChar + fileName;

        FastZipEvents events = new FastZipEvents();
        events.Progress = onProgress;
        FastZip zip = new FastZip();

        // Failures surface as exceptions from ExtractZip, so true only means no exception was
        // thrown.
        zip.ExtractZip(path, unzipFolder, string.Empty);

        return true;
    }

    /// <summary>
    /// 创建zip包
    /// </summary>
    /// <param name="toZip"></param>
    /// <param name="savePath"></param>
    /// <param name="progressHandler"></param>
    /// <param name="completeFileHandler"></param>
    public static void Zip(string toZip, string savePath,
        ICSharpCode.SharpZipLib.Core.ProcessFileHandler progressHandler = null,
        ICSharpCode.SharpZipLib.Core.CompletedFileHandler completeFileHandler = null) {
        FastZipEvents events = new FastZipEvents();

        if (progressHandler != null) {
            events.ProcessFile = progressHandler;
            // Progress is reported at intervals of one second.
            events.ProgressInterval = System.TimeSpan.FromSeconds(1);
        }

        if (completeFileHandler != null) {
            events.CompletedFile = completeFileHandler;
        }

        FastZip zip = new FastZip(events);
        zip.CreateEmptyDirectories = true;

        // The true argument makes FastZip walk subfolders as well.
        zip.CreateZip(toZip, savePath, true, string.Empty);
    }

    /// <summary>
    /// 显示进度
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private static void onProgress(object sender, ICSharpCode.SharpZipLib.Core.ProgressEventArgs e) {
        Debug.Log(sender);
    }
}
