using System;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Special buffer values
    /// </summary>
    [CLSCompliant(false)]
    public enum ImaqSpecialBuffer : uint
    {
        /// <summary>
        /// No buffer ID used
        /// </summary>
        None = 0xFFFFFFFF,
        /// <summary>
        /// Most recently acquired buffer
        /// </summary>
        Newest = 0xFFFFFFFE,
        /// <summary>
        /// Oldest buffer that has not been transferred
        /// </summary>
        Oldest = 0xFFFFFFFD,
        /// <summary>
        /// Next buffer that has not been extracted
        /// </summary>
        Next = 0xFFFFFFFC,
    }
}
