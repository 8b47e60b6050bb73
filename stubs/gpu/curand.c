/* Stand-in for the GPU toolkit's random number library (libcurand.so, module "curand"). It runs
   on host memory: a device pointer is a malloc pointer, so device and host generators behave
   alike. Every pseudo-random type draws from one splitmix64 sequence started at the seed. */
#include <math.h>
#include <stdint.h>
#include <stdlib.h>

enum { CURAND_STATUS_SUCCESS = 0, CURAND_STATUS_LENGTH_NOT_MULTIPLE = 105 };

typedef struct { uint64_t state; } Generator;

static uint64_t next(Generator *g)
{
    uint64_t z = g->state += 0x9E3779B97F4A7C15ull;
    z = (z ^ (z >> 30)) * 0xBF58476D1CE4E5B9ull;
    z = (z ^ (z >> 27)) * 0x94D049BB133111EBull;
    return z ^ (z >> 31);
}

/* Uniform in (0, 1]: zero is never returned, one can be. */
static double uniform(Generator *g) { return ((next(g) >> 11) + 1) * 0x1p-53; }

int curandCreateGenerator(Generator **generator, int rng_type)
{
    *generator = calloc(1, sizeof(Generator));
    return CURAND_STATUS_SUCCESS;
}

int curandCreateGeneratorHost(Generator **generator, int rng_type) { return curandCreateGenerator(generator, rng_type); }

int curandDestroyGenerator(Generator *generator)
{
    free(generator);
    return CURAND_STATUS_SUCCESS;
}

int curandSetPseudoRandomGeneratorSeed(Generator *generator, uint64_t seed)
{
    generator->state = seed;
    return CURAND_STATUS_SUCCESS;
}

int curandGetVersion(int *version)
{
    *version = 10000;
    return CURAND_STATUS_SUCCESS;
}

int curandGenerate(Generator *generator, uint32_t *outputPtr, size_t num)
{
    for (size_t i = 0; i < num; i++)
        outputPtr[i] = next(generator) >> 32;
    return CURAND_STATUS_SUCCESS;
}

int curandGenerateUniform(Generator *generator, float *outputPtr, size_t num)
{
    for (size_t i = 0; i < num; i++)
        outputPtr[i] = ((next(generator) >> 40) + 1) * 0x1p-24f;
    return CURAND_STATUS_SUCCESS;
}

int curandGenerateUniformDouble(Generator *generator, double *outputPtr, size_t num)
{
    for (size_t i = 0; i < num; i++)
        outputPtr[i] = uniform(generator);
    return CURAND_STATUS_SUCCESS;
}

/* Box-Muller turns each pair of uniforms into a pair of normals, hence the even count. */
int curandGenerateNormal(Generator *generator, float *outputPtr, size_t n, float mean, float stddev)
{
    if (n % 2)
        return CURAND_STATUS_LENGTH_NOT_MULTIPLE;
    for (size_t i = 0; i < n; i += 2) {
        double r = sqrt(-2 * log(uniform(generator))), t = 2 * M_PI * uniform(generator);
        outputPtr[i] = mean + stddev * r * cos(t);
        outputPtr[i + 1] = mean + stddev * r * sin(t);
    }
    return CURAND_STATUS_SUCCESS;
}
