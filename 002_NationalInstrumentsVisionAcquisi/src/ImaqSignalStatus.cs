namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Describes an internal signaling event.
    /// </summary>
    public enum ImaqSignalStatus
    {
        /// <summary>
        /// The acquisition has ended.
        /// </summary>
        AcquisitionDone = 8,
        /// <summary>
        /// Fire when the exposure of a frame starts.
        /// </summary>
        FrameStart = 9,
        /// <summary>
        /// Fires when a frame is captured.
        /// </summary>
        FrameDone = 10,
        /// <summary>
        /// Fires when a buffer gets filled.
        /// </summary>
        BufferComplete = 11,
        /// <summary>
        /// Asserted while an acquisition is in progress.
        /// </summary>
        AcquisitionInProgress = 15,
        /// <summary>
        /// The acquisition is in progress when the frame exposure starts.
        /// </summary>
        Immediate = 16,
        /// <summary>
        /// When acquiring fixed frame rate acquisitions, the acquisition start signal generated
        /// for each frame captured.
        /// </summary>
        FixedFrequency = 17,
        /// <summary>
        /// LineValid and FrameValid are status signals with no summary in this enum.
        /// </summary>
        LineValid = 18,
        FrameValid = 19,
        /// <summary>
        /// No signal is fired.
        /// </summary>
        None = -1
    }
}
