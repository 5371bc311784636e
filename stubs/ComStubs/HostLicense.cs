/*
 * Stands in for the host's licence check (CALLERA EPILicenseClass): it always refuses. No file,
 * key or setting makes a check pass.
 */
using System;
using System.Runtime.InteropServices;
using CALLERA;

namespace ComStubs
{
    [ComVisible(true)]
    [Guid("8346F237-A72F-4342-B060-82B4D66C8E1A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class HostLicense : IEPILicenseDisp
    {
        private const int CLASS_E_NOTLICENSED = unchecked((int)0x80040112);

        public void SetLicenseFile(string bstrFileName, string bstrDriver, string bstrCommand)
        {
            Refuse();
        }

        public void SetLicenseFileSecondary(int iLicense, string bstrFileName, string bstrDriver, string bstrCommand)
        {
            Refuse();
        }

        private static void Refuse()
        {
            throw new COMException("No valid licence was found for this component.", CLASS_E_NOTLICENSED);
        }

        public string WebSiteKey { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public int RecordLimit { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public int PrintLimit { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public int PrintsRemaining { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public string LicenseInfo(int nLicInfoID) { throw new NotImplementedException(); }
        public string LicenseInfoSecondary(int iLicense, int nLicInfoID) { throw new NotImplementedException(); }
        public object About(int n) { throw new NotImplementedException(); }
        public object AboutSecondary(int iLicense, int n) { throw new NotImplementedException(); }
        public object GetLicenseData(int iLicense, int nDataType, int iDataField) { throw new NotImplementedException(); }
        public void SetLicenseData(int iLicense, int nDataType, int iDataField, object varData) { throw new NotImplementedException(); }
        public void DecrementPrintsRemaining(int n) { throw new NotImplementedException(); }
    }
}
