/*
 * Public attribute value kinds with explicit codes 0 to 4; the numbering differs from the internal
 * ImaqAttrType.
 */
using System;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Attribute type
    /// </summary>
    public enum ImaqAttributeType
    {
        Int32 = 0,
        UInt64 = 1,
        Double = 2,
        String = 3,
        UInt32Array = 4
    }
}
