/*
 * Stands in for the host's image object (CALLERA GAImageClass): keeps the encoded image bytes it
 * is given and writes them out as BMP, PNG or JPEG at the asked bit depth.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using CALLERA;
using EPIWinAPI;

namespace ComStubs
{
    [ComVisible(true)]
    [Guid("AD482B42-FBAB-4e7f-A1AA-72244964EC50")]
    [ClassInterface(ClassInterfaceType.None)]
    public class HostImage : IGAImage
    {
        private byte[] data;

        /// <summary>
        /// Keeps a copy of the cbData bytes in the EPIWinAPI handle hData. fCopy 0 hands the
        /// handle over, so it is freed here.
        /// </summary>
        public void SetImageData(int hData, int cbData, int format, int fCopy)
        {
            IntPtr handle = new IntPtr(hData);
            IntPtr ptr = DLLKernel32.GlobalLock(handle);
            if (ptr == IntPtr.Zero)
                throw new ArgumentException("No such memory handle", "hData");
            byte[] bytes = new byte[cbData];
            Marshal.Copy(ptr, bytes, 0, cbData);
            DLLKernel32.GlobalUnlock(handle);
            if (fCopy == 0)
                DLLKernel32.GlobalFree(handle);
            data = bytes;
        }

        public void GetBitDepth(out int pBitDepth)
        {
            int bitDepth;
            using (Decode(out bitDepth))
            {
                pBitDepth = bitDepth;
            }
        }

        /// <summary>
        /// Writes the image into a new EPIWinAPI handle, which the caller frees.
        /// </summary>
        public void WriteToMem(out int phData, out int pcbData, int format, int bitDepth, int QFactor, int subsamp, int fCopyHandle)
        {
            byte[] bytes = Encode(format, bitDepth);
            IntPtr handle = DLLKernel32.GlobalAlloc(0u, new UIntPtr((uint)bytes.Length));
            Marshal.Copy(bytes, 0, DLLKernel32.GlobalLock(handle), bytes.Length);
            DLLKernel32.GlobalUnlock(handle);
            phData = (int)handle;
            pcbData = bytes.Length;
        }

        public void WriteToFile(string bstrPath, int format, int bitDepth, int QFactor, int subsamp)
        {
            File.WriteAllBytes(bstrPath, Encode(format, bitDepth));
        }

        /// <summary>
        /// The image as 32-bit pixels, and the bit depth that it is stored with.
        /// </summary>
        private Bitmap Decode(out int bitDepth)
        {
            if (data == null)
                throw new InvalidOperationException("The image holds no data");
            using (Image image = Image.FromStream(new MemoryStream(data)))
            {
                bitDepth = Image.GetPixelFormatSize(image.PixelFormat);
                Bitmap copy = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(copy))
                {
                    g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));
                }
                return copy;
            }
        }

        /// <summary>
        /// Encodes as BMP, PNG or JPEG with 8 (grey), 24 or 32 bits per pixel; a bit depth of 0
        /// keeps the image's own.
        /// </summary>
        private byte[] Encode(int format, int bitDepth)
        {
            int ownBitDepth;
            using (Bitmap image = Decode(out ownBitDepth))
            {
                if (bitDepth == 0)
                    bitDepth = ownBitDepth;
                if (bitDepth != 8 && bitDepth != 24 && bitDepth != 32)
                    throw new ArgumentException("Unsupported bit depth " + bitDepth, "bitDepth");
                switch ((CALLERA.ImageFormat)format)
                {
                    case CALLERA.ImageFormat.fmtBMP: return WriteBmp(image, bitDepth);
                    case CALLERA.ImageFormat.fmtPNG: return Save(image, bitDepth, System.Drawing.Imaging.ImageFormat.Png);
                    case CALLERA.ImageFormat.fmtJPEG: return Save(image, bitDepth, System.Drawing.Imaging.ImageFormat.Jpeg);
                    default: throw new ArgumentException("Unsupported image format " + format, "format");
                }
            }
        }

        /// <summary>
        /// The BMP is written here, since libgdiplus saves 24-bit bitmaps with 32 bits.
        /// </summary>
        private static byte[] WriteBmp(Bitmap image, int bitDepth)
        {
            byte[] argb = Pixels(image);
            int stride = (image.Width * bitDepth / 8 + 3) & ~3;
            int offBits = 54 + (bitDepth == 8 ? 1024 : 0);
            MemoryStream stm = new MemoryStream(offBits + stride * image.Height);
            BinaryWriter w = new BinaryWriter(stm);
            // BITMAPFILEHEADER, then a bottom-up BITMAPINFOHEADER
            w.Write((ushort)0x4D42);
            w.Write(offBits + stride * image.Height);
            w.Write(0);
            w.Write(offBits);
            w.Write(40);
            w.Write(image.Width);
            w.Write(image.Height);
            w.Write((ushort)1);
            w.Write((ushort)bitDepth);
            w.Write(0);
            w.Write(stride * image.Height);
            w.Write(0);
            w.Write(0);
            w.Write(bitDepth == 8 ? 256 : 0);
            w.Write(0);
            for (int i = 0; bitDepth == 8 && i < 256; i++)
                w.Write(new byte[] { (byte)i, (byte)i, (byte)i, 0 });
            byte[] row = new byte[stride];
            for (int y = image.Height - 1; y >= 0; y--)
            {
                for (int x = 0; x < image.Width; x++)
                {
                    int i = (y * image.Width + x) * 4;
                    if (bitDepth == 8)
                        row[x] = Grey(argb, i);
                    else
                        Array.Copy(argb, i, row, x * bitDepth / 8, bitDepth / 8);
                }
                w.Write(row);
            }
            w.Flush();
            return stm.ToArray();
        }

        private static byte[] Save(Bitmap image, int bitDepth, System.Drawing.Imaging.ImageFormat encoding)
        {
            Rectangle rect = new Rectangle(0, 0, image.Width, image.Height);
            using (Bitmap converted = (bitDepth == 8) ? ToGrey(image) :
                image.Clone(rect, bitDepth == 24 ? PixelFormat.Format24bppRgb : PixelFormat.Format32bppArgb))
            using (MemoryStream stm = new MemoryStream())
            {
                converted.Save(stm, encoding);
                return stm.ToArray();
            }
        }

        /// <summary>
        /// An 8-bit copy with a grey palette.
        /// </summary>
        private static Bitmap ToGrey(Bitmap image)
        {
            byte[] argb = Pixels(image);
            Bitmap grey = new Bitmap(image.Width, image.Height, PixelFormat.Format8bppIndexed);
            ColorPalette palette = grey.Palette;
            for (int i = 0; i < 256; i++)
                palette.Entries[i] = Color.FromArgb(i, i, i);
            grey.Palette = palette;

            BitmapData dst = grey.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
            byte[] levels = new byte[dst.Stride * image.Height];
            for (int y = 0; y < image.Height; y++)
                for (int x = 0; x < image.Width; x++)
                    levels[y * dst.Stride + x] = Grey(argb, (y * image.Width + x) * 4);
            Marshal.Copy(levels, 0, dst.Scan0, levels.Length);
            grey.UnlockBits(dst);
            return grey;
        }

        /// <summary>
        /// The 32-bit pixels (blue, green, red, alpha), rows top down.
        /// </summary>
        private static byte[] Pixels(Bitmap image)
        {
            BitmapData src = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte[] argb = new byte[image.Width * image.Height * 4];
            for (int y = 0; y < image.Height; y++)
                Marshal.Copy(src.Scan0 + y * src.Stride, argb, y * image.Width * 4, image.Width * 4);
            image.UnlockBits(src);
            return argb;
        }

        private static byte Grey(byte[] argb, int i)
        {
            return (byte)((argb[i + 2] * 299 + argb[i + 1] * 587 + argb[i] * 114) / 1000);
        }

        public void EnableLZWFormats(string bstrUnlockCodeGIFLZW, string bstrUnlockCodeTIFLZW) { throw new NotImplementedException(); }
        public void Clear() { throw new NotImplementedException(); }
        public void Clone(out GAImage ppIImage) { throw new NotImplementedException(); }
        public void IsValid(out int pfValid) { throw new NotImplementedException(); }
        public void ConvertToInternalFormat() { throw new NotImplementedException(); }
        public void ConvertToDIBFormat() { throw new NotImplementedException(); }
        public void LoadFromFile(string bstrPath) { throw new NotImplementedException(); }
        public void LoadFromFileUI(int hWnd, ref int pfShowPreview, out string pbstrPath) { throw new NotImplementedException(); }
        public void WriteToFileUI(int hWnd, ref string pbstrPath, ref int pFormat, ref int pBitDepth) { throw new NotImplementedException(); }
        public void GetImageData(out int phData, out int pcbData, out int pFormat, int fDetach) { throw new NotImplementedException(); }
        public void CompressOptimal() { throw new NotImplementedException(); }
        public void CompressToSize(int cbTargetMax) { throw new NotImplementedException(); }
        public void Brightness(int nAmnt) { throw new NotImplementedException(); }
        public void Contrast(int nAmnt) { throw new NotImplementedException(); }
        public void Exposure(int nAmnt) { throw new NotImplementedException(); }
        public void Enhance(int Exposure, int Contrast, int r, int g, int b) { throw new NotImplementedException(); }
        public void EnhanceUI(int hWnd, int fAllowCrop, int dxCropAspect, int dyCropAspect, ref int plCropL, ref int plCropT, ref int plCropR, ref int plCropB, int fLockCropBoxSize, ref int pExposure, ref int pContrast, ref int pR, ref int pG, ref int pB, int fPerformEnhancements) { throw new NotImplementedException(); }
        public void Crop(int l, int t, int r, int b) { throw new NotImplementedException(); }
        public void CropUI(int hWnd, int dxAspect, int dyAspect, ref int pl, ref int pt, ref int pR, ref int pB, int fPerformCrop, int fLockCropBoxSize) { throw new NotImplementedException(); }
        public void Resize(int x, int y, int fFast, int fMaintainAspect) { throw new NotImplementedException(); }
        public void ResizeInto(int sizeX, int sizeY, int fFast, int fMaintainAspect, out GAImage ppIImage) { throw new NotImplementedException(); }
        public void Rotate(int nAngleDegrees, int fChangeSize) { throw new NotImplementedException(); }
        public void VignetteUI(int hWnd) { throw new NotImplementedException(); }
        public void RedEyeRemovalUI(int hWnd) { throw new NotImplementedException(); }
        public void AdjustByExampleUI(int hWnd) { throw new NotImplementedException(); }
        public void EffectsByExampleUI(int hWnd) { throw new NotImplementedException(); }
        public void ChangeColorDepth(int bitDepth, int fDither, int fOptimalPalette) { throw new NotImplementedException(); }
        public void GetSize(out int px, out int py) { throw new NotImplementedException(); }
        public void GetFormat(out int pFormat) { throw new NotImplementedException(); }
        public void GetFormatOriginal(out int pFormat) { throw new NotImplementedException(); }
        public void GetBitDepthOriginal(out int pBitDepth) { throw new NotImplementedException(); }
        public void UpdateToOriginalStatus() { throw new NotImplementedException(); }
        public void GetPalette(int hDC, out int phPalette) { throw new NotImplementedException(); }
        public void Draw(int hDC, int l, int t, int r, int b, int rasterOp, int fForPrinter) { throw new NotImplementedException(); }
        public void DrawEx(int hDC, int lSrc, int tSrc, int rSrc, int bSrc, int lSrcClip, int tSrcClip, int rSrcClip, int bSrcClip, int lDst, int tDst, int rDst, int bDst, int lDstClip, int tDstClip, int rDstClip, int bDstClip, int rasterOp, int fForPrinter) { throw new NotImplementedException(); }
        public void DrawChromaGhost(int hDC, int l, int t, int r, int b, int ChromaType, int fGhost, int deltaHue, int threshIntensity, int lRotationAngle, int fForPrinter) { throw new NotImplementedException(); }
        public void MakeDisplayImage(int fOptimalPalette) { throw new NotImplementedException(); }
        public void HueShift(int r, int g, int b) { throw new NotImplementedException(); }
        public void FlipImage(int fLeftRight, int fTopBottom) { throw new NotImplementedException(); }
        public void InvertImage() { throw new NotImplementedException(); }
        public void ConvertToGrayScale() { throw new NotImplementedException(); }
        public void SetRedEyeFromEnhanceDlg(int fRedEyeAvailable) { throw new NotImplementedException(); }
        public void LoadFromClipboard() { throw new NotImplementedException(); }
        public void CopyToClipboard() { throw new NotImplementedException(); }
        public void SetReferencePicsInEnhanceDlg(int fReferencePics) { throw new NotImplementedException(); }
        public void Enhance2(int Exposure, int Contrast, int Brightness, int r, int g, int b) { throw new NotImplementedException(); }
        public void EnhanceUI2(int hWnd, int fAllowCrop, int dxCropAspect, int dyCropAspect, ref int plCropL, ref int plCropT, ref int plCropR, ref int plCropB, int fLockCropBoxSize, ref int pExposure, ref int pContrast, ref int pBrightness, ref int pR, ref int pG, ref int pB, int fPerformEnhancements) { throw new NotImplementedException(); }
        public void Sharpen(int nAmnt) { throw new NotImplementedException(); }
        public void SetImageDataHex(string bstrData, int format, int encoding) { throw new NotImplementedException(); }
        public void GetImageDataHex(out string pbstrData, out int pFormat, int encoding) { throw new NotImplementedException(); }
        public void FindFaceCropUI(int hWnd, int lCropAspectX, int lCropAspectY, int lUIOption, ref int plAllowManualCrop, ref int plMinDimensionX, ref int plMinDimensionY, ref int pfNearBorderCropsReject, ref int plColorBorder, ref int pfNearBorderCropsWarnUser, ref int plSizeDownX, ref int plSizeDownY, ref int plCropFactor) { throw new NotImplementedException(); }
        public void FindFaceSettingsUI(int hWnd, int fOnlyGetDefaults, ref int plAllowManualCrop, ref int plMinDimensionX, ref int plMinDimensionY, ref int pfNearBorderCropsReject, ref int plColorBorder, ref int pfNearBorderCropsWarnUser, ref int plSizeDownX, ref int plSizeDownY, ref int plCropFactor) { throw new NotImplementedException(); }
        public void FindFace(int lCropAspectX, int lCropAspectY, int lSizeDownX, int lSizeDownY, int lCropFactor, out int plx1, out int ply1, out int plx2, out int ply2) { throw new NotImplementedException(); }
        public void CloseCroppingSettingsUI(int hWnd, ref int plChromaType, ref int plDeltaColor, ref int plThreshIntensity, ref int plColor) { throw new NotImplementedException(); }
        public void DrawChromaGhost2(int hDC, int l, int t, int r, int b, int ChromaType, int fGhost, int deltaHue, int threshIntensity, int lExactColor, int lRotationAngle, int fForPrinter) { throw new NotImplementedException(); }
        public void GetResolution(out double pflXRes, out double pflYRes) { throw new NotImplementedException(); }
        public void SetCompressToSizeFormat(int format) { throw new NotImplementedException(); }
    }
}
