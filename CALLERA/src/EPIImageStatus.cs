/*
 * Four image-status codes from 0 to 3; default(EPIImageStatus) is eisUnknown.
 */
namespace CALLERA
{
    public enum EPIImageStatus
    {
        eisUnknown = 0,
        eisOK = 1,
        eisOKWithInfo = 2,
        eisMissing = 3,
    }
}
