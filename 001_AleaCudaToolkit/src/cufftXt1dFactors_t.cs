/*
 * Mirrors a native cuFFT structure field by field, so the declared order must stay unchanged for
 * it to be read from native memory.
 */
namespace Alea.CudaToolkit
{
    public struct cufftXt1dFactors_t
    {
        public long size;

        public long stringCount;

        public long stringLength;

        public long substringLength;

        public long factor1;

        public long factor2;

        public long stringMask;

        public long substringMask;

        public long factor1Mask;

        public long factor2Mask;

        public int stringShift;

        public int substringShift;

        public int factor1Shift;

        public int factor2Shift;

        public override string ToString()
        {
            // Doubled braces print literal braces, and only the first four fields appear.
            return string.Format("{{size = {0}, stringCount = {1}, stringLength = {2}, substringLength = {3}}}", size, stringCount, stringLength, substringLength);
        }
    }
}
