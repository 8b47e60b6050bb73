/*
 * BaseAddress is added to small offsets to form the ImaqStandardAttribute and ImaqBufferItemType
 * values; True and False are unsigned 1 and 0.
 */
namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
    internal static class DriverConstants
    {
        #region Field Declarations
        internal const int BaseAddress = 0x3FF60000;
        internal const int MaxStringLength = 512;
        internal const uint True = 1;
        internal const uint False = 0;
        #endregion
    }
}
