namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Look-up Table type
    /// </summary>
    public enum ImaqLookupTableType
    {
        /// <summary>
        /// Default
        /// </summary>
        Default = 0x00000010,
        /// <summary>
        /// Red
        /// </summary>
        Red = 0x00000020,
        /// <summary>
        /// Green
        /// </summary>
        Green = 0x00000040,
        /// <summary>
        /// Blue
        /// </summary>
        Blue = 0x00000080,
        /// <summary>
        ///  Tap
        /// </summary>
        Tap0 = 0x00000100,
        /// <summary>
        /// Tap
        /// </summary>
        Tap1 = 0x00000200,
        /// <summary>
        /// Tap
        /// </summary>
        Tap2 = 0x00000400,
        /// <summary>
        /// Tap
        /// </summary>
        Tap3 = 0x00000800
    }
}
