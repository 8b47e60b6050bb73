/*
 * Checks the single and double precision complex helpers on the pairs 1 + 2i and 3 + 4i. It also
 * covers division by zero, magnitudes with zero, infinite and near-overflow parts, and the vector
 * constructors. Pair turns a float2 into a tuple so a whole result compares in one assertion.
 */
using Alea.CudaToolkit;
using Xunit;

namespace Toolkit.Tests
{
    public class ComplexTests
    {
        [Fact]
        public void FloatHelpersWorkOnHandValues()
        {
            var a = Cuda.make_cuFloatComplex(1, 2);
            var b = Cuda.make_cuFloatComplex(3, 4);
            Assert.Equal((4f, 6f), Pair(Cuda.cuCaddf(a, b)));
            Assert.Equal((-2f, -2f), Pair(Cuda.cuCsubf(a, b)));
            // (1 + 2i)(3 + 4i) = 3 - 8 + (4 + 6)i = -5 + 10i.
            Assert.Equal((-5f, 10f), Pair(Cuda.cuCmulf(a, b)));
            Assert.Equal((1f, -2f), Pair(Cuda.cuConjf(a)));
            // (1 + 2i)(3 - 4i) / 25 = (11 + 2i) / 25 = 0.44 + 0.08i. Because of float rounding,
            // the parts are compared to 5 decimal places.
            var q = Cuda.cuCdivf(a, b);
            Assert.Equal(0.44f, q.x, 5);
            Assert.Equal(0.08f, q.y, 5);
            Assert.Equal(5f, Cuda.cuCabsf(b));
            // The fused form is a * b + c: -5 + 10i plus 1 + i gives -4 + 11i.
            Assert.Equal((-4f, 11f), Pair(Cuda.cuCfmaf(a, b, Cuda.make_cuFloatComplex(1, 1))));
        }

        [Fact]
        public void DoubleHelpersWorkOnHandValues()
        {
            var a = Cuda.make_cuDoubleComplex(1, 2);
            var b = Cuda.make_cuDoubleComplex(3, 4);
            var sum = Cuda.cuCadd(a, b);
            var difference = Cuda.cuCsub(a, b);
            var product = Cuda.cuCmul(a, b);
            var quotient = Cuda.cuCdiv(a, b);
            Assert.Equal((4.0, 6.0), (sum.x, sum.y));
            Assert.Equal((-2.0, -2.0), (difference.x, difference.y));
            Assert.Equal((-5.0, 10.0), (product.x, product.y));
            Assert.Equal(-2.0, Cuda.cuConj(a).y);
            Assert.Equal(0.44, quotient.x, 12);
            Assert.Equal(0.08, quotient.y, 12);
            Assert.Equal(5.0, Cuda.cuCabs(b));
            // Narrowing to float keeps 1 and 2 exactly.
            var single = Cuda.cuComplexDoubleToFloat(a);
            Assert.Equal((1f, 2f), Pair(single));
        }

        [Fact]
        public void ZeroDivisorGivesNaNAndZeroMagnitudeIsZero()
        {
            // Dividing by 0 + 0i yields NaN in both parts rather than throwing.
            var q = Cuda.cuCdivf(Cuda.make_cuFloatComplex(1, 1), Cuda.make_cuFloatComplex(0, 0));
            Assert.True(float.IsNaN(q.x) && float.IsNaN(q.y));
            Assert.True(double.IsNaN(Cuda.cuCdiv(Cuda.make_cuDoubleComplex(1, 1), Cuda.make_cuDoubleComplex(0, 0)).x));
            Assert.Equal(0f, Cuda.cuCabsf(Cuda.make_cuFloatComplex(0, 0)));
            Assert.Equal(0.0, Cuda.cuCabs(Cuda.make_cuDoubleComplex(0, 0)));
        }

        [Fact]
        public void MagnitudeOfAnInfinitePartIsInfiniteAndLargeFinitePartsStayFinite()
        {
            Assert.Equal(float.PositiveInfinity, Cuda.cuCabsf(Cuda.make_cuFloatComplex(float.NegativeInfinity, 1)));
            Assert.Equal(double.PositiveInfinity, Cuda.cuCabs(Cuda.make_cuDoubleComplex(1, double.PositiveInfinity)));
            // Squaring either part would exceed double's range, yet sqrt(1.44 + 0.81) = 1.5,
            // scaled by 1e308, must come back finite within 1e295.
            Assert.Equal(1.5e308, Cuda.cuCabs(Cuda.make_cuDoubleComplex(1.2e308, 0.9e308)), 1e295);
        }

        [Fact]
        public void VectorHelpersFillTheirFields()
        {
            var v = Cuda.make_float3(1, 2, 3);
            var i = Cuda.make_int4(1, 2, 3, 4);
            Assert.Equal((1f, 2f, 3f), (v.x, v.y, v.z));
            Assert.Equal((1, 2, 3, 4), (i.x, i.y, i.z, i.w));
        }

        private static (float, float) Pair(float2 value)
        {
            return (value.x, value.y);
        }
    }
}
