// Replacement for the ScreenshotManager asset: saves the screen area as an image file in the album.
// The stand-in engine draws no art, so the pixels are blank; SkiaSharp does the encoding.
using System.IO;
using SkiaSharp;
using UnityEngine;

public static class ScreenshotManager
{
    /// <summary>Writes albumName/fileName.fileType: JPEG for jpeg or jpg, else PNG.</summary>
    public static void SaveScreenshot(string fileName, string albumName, string fileType, Rect screenArea)
    {
        Directory.CreateDirectory(albumName);
        string path = Path.Combine(albumName, fileName + "." + fileType);
        SKEncodedImageFormat format = fileType == "jpeg" || fileType == "jpg" ? SKEncodedImageFormat.Jpeg : SKEncodedImageFormat.Png;
        using (SKBitmap bitmap = new SKBitmap((int)screenArea.width, (int)screenArea.height))
        {
            bitmap.Erase(SKColors.White);
            using (SKData data = bitmap.Encode(format, 90))
            using (FileStream file = File.Create(path))
            {
                data.SaveTo(file);
            }
        }
        Debug.Log("Screenshot saved: " + path);
    }
}
