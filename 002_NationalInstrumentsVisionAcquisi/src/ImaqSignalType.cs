using System;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Specifies the type of signal line.
    /// </summary>
    [CLSCompliant(false)]
    public enum ImaqSignalType : uint
    {
        /// <summary>
        /// Hardware trigger.
        /// </summary>
        External = 0,
        /// <summary>
        /// RTSI bus.
        /// </summary>
        Rtsi = 0x1,
        /// <summary>
        /// Isolated input trigger line.
        /// </summary>
        IsoIn = 0x2,
        /// <summary>
        /// Isolated output 1 & 2.
        /// </summary>
        IsoOut = 0x3,
        /// <summary>
        /// Internal signal.
        /// </summary>
        Status = 0x4,
        /// <summary>
        /// External encoder input
        /// </summary>
        ScaledEncoder = 0x5,
        /// <summary>
        /// Indicates that no value is selected. Passing this value has no effect.
        /// </summary>
        None = 0xFFFFFFFF
    }
}
