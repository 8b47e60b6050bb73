namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Specifies the polarity of a signal.
    /// </summary>
    public enum ImaqTriggerPolarity
    {
        /// <summary>
        /// Specifies that the polarity is denoted by a high binary state.
        /// </summary>
        ActiveHigh = 0,
        /// <summary>
        /// Specifies that the polarity is denoted by a low binary state.
        /// </summary>
        ActiveLow = 1
    }
}
