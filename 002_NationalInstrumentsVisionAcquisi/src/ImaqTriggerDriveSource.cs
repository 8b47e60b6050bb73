namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Specifies an output drive signal source.
    /// </summary>
    public enum ImaqTriggerDriveSource
    {
        /// <summary>
        /// Disables the output signal. The output line will be tristated.
        /// </summary>
        Disabled = 0,
        /// <summary>
        /// Asserted by the driver when the acquisition is in progress.
        /// </summary>
        AcquisitionInProgress = 1,
        /// <summary>
        /// Asserted by the driver when the acquisition has completed.
        /// </summary>
        AcquisitionDone = 2,
        /// <summary>
        /// The pixel clock of the card.
        /// </summary>
        PixelClock = 3,
        /// <summary>
        /// The output remains unasserted.
        /// </summary>
        Unasserted = 4,
        /// <summary>
        /// The output is always asserted.
        /// </summary>
        Asserted = 5,
        /// <summary>
        /// Horizontal synchronization signal.
        /// </summary>
        HSync = 6,
        /// <summary>
        /// Vertical synchronization signal.
        /// </summary>
        VSync = 7,
        /// <summary>
        /// The internal start-of-frame signal.
        /// </summary>
        FrameStart = 8,
        /// <summary>
        /// The internal end-of-frame signal.
        /// </summary>
        FrameDone = 9,
        /// <summary>
        /// The scaled encoder signal.
        /// </summary>
        ScaledEncoder = 10
    }
}
