using System;

namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Buffer commands
    /// </summary>
    public enum ImaqBufferCommand
    {
        /// <summary>
        /// Next
        /// </summary>
        Next = 1,
        /// <summary>
        /// Loop
        /// </summary>
        Loop = 2,
        /// <summary>
        /// Pass
        /// </summary>
        Pass = 4,
        /// <summary>
        /// Stop
        /// </summary>
        Stop = 8,
    }
}
