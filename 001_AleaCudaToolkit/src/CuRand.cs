#pragma warning disable 1591
using System;
using Alea.Interop;

namespace Alea.CudaToolkit
{
    /// <summary>
    /// The class has no fields, so it keeps no handles or state between calls; whether a resolved
    /// export is reused across calls is decided inside ModuleLoader.
    /// </summary>
    public static class CuRand
    {
        #region Delegate Types

        /// <summary>
        /// Each delegate mirrors one native export's parameters in order and width, because
        /// LoadAsDelegate binds the export to that signature; a mismatched type or order would pass
        /// wrong values to native code without any managed error.
        /// </summary>
        private unsafe delegate curandStatus curandCreateGeneratorDelegate(curandGenerator_st** generator, curandRngType rng_type);
        private unsafe delegate curandStatus curandCreateGeneratorHostDelegate(curandGenerator_st** generator, curandRngType rng_type);
        private unsafe delegate curandStatus curandCreatePoissonDistributionDelegate(double lambda, curandDiscreteDistribution_st** discrete_distribution);
        private unsafe delegate curandStatus curandDestroyDistributionDelegate(curandDiscreteDistribution_st* discrete_distribution);
        private unsafe delegate curandStatus curandDestroyGeneratorDelegate(curandGenerator_st* generator);
        private unsafe delegate curandStatus curandGenerateBinomialDelegate(curandGenerator_st* generator, UInt32* outputPtr, UInt64 num, UInt32 n, double p);
        /// <summary>
        /// Same as the plain binomial delegate plus a trailing curandMethod, matching the native
        /// export that lets the caller choose the sampling method.
        /// </summary>
        private unsafe delegate curandStatus curandGenerateBinomialMethodDelegate(curandGenerator_st* generator, UInt32* outputPtr, UInt64 num, UInt32 n, double p, curandMethod method);
        private unsafe delegate curandStatus curandGenerateDelegate(curandGenerator_st* generator, UInt32* outputPtr, UInt64 num);
        private unsafe delegate curandStatus curandGenerateLogNormalDelegate(curandGenerator_st* generator, float* outputPtr, UInt64 n, float mean, float stddev);
        private unsafe delegate curandStatus curandGenerateLogNormalDoubleDelegate(curandGenerator_st* generator, double* outputPtr, UInt64 n, double mean, double stddev);
        private unsafe delegate curandStatus curandGenerateLongLongDelegate(curandGenerator_st* generator, UInt64* outputPtr, UInt64 num);
        private unsafe delegate curandStatus curandGenerateNormalDelegate(curandGenerator_st* generator, float* outputPtr, UInt64 n, float mean, float stddev);
        private unsafe delegate curandStatus curandGenerateNormalDoubleDelegate(curandGenerator_st* generator, double* outputPtr, UInt64 n, double mean, double stddev);
        private unsafe delegate curandStatus curandGeneratePoissonDelegate(curandGenerator_st* generator, UInt32* outputPtr, UInt64 n, double lambda);
        private unsafe delegate curandStatus curandGeneratePoissonMethodDelegate(curandGenerator_st* generator, UInt32* outputPtr, UInt64 n, double lambda, curandMethod method);
        private unsafe delegate curandStatus curandGenerateSeedsDelegate(curandGenerator_st* generator);
        private unsafe delegate curandStatus curandGenerateUniformDelegate(curandGenerator_st* generator, float* outputPtr, UInt64 num);
        private unsafe delegate curandStatus curandGenerateUniformDoubleDelegate(curandGenerator_st* generator, double* outputPtr, UInt64 num);
        /// <summary>
        /// Takes a managed array of pointers, unlike the other delegates, which take raw pointers
        /// only.
        /// </summary>
        private unsafe delegate curandStatus curandGetDirectionVectors32Delegate(UInt32*[] vectors, curandDirectionVectorSet set);
        private unsafe delegate curandStatus curandGetDirectionVectors64Delegate(UInt64*[] vectors, curandDirectionVectorSet set);
        private unsafe delegate curandStatus curandGetPropertyDelegate(libraryPropertyType_t type, int* value);
        private unsafe delegate curandStatus curandGetScrambleConstants32Delegate(UInt32** constants);
        private unsafe delegate curandStatus curandGetScrambleConstants64Delegate(UInt64** constants);
        private unsafe delegate curandStatus curandGetVersionDelegate(int* version);
        private unsafe delegate curandStatus curandSetGeneratorOffsetDelegate(curandGenerator_st* generator, UInt64 offset);
        private unsafe delegate curandStatus curandSetGeneratorOrderingDelegate(curandGenerator_st* generator, curandOrdering order);
        private unsafe delegate curandStatus curandSetPseudoRandomGeneratorSeedDelegate(curandGenerator_st* generator, UInt64 seed);
        private unsafe delegate curandStatus curandSetQuasiRandomGeneratorDimensionsDelegate(curandGenerator_st* generator, UInt32 num_dimensions);
        private unsafe delegate curandStatus curandSetStreamDelegate(curandGenerator_st* generator, CUstream_st* stream);

        #endregion

        #region Functions

        /// <summary>
        /// On success the native call stores a new generator handle at *generator; that handle is
        /// the first argument to every configure and generate call below and must finally go to
        /// curandDestroyGenerator.
        /// </summary>
        public static unsafe curandStatus curandCreateGenerator(curandGenerator_st** generator, curandRngType rng_type)
        {
            return ModuleLoader.LoadAsDelegate<curandCreateGeneratorDelegate>
                ("curand", "curandCreateGenerator")(generator, rng_type);
        }

        /// <summary>
        /// Same contract as curandCreateGenerator, but cuRAND runs this generator on the host, so
        /// the output pointers given to it later should address host memory.
        /// </summary>
        public static unsafe curandStatus curandCreateGeneratorHost(curandGenerator_st** generator, curandRngType rng_type)
        {
            return ModuleLoader.LoadAsDelegate<curandCreateGeneratorHostDelegate>
                ("curand", "curandCreateGeneratorHost")(generator, rng_type);
        }

        /// <summary>
        /// Releases the handle made by either create call; the handle must not be used again
        /// afterwards.
        /// </summary>
        public static unsafe curandStatus curandDestroyGenerator(curandGenerator_st* generator)
        {
            return ModuleLoader.LoadAsDelegate<curandDestroyGeneratorDelegate>
                ("curand", "curandDestroyGenerator")(generator);
        }

        /// <summary>
        /// Writes the library's version number into the int that version points to.
        /// </summary>
        public static unsafe curandStatus curandGetVersion(int* version)
        {
            return ModuleLoader.LoadAsDelegate<curandGetVersionDelegate>
                ("curand", "curandGetVersion")(version);
        }

        /// <summary>
        /// Writes the single library property chosen by type into *value.
        /// </summary>
        public static unsafe curandStatus curandGetProperty(libraryPropertyType_t type, int* value)
        {
            return ModuleLoader.LoadAsDelegate<curandGetPropertyDelegate>
                ("curand", "curandGetProperty")(type, value);
        }

        /// <summary>
        /// Binds the generator to a CUDA stream so that its later generate calls are queued on that
        /// stream.
        /// </summary>
        public static unsafe curandStatus curandSetStream(curandGenerator_st* generator, CUstream_st* stream)
        {
            return ModuleLoader.LoadAsDelegate<curandSetStreamDelegate>
                ("curand", "curandSetStream")(generator, stream);
        }

        /// <summary>
        /// Sets the seed of a pseudo-random generator; with the same seed, offset and ordering it
        /// yields the same sequence again.
        /// </summary>
        public static unsafe curandStatus curandSetPseudoRandomGeneratorSeed(curandGenerator_st* generator, UInt64 seed)
        {
            return ModuleLoader.LoadAsDelegate<curandSetPseudoRandomGeneratorSeedDelegate>
                ("curand", "curandSetPseudoRandomGeneratorSeed")(generator, seed);
        }

        /// <summary>
        /// Moves the generator's start position forward by offset in its sequence before the next
        /// generate call.
        /// </summary>
        public static unsafe curandStatus curandSetGeneratorOffset(curandGenerator_st* generator, UInt64 offset)
        {
            return ModuleLoader.LoadAsDelegate<curandSetGeneratorOffsetDelegate>
                ("curand", "curandSetGeneratorOffset")(generator, offset);
        }

        public static unsafe curandStatus curandSetGeneratorOrdering(curandGenerator_st* generator, curandOrdering order)
        {
            return ModuleLoader.LoadAsDelegate<curandSetGeneratorOrderingDelegate>
                ("curand", "curandSetGeneratorOrdering")(generator, order);
        }

        /// <summary>
        /// Sets how many dimensions a quasi-random generator produces; it applies to quasi-random
        /// generators and not to pseudo-random ones.
        /// </summary>
        public static unsafe curandStatus curandSetQuasiRandomGeneratorDimensions(curandGenerator_st* generator, UInt32 num_dimensions)
        {
            return ModuleLoader.LoadAsDelegate<curandSetQuasiRandomGeneratorDimensionsDelegate>
                ("curand", "curandSetQuasiRandomGeneratorDimensions")(generator, num_dimensions);
        }

        /// <summary>
        /// Fills num 32-bit values starting at outputPtr; the buffer must hold num elements, e.g.
        /// num = 1024 needs 1024 × 4 = 4096 bytes.
        /// </summary>
        public static unsafe curandStatus curandGenerate(curandGenerator_st* generator, UInt32* outputPtr, UInt64 num)
        {
            return ModuleLoader.LoadAsDelegate<curandGenerateDelegate>
                ("curand", "curandGenerate")(generator, outputPtr, num);
        }

        /// <summary>
        /// 64-bit counterpart of curandGenerate: num = 1024 needs 1024 × 8 = 8192 bytes at
        /// outputPtr.
        /// </summary>
        public static unsafe curandStatus curandGenerateLongLong(curandGenerator_st* generator, UInt64* outputPtr, UInt64 num)
        {
            return ModuleLoader.LoadAsDelegate<curandGenerateLongLongDelegate>
                ("curand", "curandGenerateLongLong")(generator, outputPtr, num);
        }

        /// <summary>
        /// Writes num single-precision uniform values to outputPtr, whose buffer must hold num
        /// floats.
        /// </summary>
        public static unsafe curandStatus curandGenerateUniform(curandGenerator_st* generator, float* outputPtr, UInt64 num)
        {
            return ModuleLoader.LoadAsDelegate<curandGenerateUniformDelegate>
                ("curand", "curandGenerateUniform")(generator, outputPtr, num);
        }

        /// <summary>
        /// Double-precision form of curandGenerateUniform, so the buffer needs num × 8 bytes.
        /// </summary>
        public static unsafe curandStatus curandGenerateUniformDouble(curandGenerator_st* generator, double* outputPtr, UInt64 num)
        {
            return ModuleLoader.LoadAsDelegate<curandGenerateUniformDoubleDelegate>
                ("curand", "curandGenerateUniformDouble")(generator, outputPtr, num);
        }

        /// <summary>
        /// Writes n normally distributed floats with the given mean and standard deviation; n
        /// counts values, not bytes.
        /// </summary>
        public static unsafe curandStatus curandGenerateNormal(curandGenerator_st* generator, float* outputPtr, ulong n, float mean, float stddev)
        {
            return ModuleLoader.LoadAsDelegate<curandGenerateNormalDelegate>
                ("curand", "curandGenerateNormal")(generator, outputPtr, n, mean, stddev);
        }

        public static unsafe curandStatus curandGenerateNormalDouble(curandGenerator_st* generator, double* outputPtr, ulong n, double mean, double stddev)
        {
            return ModuleLoader.LoadAsDelegate<curandGenerateNormalDoubleDelegate>
                ("curand", "curandGenerateNormalDouble")(generator, outputPtr, n, mean, stddev);
        }

        /// <summary>
        /// Writes n log-normal values, meaning exponentials of normal values; mean and stddev
        /// describe that underlying normal, not the log-normal output itself.
        /// </summary>
        public static unsafe curandStatus curandGenerateLogNormal(curandGenerator_st* generator, float* outputPtr, ulong n, float mean, float stddev)
        {
            return ModuleLoader.LoadAsDelegate<curandGenerateLogNormalDelegate>
                ("curand", "curandGenerateLogNormal")(generator, outputPtr, n, mean, stddev);
        }

        public static unsafe curandStatus curandGenerateLogNormalDouble(curandGenerator_st* generator, double* outputPtr, ulong n, double mean, double stddev)
        {
            return ModuleLoader.LoadAsDelegate<curandGenerateLogNormalDoubleDelegate>
                ("curand", "curandGenerateLogNormalDouble")(generator, outputPtr, n, mean, stddev);
        }

        /// <summary>
        /// Builds a discrete distribution for the given lambda and stores its handle at
        /// *discrete_distribution; that handle is released with curandDestroyDistribution.
        /// </summary>
        public static unsafe curandStatus curandCreatePoissonDistribution(double lambda, curandDiscreteDistribution_st** discrete_distribution)
        {
            return ModuleLoader.LoadAsDelegate<curandCreatePoissonDistributionDelegate>
                ("curand", "curandCreatePoissonDistribution")(lambda, discrete_distribution);
        }

        /// <summary>
        /// Releases a handle from curandCreatePoissonDistribution; the handle must not be used
        /// afterwards.
        /// </summary>
        public static unsafe curandStatus curandDestroyDistribution(curandDiscreteDistribution_st* discrete_distribution)
        {
            return ModuleLoader.LoadAsDelegate<curandDestroyDistributionDelegate>
                ("curand", "curandDestroyDistribution")(discrete_distribution);
        }

        /// <summary>
        /// Writes n Poisson-distributed counts with mean lambda as 32-bit unsigned integers at
        /// outputPtr.
        /// </summary>
        public static unsafe curandStatus curandGeneratePoisson(curandGenerator_st* generator, UInt32* outputPtr, ulong n, double lambda)
        {
            return ModuleLoader.LoadAsDelegate<curandGeneratePoissonDelegate>
                ("curand", "curandGeneratePoisson")(generator, outputPtr, n, lambda);
        }

        /// <summary>
        /// Same as curandGeneratePoisson, but the caller selects the native sampling method with
        /// method.
        /// </summary>
        public static unsafe curandStatus curandGeneratePoissonMethod(curandGenerator_st* generator, UInt32* outputPtr, UInt64 n, double lambda, curandMethod method)
        {
            return ModuleLoader.LoadAsDelegate<curandGeneratePoissonMethodDelegate>
                ("curand", "curandGeneratePoissonMethod")(generator, outputPtr, n, lambda, method);
        }

        /// <summary>
        /// Here num is the number of outputs, while n and p are the trials and success probability;
        /// each output value lies between 0 and n.
        /// </summary>
        public static unsafe curandStatus curandGenerateBinomial(curandGenerator_st* generator, UInt32* outputPtr, UInt64 num, uint n, double p)
        {
            return ModuleLoader.LoadAsDelegate<curandGenerateBinomialDelegate>
                ("curand", "curandGenerateBinomial")(generator, outputPtr, num, n, p);
        }

        /// <summary>
        /// Binomial generation with an explicit sampling method, otherwise the same arguments as
        /// curandGenerateBinomial.
        /// </summary>
        public static unsafe curandStatus curandGenerateBinomialMethod(curandGenerator_st* generator, UInt32* outputPtr, UInt64 num, uint n, double p, curandMethod method)
        {
            return ModuleLoader.LoadAsDelegate<curandGenerateBinomialMethodDelegate>
                ("curand", "curandGenerateBinomialMethod")(generator, outputPtr, num, n, p, method);
        }

        /// <summary>
        /// Asks the library to set up the generator's seeds now; it takes only the generator handle
        /// and produces no output buffer.
        /// </summary>
        public static unsafe curandStatus curandGenerateSeeds(curandGenerator_st* generator)
        {
            return ModuleLoader.LoadAsDelegate<curandGenerateSeedsDelegate>
                ("curand", "curandGenerateSeeds")(generator);
        }

        /// <summary>
        /// Passes the managed pointer array straight to the native export together with the chosen
        /// direction-vector set; the result comes back as a status.
        /// </summary>
        public static unsafe curandStatus curandGetDirectionVectors32(UInt32*[] vectors, curandDirectionVectorSet set)
        {
            return ModuleLoader.LoadAsDelegate<curandGetDirectionVectors32Delegate>
                ("curand", "curandGetDirectionVectors32")(vectors, set);
        }

        /// <summary>
        /// On success the native call stores at *constants the address of the library's 32-bit
        /// scramble constants.
        /// </summary>
        public static unsafe curandStatus curandGetScrambleConstants32(UInt32** constants)
        {
            return ModuleLoader.LoadAsDelegate<curandGetScrambleConstants32Delegate>
                ("curand", "curandGetScrambleConstants32")(constants);
        }

        /// <summary>
        /// 64-bit counterpart of curandGetDirectionVectors32, taking an array of 64-bit element
        /// pointers.
        /// </summary>
        public static unsafe curandStatus curandGetDirectionVectors64(UInt64*[] vectors, curandDirectionVectorSet set)
        {
            return ModuleLoader.LoadAsDelegate<curandGetDirectionVectors64Delegate>
                ("curand", "curandGetDirectionVectors64")(vectors, set);
        }

        /// <summary>
        /// 64-bit counterpart of curandGetScrambleConstants32; the address is written through
        /// constants.
        /// </summary>
        public static unsafe curandStatus curandGetScrambleConstants64(UInt64** constants)
        {
            return ModuleLoader.LoadAsDelegate<curandGetScrambleConstants64Delegate>
                ("curand", "curandGetScrambleConstants64")(constants);
        }

        #endregion
    }
}
#pragma warning restore 1591
