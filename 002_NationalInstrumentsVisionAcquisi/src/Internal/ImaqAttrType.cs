/*
 * Implicit numbering runs from Unknown = 0 to Last = 9, so inserting a member shifts every later
 * value; UInt64 is 7 here but 1 in ImaqAttributeType.
 */
namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
    internal enum ImaqAttrType
    {
        Unknown = 0,
        UInt32,
        Double,
        MaxLinesVector,
        Rect,
        String,
        PGWaveformVector,
        UInt64,
        Boolean,
        Last
    }
}
