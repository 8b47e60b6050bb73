namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Specifies the base resolution of the counter.
    /// </summary>
    public enum ImaqPulseTimebase
    {
        /// <summary>
        /// The pulse width changes when the pixel clock changes.
        /// </summary>
        PixelClock = 1,
        /// <summary>
        /// 50 MHz internal clock.
        /// </summary>
        FiftyMHz = 2,
        /// <summary>
        /// 100 kHz internal clock.
        /// </summary>
        OneHundredKHz = 3,
        /// <summary>
        /// The scaled encoder signal.
        /// </summary>
        ScaledEncoder = 4
    }
}
