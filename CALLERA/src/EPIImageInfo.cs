/*
 * Four image-info codes from 0 to 3; default(EPIImageInfo) is eiiUnknown.
 */
namespace CALLERA
{
    public enum EPIImageInfo
    {
        eiiUnknown = 0,
        eiiPoorQuality = 1,
        eiiFailedSequenceCheck = 2,
        eiiFailedTestEnroll = 3,
    }
}
