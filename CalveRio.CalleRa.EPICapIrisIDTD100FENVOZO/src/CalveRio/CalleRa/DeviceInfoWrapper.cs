using System;
using CALLERA;

namespace CalveRio.CalleRa
{
    /// <summary>
    /// Class to help with EPIDeviceInfo 
    /// </summary>
    public class DeviceInfoWrapper
    {
        /// <summary>
        /// Gets the EPIDeviceInfo instance
        /// </summary>
        public EPIDeviceInfo DeviceInfo { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceInfoWrapper()
        {
            DeviceInfo = null;
        }

        /// <summary>
        /// Sets the properties of the DeviceInfo instance
        /// </summary>
        /// <param name="stManufacturer"></param>
        /// <param name="stModel"></param>
        /// <param name="stSerialNumber"></param>
        /// <param name="stSoftwareVersion"></param>
        /// <param name="stFirmwareVersion"></param>
        /// <param name="stIPAddress"></param>
        public void SetDeviceInfo(string stManufacturer, string stModel, string stSerialNumber,
            string stSoftwareVersion, string stFirmwareVersion, string stIPAddress)
        {
            try
            {
                // A new instance is made on every call, so values from an earlier call never carry
                // into this one.
                DeviceInfo = new EPIDeviceInfoClass();
                DeviceInfo.Manufacturer = stManufacturer;
                DeviceInfo.Model = stModel;
                DeviceInfo.SerialNumber = stSerialNumber;
                DeviceInfo.SoftwareVersion = stSoftwareVersion;
                DeviceInfo.FirmwareVersion = stFirmwareVersion;
                DeviceInfo.IPAddress = stIPAddress;
            }
            catch (Exception)
            {
                // Any failure while creating or filling the object leaves DeviceInfo null rather
                // than half filled, and the error is not passed on.
                DeviceInfo = null;
            }
        }
    }
}
