namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Specifies the type of collection.
    /// </summary>
    public enum ImaqBufferCollectionType
    {
        /// <summary>
        /// VisionImage s
        /// </summary>
        VisionImage,
        /// <summary>
        /// PixelValue2D s
        /// </summary>
        PixelValue2D
    }

}
