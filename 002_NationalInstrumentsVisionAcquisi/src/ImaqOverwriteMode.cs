namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Specifies how to handle being asked for an acquired image if the buffer in which
    /// it was acquired has been overwritten to save newer data.
    /// </summary>
    public enum ImaqOverwriteMode
    {
        /// <summary>
        /// Return the oldest unread frame in the buffer (highest bandwidth).
        /// </summary>
        GetOldest = 0,
        /// <summary>
        /// Return the frame of the next iteration. This mode only has meaning when buffer cycling
        /// mode <see cref="ImaqBufferCommand.Loop"/> is used.
        /// </summary>
        GetNextIteration = 1,
        /// <summary>
        /// Return an error if data is overwritten.
        /// </summary>
        Fail = 2,
        /// <summary>
        /// Return the data in the newest ring in the buffer list.
        /// </summary>
        GetNewest = 3,
    }
}
