/*
 * Three layout enums whose zero members alnhLeft, alnvTop and bsNone are each type's default
 * value.
 */
namespace CALLERA
{
    public enum EPILayoutAlignHorizontal
    {
        alnhLeft = 0,
        alnhCenter = 1,
        alnhRight = 2,
    }

    public enum EPILayoutAlignVertical
    {
        alnvTop = 0,
        alnvCenter = 1,
        alnvBottom = 2,
        alnvTextBaseline = 3,
    }

    public enum EPILayoutBorderStyle
    {
        bsNone = 0,
        bsRect = 1,
        bsRoundRect = 2,
    }
}
