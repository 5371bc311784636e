/*
 * Names the card code generation choices as integers 0 through 5.
 */
namespace CALLERA
{
    public enum EPIGenCardCodeType
    {
        epiGenManual = 0,
        epiGenSeq = 1,
        epiGenDataField = 2,
        epiGenSeqCombined = 3,
        epiGenSeqISOIEC = 4,
        epiGenLast = 5
    }
}
