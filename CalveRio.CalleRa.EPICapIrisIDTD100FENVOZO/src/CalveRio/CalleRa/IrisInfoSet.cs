using System;
using System.Collections.Generic;
using System.Drawing;

using CalveRio.CalleRa.IrisIDSupport.TD100SDK;
using CALLERA;
using EPIIrisInfoLib;

namespace CalveRio.CalleRa
{
    /// <summary>
    /// A class that represents both eyes' set of images 
    /// </summary>
    internal class IrisInfoSet : List<EPIIrisInfo> 
    {
        /// <summary>
        /// Initializes the image set with the eyes specified.
        /// </summary>
        /// <param name="eyes"></param>
        public void Initialize(EyeType eyes)
        {
            // Any previous entries are dropped first, so calling this twice never leaves duplicate
            // eyes; an argument with neither flag set leaves the set empty.
            Clear();
            // EyeType is treated as flags, so a value with both bits set adds two entries, right
            // always before left.
            if ((eyes & EyeType.RightEye) != 0)
            {
                AddDefaultInfo(EyeType.RightEye);
            }
            if ((eyes & EyeType.LeftEye) != 0)
            {
                AddDefaultInfo(EyeType.LeftEye);
            }
        }

        /// <summary>
        /// Add a EPIIrisInfo object with the basic settings.
        /// </summary>
        /// <param name="eye"></param>
        private void AddDefaultInfo(EyeType eye)
        {
            // Only a single eye is accepted here; a combined flags value or any other value
            // throws, keeping exactly one entry per eye.
            if (eye != EyeType.RightEye && eye != EyeType.LeftEye)
            {
                throw new ArgumentException();
            }
            EPIIrisInfo info = new EPIIrisInfoClass();
            info.Eye = eye;
            Add(info);
        }

        /// <summary>
        /// Clears the images associated with the eyes to save memory.
        /// It does not remove the eyes.
        /// </summary>
        public void ClearImages()
        {
            // Each entry stays in the list with its Eye value, so GetEye still finds it after the
            // image data is gone.
            foreach (EPIIrisInfo info in this)
            {
                info.ClearData();
            }
        }

        /// <summary>
        /// Returns the eye specified if it is in the collection.
        /// </summary>
        /// <param name="eye"></param>
        /// <returns></returns>
        public EPIIrisInfo GetEye(EyeType eye)
        {
            // Returns the first match; Initialize adds at most one entry per eye, so the first is
            // the only one.
            foreach (EPIIrisInfo info in this)
            {
                if (info.Eye == eye) return info;
            }
            return null;
        }

        /// <summary>
        /// Returns the image for the eye indicated as a .NET Image object.
        /// It returns a null if no image is available.
        /// </summary>
        /// <param name="eye"></param>
        /// <returns></returns>
        public System.Drawing.Image GetNETImage(EyeType eye)
        {
            System.Drawing.Image img = null;

            EPIIrisInfo info = GetEye(eye);
            // Null comes back both when the eye was never added and when it has no image yet, so
            // callers cannot tell the two apart.
            if (info != null)
            {
                IGAImage galImage = info.Image;
                if (galImage != null)
                {
                    img = EPIUtils.ImageUtils.ConvertGAImageToImage(galImage);
                }
            }
            return img;
        }
    }
}
