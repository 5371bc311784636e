using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

using CALLERA;
using EPIWinAPI;

namespace EPIUtils
  {
  /// <summary>
  /// Contains various utilities for working with images (and other primitive items)
  /// in CalleRa.
  /// </summary>
  internal static class ImageUtils
  {
    /// <summary>
    /// Converts a System.Drawing.Image object to an CALLERA.GAImage structure. 
    /// </summary>
    /// <param name="image">Image to convert.</param>
    public static GAImage ConvertImageToGAImage(System.Drawing.Image image)
      {
      System.IO.MemoryStream istm = null;
      GAImage gaimage = null;
      
      try
        {
        istm = new System.IO.MemoryStream();
        //Save image as a BMP for simplicity's sake.
        image.Save(istm, System.Drawing.Imaging.ImageFormat.Bmp);
        gaimage = LoadGAImageFromMemory(istm.ToArray(), CALLERA.ImageFormat.fmtBMP);
        }
      finally
        {
        if (istm != null)
          {
          istm.Close();
          }
        }
      return gaimage;
      }

    /// <summary>
    /// Converts a supported EPI GAImage structure to a .NET image format. 
    /// </summary>
    /// <param name="gaimage">The CALLERA.GAImage to convert.</param>
    public static System.Drawing.Image ConvertGAImageToImage(CALLERA.IGAImage gaimage)
      {
      System.IO.MemoryStream istm = null;

      byte[] buff = null;

      //Those will be needed to copy things.
      IntPtr hGlobal = new IntPtr(0);
      IntPtr ptr = new IntPtr(0);
      
      System.Drawing.Image image = null;

      try
        {
        int nHandle, nSize, nBitDepth;

        //Get the BITDEPTH -- bug in WriteToMem won't save the bitdepth in a BMP.
        gaimage.GetBitDepth(out nBitDepth);

        //Write the image to memory in BMP format.
        gaimage.WriteToMem(out nHandle, out nSize, (int)CALLERA.ImageFormat.fmtBMP, nBitDepth, 0, 0, 1);

        if (nHandle != 0)
          {
          //Copy the pixels to the output array
          hGlobal = new IntPtr(nHandle);
          buff = new byte[nSize];
          ptr = DLLKernel32.GlobalLock(hGlobal);
          Marshal.Copy(ptr, buff, 0, nSize);
          DLLKernel32.GlobalUnlock(hGlobal);
          ptr = new IntPtr(0);

          istm = new System.IO.MemoryStream(buff);
          image = System.Drawing.Image.FromStream(istm);
          }
        }
      finally
        {
        if (ptr != IntPtr.Zero)
          {
          DLLKernel32.GlobalUnlock(hGlobal);
          }
        if (hGlobal != IntPtr.Zero)
          {
          DLLKernel32.GlobalFree(hGlobal);
          }
        }
      
      return image;
      }

    /// <summary>
    /// Convert a given list of bytes to an instance of GAImage.
    /// </summary>
    public static CALLERA.GAImage LoadGAImageFromMemory(byte[] rgbImage, CALLERA.ImageFormat format)
      {
      IntPtr hGlobal = new IntPtr(0);
      IntPtr ptr = new IntPtr(0);

      GAImage image = null;

      try
        {
        int nSize = rgbImage.Length;

        hGlobal = DLLKernel32.GlobalAlloc(0u, new UIntPtr((uint)nSize));
        ptr = DLLKernel32.GlobalLock(hGlobal);

        Marshal.Copy(rgbImage, 0, ptr, nSize);
        DLLKernel32.GlobalUnlock(hGlobal); 
        
        ptr = new IntPtr(0); //zero out so the memory is not unlocked again.

        image = new GAImage();
        image.SetImageData((int)hGlobal, nSize, (int)format, 0);

        hGlobal = new IntPtr(0);
        }
      finally
        {
        if (ptr != IntPtr.Zero)
          {
          DLLKernel32.GlobalUnlock(hGlobal);
          }
        if (hGlobal != IntPtr.Zero)
          {
          DLLKernel32.GlobalFree(hGlobal);
          }
        }

      return image;
      }

    /// <summary>
    /// Convert raw bitmap data (RGB) to a .NET Image instance.
    /// </summary>
    public static System.Drawing.Image ConvertRawRGBToImage(byte[] rgbImage, int width, int height)
      {
      if ((width % 4) != 0)
        throw new System.ArgumentException();

      // create a bitmap from scratch
      System.Drawing.Bitmap bmp = null;
      bmp = new System.Drawing.Bitmap(width,
        height,
        PixelFormat.Format24bppRgb);
      System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height);
      BitmapData bitmapData = bmp.LockBits(rect, ImageLockMode.WriteOnly, bmp.PixelFormat);
      Marshal.Copy(rgbImage, 0, bitmapData.Scan0, rgbImage.Length);
      bmp.UnlockBits(bitmapData);

      return bmp;
      }

    public static System.Drawing.Size ShrinkAspectRatio(
      System.Drawing.Size size,
      System.Drawing.Size sizeRatio)
      {
      if ((sizeRatio.Width == 0) ||
        (sizeRatio.Height == 0))
        return size;

      bool fWidthNeg, fHeightNeg;
      if (size.Width < 0)
        {
        fWidthNeg = true;
        size.Width = -size.Width;
        }
      else
        fWidthNeg = false;
      if (size.Height < 0)
        {
        fHeightNeg = true;
        size.Height = -size.Height;
        }
      else
        fHeightNeg = false;
      if (((long)sizeRatio.Width * (long)size.Height) >
        ((long)size.Width * (long)sizeRatio.Height))
        size.Height = MulDiv(size.Width,
          sizeRatio.Height,
          sizeRatio.Width);
      else
        size.Width = (int)(((long)sizeRatio.Width * (long)size.Height) / sizeRatio.Height);
      if (fWidthNeg)
        size.Width = -size.Width;
      if (fHeightNeg)
        size.Height = -size.Height;
      return (size);
      }
    public static System.Drawing.Size GrowAspectRatio(
      System.Drawing.Size size,
      System.Drawing.Size sizeRatio)
      {
      if ((sizeRatio.Width == 0) ||
        (sizeRatio.Height == 0))
        return size;
      if (((long)sizeRatio.Width * (long)size.Height) <
        ((long)size.Width * (long)sizeRatio.Height))
        size.Height = MulDiv(size.Width,
          sizeRatio.Height,
          sizeRatio.Width);
      else
        size.Width = MulDiv(sizeRatio.Width,
          size.Height,
          sizeRatio.Height);
      return (size);
      }

    public static int MulDiv(
      int number,
      int numerator,
      int denominator)
      {
      return ((int)((double)number * (double)numerator / denominator + 0.5));
      }
  }
}
