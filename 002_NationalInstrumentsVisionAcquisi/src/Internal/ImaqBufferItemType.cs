namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
    /// <summary>
    /// Item type
    /// </summary>
    internal enum ImaqBufferItemType
    {
        /// <summary>
        /// Address
        /// </summary>
        Address=DriverConstants.BaseAddress + 0x7E,
        /// <summary>
        /// Command
        /// </summary>
        Command=DriverConstants.BaseAddress + 0x7F,
        /// <summary>
        /// Skip Count
        /// </summary>
        SkipCount=DriverConstants.BaseAddress + 0x80,
        /// <summary>
        /// Size
        /// </summary>
        Size=DriverConstants.BaseAddress + 0x82,
        /// <summary>
        /// Channel
        /// </summary>
        Channel=DriverConstants.BaseAddress + 0xBC,
        /// <summary>
        /// Actual Height
        /// </summary>
        ActualHeight = DriverConstants.BaseAddress + 0x400
    }
}
