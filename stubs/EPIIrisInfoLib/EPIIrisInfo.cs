// Stand-in for the host's iris data object (EPIIrisInfoLib: EyeType, IllumType, IEPIIrisInfo,
// EPIIrisInfo, EPIIrisInfoClass).
using System;
using System.IO;
using System.Runtime.InteropServices;
using EPIWinAPI;

namespace EPIIrisInfoLib
{
    [Flags]
    public enum EyeType
    {
        NoEyes = 0,
        RightEye = 1,
        LeftEye = 2
    }

    public enum IllumType
    {
        IllumType_NIR = 1
    }

    public interface IEPIIrisInfo
    {
        EyeType Eye { get; set; }
        IllumType Illuminator { get; set; }
        int Quality { get; set; }
        int MissingReason { get; set; }
        object Template { get; set; }
        CALLERA.IGAImage Image { get; }
        void SetImageData(byte[] raw, int width, int height, int bits);
        void ClearData();
    }

    public interface EPIIrisInfo : IEPIIrisInfo
    {
    }

    public class EPIIrisInfoClass : EPIIrisInfo
    {
        public EyeType Eye { get; set; }
        public IllumType Illuminator { get; set; }
        public int Quality { get; set; }
        public int MissingReason { get; set; }
        public object Template { get; set; }
        public CALLERA.IGAImage Image { get; private set; }

        /// <summary>
        /// Makes Image a host image holding the raw 8-bit pixels (rows top down) as a grey BMP.
        /// </summary>
        public void SetImageData(byte[] raw, int width, int height, int bits)
        {
            if (raw == null)
            {
                throw new ArgumentNullException("raw");
            }
            if (bits != 8 || width <= 0 || height <= 0 || raw.Length < width * height)
            {
                throw new ArgumentException();
            }
            byte[] bmp = MakeGreyBmp(raw, width, height);

            IntPtr hGlobal = DLLKernel32.GlobalAlloc(0u, new UIntPtr((uint)bmp.Length));
            try
            {
                Marshal.Copy(bmp, 0, DLLKernel32.GlobalLock(hGlobal), bmp.Length);
                DLLKernel32.GlobalUnlock(hGlobal);

                CALLERA.GAImage image = new CALLERA.GAImage();
                // fCopy 0: the image takes the handle over.
                image.SetImageData((int)hGlobal, bmp.Length, (int)CALLERA.ImageFormat.fmtBMP, 0);
                hGlobal = IntPtr.Zero;
                Image = image;
            }
            finally
            {
                if (hGlobal != IntPtr.Zero)
                {
                    DLLKernel32.GlobalFree(hGlobal);
                }
            }
        }

        /// <summary>
        /// Drops the image, template and quality; the eye, illuminator and missing reason stay.
        /// </summary>
        public void ClearData()
        {
            Image = null;
            Template = null;
            Quality = 0;
        }

        private static byte[] MakeGreyBmp(byte[] raw, int width, int height)
        {
            int stride = (width + 3) & ~3;
            int offBits = 14 + 40 + 256 * 4;
            MemoryStream stm = new MemoryStream(offBits + stride * height);
            BinaryWriter w = new BinaryWriter(stm);
            // BITMAPFILEHEADER
            w.Write((ushort)0x4D42);
            w.Write(offBits + stride * height);
            w.Write(0);
            w.Write(offBits);
            // BITMAPINFOHEADER: bottom-up, 8 bits, 256 palette entries
            w.Write(40);
            w.Write(width);
            w.Write(height);
            w.Write((ushort)1);
            w.Write((ushort)8);
            w.Write(0);
            w.Write(stride * height);
            w.Write(0);
            w.Write(0);
            w.Write(256);
            w.Write(0);
            for (int i = 0; i < 256; i++)
            {
                w.Write((byte)i);
                w.Write((byte)i);
                w.Write((byte)i);
                w.Write((byte)0);
            }
            byte[] pad = new byte[stride - width];
            for (int y = height - 1; y >= 0; y--)
            {
                w.Write(raw, y * width, width);
                w.Write(pad);
            }
            w.Flush();
            return stm.ToArray();
        }
    }
}
