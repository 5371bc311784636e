/*
 * Stands in for the host's data objects (CALLERA EPIDeviceInfoClass and EPIEventClass): they
 * hold the properties set on them.
 */
using System;
using System.Runtime.InteropServices;
using CALLERA;

namespace ComStubs
{
    [ComVisible(true)]
    [Guid("546D5BB3-7832-47AB-9862-590EA93BB601")]
    [ClassInterface(ClassInterfaceType.None)]
    public class HostDeviceInfo : IEPIDeviceInfo
    {
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string SerialNumber { get; set; }
        public string SoftwareVersion { get; set; }
        public string FirmwareVersion { get; set; }
        public string IPAddress { get; set; }
    }

    [ComVisible(true)]
    [Guid("C5018EED-DB8E-43C0-9159-602C06A807ED")]
    [ClassInterface(ClassInterfaceType.None)]
    public class HostEvent : IEPIEvent
    {
        public EPIEventType Event { get; set; }
        public Guid Source { get; set; }
        public object Info { get; set; }
    }
}
