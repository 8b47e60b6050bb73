namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Defines the layout of the color filter array in the camera.
    /// </summary>
    /// <remarks>
    /// Firewire color cameras perform bayer decoding either in hardware or firmware
    /// resulting in an RGB video stream. IEEE-1394 conformant camera advertising
    /// a Y8 format must support the `Bayer Tile Mapping CSR' (Control and Status register).
    /// The Firewire driver supports reading these registers and setting the
    /// bayer layout accordingly.
    /// </remarks>
    public enum ImaqBayerPattern : byte
    {
        /// <summary>
        /// Green-Blue Green-Blue Green-Blue
        /// </summary>
        GBGB = 0,
        /// <summary>
        /// Green-Red Green-Red Green-Red
        /// </summary>
        GRGR = 1,
        /// <summary>
        /// Blue-Green Blue-Green Blue-Green
        /// </summary>
        BGBG = 2,
        /// <summary>
        /// Red-Green Red-Green Red-Green
        /// </summary>
        RGRG = 3
    }
}
