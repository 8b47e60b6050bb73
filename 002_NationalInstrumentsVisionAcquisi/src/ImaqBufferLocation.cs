namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Specifies the location where a buffer should be allocated.
    /// </summary>
    public enum ImaqBufferLocation
    {
        /// <summary>
        /// The buffer should be allocated in the PC system memory.
        /// </summary>
        System = 0,
        /// <summary>
        /// The buffer should be allocated into the device onboard memory.
        /// </summary>
        Onboard = 1
    }
}
