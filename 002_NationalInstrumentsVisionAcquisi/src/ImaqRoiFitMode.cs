namespace NationalInstruments.Vision.Acquisition.Imaq
{
    /// <summary>
    /// Specifies whether the size specified should be the largest or the smallest that will fit within a set of criteria.
    /// </summary>
    public enum ImaqRoiFitMode
    {
        /// <summary>
        /// Specifies the largest ROI that will fit within the specified criteria.
        /// </summary>
        Larger = 0,
        /// <summary>
        /// Specifies the smallest ROI that will fit within the specified criteria.
        /// </summary>
        Smaller = 1,
    }
}
