namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Specifies at what state, the signal should occur on.
    /// </summary>
    public enum ImaqSignalState
    {
        /// <summary>
        /// The signal occurs on the rising edge.
        /// </summary>
        Rising = 0,
        /// <summary>
        /// The signal occurs on the falling edge.
        /// </summary>
        Falling = 1,
        /// <summary>
        /// The signal occurs when the line is high.
        /// </summary>
        High = 2,
        /// <summary>
        /// The signal occurs when the line is low.
        /// </summary>
        Low = 3
    }
}
