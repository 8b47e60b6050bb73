/*
 * Runs cuFFT plans on pinned host arrays and compares with hand-computed transforms. Each test
 * creates a plan for a size and transform type, then executes it either in place or into a second
 * buffer. Transforms are unnormalised, so a forward pass followed by an inverse one returns the
 * input times the length.
 */
using Alea.CudaToolkit;
using Xunit;

namespace Toolkit.Tests
{
    public unsafe class FftTests
    {
        /// <summary>
        /// These are the direction arguments for the complex-to-complex exec calls: -1 for the
        /// forward transform and 1 for the inverse.
        /// </summary>
        private const int Forward = -1, Inverse = 1;

        [Fact]
        public void ForwardThenInverseC2CReturnsTheSignalScaledByN()
        {
            int plan;
            var data = new[] { C(1, 0), C(2, -1), C(0, 3), C(-4, 0.5f) };
            // With n = 4, the round trip multiplies every real and imaginary part by 4.
            var expected = System.Array.ConvertAll(data, v => C(4 * v.x, 4 * v.y));
            Assert.Equal(cufftResult_t.CUFFT_SUCCESS, CuFFT.cufftPlan1d(&plan, 4, cufftType_t.CUFFT_C2C, 1));
            fixed (float2* d = data)
            {
                // Input and output pointers are the same, so both passes work in place on data.
                Assert.Equal(cufftResult_t.CUFFT_SUCCESS, CuFFT.cufftExecC2C(plan, d, d, Forward));
                Assert.Equal(cufftResult_t.CUFFT_SUCCESS, CuFFT.cufftExecC2C(plan, d, d, Inverse));
            }
            Assert.Equal(cufftResult_t.CUFFT_SUCCESS, CuFFT.cufftDestroy(plan));
            for (int i = 0; i < 4; i++)
            {
                Assert.Equal(expected[i].x, data[i].x, 4);
                Assert.Equal(expected[i].y, data[i].y, 4);
            }
        }

        [Fact]
        public void R2CGivesHalfTheBinsAndC2RRestoresTheSignalScaledByN()
        {
            int plan, back;
            var signal = new float[] { 1, 2, 3, 4 };
            // A real input of length 4 gives 4 / 2 + 1 = 3 complex bins.
            var bins = new float2[3];
            var restored = new float[4];
            CuFFT.cufftPlan1d(&plan, 4, cufftType_t.CUFFT_R2C, 1);
            CuFFT.cufftPlan1d(&back, 4, cufftType_t.CUFFT_C2R, 1);
            fixed (float* s = signal, r = restored)
            fixed (float2* b = bins)
            {
                Assert.Equal(cufftResult_t.CUFFT_SUCCESS, CuFFT.cufftExecR2C(plan, s, b));
                Assert.Equal(cufftResult_t.CUFFT_SUCCESS, CuFFT.cufftExecC2R(back, b, r));
            }
            // For {1, 2, 3, 4}, bin 0 is the sum 10, bin 1 is 1 - 2i - 3 + 4i = -2 + 2i, and bin 2
            // is 1 - 2 + 3 - 4 = -2. Round trims float noise to 4 decimals.
            Assert.Equal(new[] { (10f, 0f), (-2f, 2f), (-2f, 0f) }, System.Array.ConvertAll(bins, v => (Round(v.x), Round(v.y))));
            Assert.Equal(new[] { 4f, 8f, 12f, 16f }, System.Array.ConvertAll(restored, Round));
        }

        [Fact]
        public void TwoDimensionalZ2ZTransformsRowsAndColumns()
        {
            int plan;
            var data = new[] { new double2 { x = 1 }, new double2 { x = 2 }, new double2 { x = 3 }, new double2 { x = 4, y = 1 } };
            // This is a 2 x 2 grid in row order, [[1, 2], [3, 4 + i]].
            Assert.Equal(cufftResult_t.CUFFT_SUCCESS, CuFFT.cufftPlan2d(&plan, 2, 2, cufftType_t.CUFFT_Z2Z));
            fixed (double2* d = data)
                CuFFT.cufftExecZ2Z(plan, d, d, Forward);
            // The total is 10 + i. The row-wise difference is (1 - 2) + (3 - 4 - i) = -2 - i. The
            // column-wise one is 3 - (7 + i) = -4 - i. The mixed one is 1 - 2 - 3 + 4 + i = i.
            Assert.Equal(new[] { (10.0, 1.0), (-2.0, -1.0), (-4.0, -1.0), (0.0, 1.0) }, System.Array.ConvertAll(data, v => (System.Math.Round(v.x, 9), System.Math.Round(v.y, 9))));
        }

        [Fact]
        public void PlanOfSizeZeroFails()
        {
            int plan;
            // A zero length, in the 1D plan or in either 2D dimension, is rejected with
            // INVALID_SIZE.
            Assert.Equal(cufftResult_t.CUFFT_INVALID_SIZE, CuFFT.cufftPlan1d(&plan, 0, cufftType_t.CUFFT_C2C, 1));
            Assert.Equal(cufftResult_t.CUFFT_INVALID_SIZE, CuFFT.cufftPlan2d(&plan, 4, 0, cufftType_t.CUFFT_C2C));
        }

        private static float2 C(float x, float y) => new float2 { x = x, y = y };

        private static float Round(float v) => (float)System.Math.Round(v, 4);
    }
}
