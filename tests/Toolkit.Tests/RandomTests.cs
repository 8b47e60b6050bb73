/*
 * Checks cuRAND generators. A device and a host generator with the same seed must give identical
 * sequences, and a different seed a different one. Uniform output must lie in (0, 1] with a mean
 * near 0.5, normal output must match the requested mean and deviation, and an odd count for normal
 * output fails.
 */
using System.Linq;
using Alea.CudaToolkit;
using Xunit;

namespace Toolkit.Tests
{
    public unsafe class RandomTests
    {
        [Fact]
        public void OneSeedGivesOneSequenceAndAnotherSeedAnother()
        {
            curandGenerator_st* device, host, other;
            uint[] a = new uint[16], b = new uint[16], c = new uint[16];
            Assert.Equal(curandStatus.CURAND_STATUS_SUCCESS, CuRand.curandCreateGenerator(&device, curandRngType.CURAND_RNG_PSEUDO_DEFAULT));
            Assert.Equal(curandStatus.CURAND_STATUS_SUCCESS, CuRand.curandCreateGeneratorHost(&host, curandRngType.CURAND_RNG_PSEUDO_DEFAULT));
            CuRand.curandCreateGenerator(&other, curandRngType.CURAND_RNG_PSEUDO_DEFAULT);
            CuRand.curandSetPseudoRandomGeneratorSeed(device, 1234);
            CuRand.curandSetPseudoRandomGeneratorSeed(host, 1234);
            CuRand.curandSetPseudoRandomGeneratorSeed(other, 1235);
            fixed (uint* pa = a, pb = b, pc = c)
            {
                Assert.Equal(curandStatus.CURAND_STATUS_SUCCESS, CuRand.curandGenerate(device, pa, 16));
                CuRand.curandGenerate(host, pb, 16);
                CuRand.curandGenerate(other, pc, 16);
            }
            Assert.Equal(a, b);
            Assert.NotEqual(a, c);
            CuRand.curandDestroyGenerator(device);
            CuRand.curandDestroyGenerator(host);
            CuRand.curandDestroyGenerator(other);
        }

        [Fact]
        public void UniformValuesFallInRangeAndNormalValuesFollowMeanAndDeviation()
        {
            curandGenerator_st* g;
            float[] uniform = new float[4000], normal = new float[4000];
            double[] wide = new double[4000];
            CuRand.curandCreateGenerator(&g, curandRngType.CURAND_RNG_PSEUDO_DEFAULT);
            fixed (float* u = uniform, n = normal)
            fixed (double* w = wide)
            {
                Assert.Equal(curandStatus.CURAND_STATUS_SUCCESS, CuRand.curandGenerateUniform(g, u, 4000));
                Assert.Equal(curandStatus.CURAND_STATUS_SUCCESS, CuRand.curandGenerateUniformDouble(g, w, 4000));
                Assert.Equal(curandStatus.CURAND_STATUS_SUCCESS, CuRand.curandGenerateNormal(g, n, 4000, 5, 2));
            }
            CuRand.curandDestroyGenerator(g);
            // float.Epsilon is the smallest positive float, so this range excludes 0 while
            // allowing 1.
            Assert.All(uniform, v => Assert.InRange(v, float.Epsilon, 1f));
            Assert.All(wide, v => Assert.InRange(v, double.Epsilon, 1.0));
            // For 4000 uniform samples, the standard error of the mean is about 0.289 / 63.2 ≈
            // 0.0046, so a margin of 0.02 allows roughly four of those.
            Assert.InRange(uniform.Average(), 0.48, 0.52);
            Assert.InRange(wide.Average(), 0.48, 0.52);
            double mean = normal.Average();
            // Mean 5 and deviation 2 were requested. The standard error of the mean is 2 / 63.2 ≈
            // 0.032, so a margin of 0.1 is about three of those.
            Assert.InRange(mean, 4.9, 5.1);
            // This is the population standard deviation about the sample mean, expected near the
            // requested 2.
            Assert.InRange(System.Math.Sqrt(normal.Average(v => (v - mean) * (v - mean))), 1.9, 2.1);
        }

        [Fact]
        public void NormalRequestForAnOddCountFails()
        {
            curandGenerator_st* g;
            var values = new float[3];
            CuRand.curandCreateGenerator(&g, curandRngType.CURAND_RNG_PSEUDO_DEFAULT);
            // A count of 3 is refused with LENGTH_NOT_MULTIPLE, while the 4000 requested in the
            // test above succeeds.
            fixed (float* v = values)
                Assert.Equal(curandStatus.CURAND_STATUS_LENGTH_NOT_MULTIPLE, CuRand.curandGenerateNormal(g, v, 3, 0, 1));
            CuRand.curandDestroyGenerator(g);
        }
    }
}
