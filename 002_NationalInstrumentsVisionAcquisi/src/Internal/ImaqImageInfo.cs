/*
 * Mirrors a native image-information record field by field; default sequential layout keeps the
 * declared order, which must match what imaqGetImageInfo writes.
 */
namespace NationalInstruments.Vision.Acquisition.Imaq.Internal
{
    internal struct ImaqImageInfo
    {
        public CalibrationUnit ImageUnit;
        public float StepX;
        public float StepY;
        public ImageType ImageType;
        public int XRes;
        public int YRes;
        public int XOffset;
        public int YOffset;
        public int Border;
        public int PixelsPerLine;
        public global::System.IntPtr Reserved0;
        public global::System.IntPtr Reserved1;
        public global::System.IntPtr ImageStart;
    }
}
