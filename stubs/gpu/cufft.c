/* Stand-in for the GPU toolkit's FFT library (libcufft.so, module "cufft"). It runs on host
   memory: a device pointer is a malloc pointer. Transforms are direct DFTs computed in double
   precision, unnormalised in both directions. */
#include <complex.h>
#include <math.h>
#include <stdlib.h>

enum { CUFFT_SUCCESS = 0, CUFFT_INVALID_SIZE = 8 };

/* A 1-D plan is one row of nx points repeated batch times; a 2-D plan is nx rows of ny points. */
typedef struct { int used, rows, cols, batch; } Plan;

static Plan plans[256];

static int make_plan(int *plan, int rows, int cols, int batch)
{
    int i = 0;
    if (rows < 1 || cols < 1)
        return CUFFT_INVALID_SIZE;
    while (plans[i].used)
        i++;
    plans[i] = (Plan){ 1, rows, cols, batch };
    *plan = i;
    return CUFFT_SUCCESS;
}

int cufftPlan1d(int *plan, int nx, int type, int batch) { return make_plan(plan, 1, nx, batch); }
int cufftPlan2d(int *plan, int nx, int ny, int type) { return make_plan(plan, nx, ny, 1); }

int cufftDestroy(int plan)
{
    plans[plan].used = 0;
    return CUFFT_SUCCESS;
}

int cufftGetVersion(int *version)
{
    *version = 10000;
    return CUFFT_SUCCESS;
}

/* In-place DFT of n points spaced stride apart, with exponent sign (-1 forward, 1 inverse). */
static void dft(double complex *a, int n, int stride, int sign)
{
    double complex *t = malloc(n * sizeof *t);
    for (int k = 0; k < n; k++) {
        t[k] = 0;
        for (int j = 0; j < n; j++)
            t[k] += a[j * stride] * cexp(sign * 2 * M_PI * I * ((long)j * k % n) / n);
    }
    for (int k = 0; k < n; k++)
        a[k * stride] = t[k];
    free(t);
}

/* Transforms every batch of the work buffer along both dimensions. */
static void transform(Plan *p, double complex *w, int sign)
{
    for (int b = 0; b < p->batch; b++, w += p->rows * p->cols) {
        for (int r = 0; r < p->rows; r++)
            dft(w + r * p->cols, p->cols, 1, sign);
        for (int c = 0; c < p->cols; c++)
            dft(w + c, p->rows, p->cols, sign);
    }
}

static double complex *work(Plan *p)
{
    return malloc((size_t)p->batch * p->rows * p->cols * sizeof(double complex));
}

static double get(void *a, int dbl, int i) { return dbl ? ((double *)a)[i] : ((float *)a)[i]; }

static void put(void *a, int dbl, int i, double v)
{
    if (dbl)
        ((double *)a)[i] = v;
    else
        ((float *)a)[i] = v;
}

/* Complex to complex in single (dbl = 0) or double (dbl = 1) precision. */
static int exec_complex(int plan, void *idata, void *odata, int direction, int dbl)
{
    Plan *p = &plans[plan];
    int n = p->batch * p->rows * p->cols;
    double complex *w = work(p);
    for (int i = 0; i < n; i++)
        w[i] = get(idata, dbl, 2 * i) + I * get(idata, dbl, 2 * i + 1);
    transform(p, w, direction);
    for (int i = 0; i < n; i++) {
        put(odata, dbl, 2 * i, creal(w[i]));
        put(odata, dbl, 2 * i + 1, cimag(w[i]));
    }
    free(w);
    return CUFFT_SUCCESS;
}

int cufftExecC2C(int plan, void *idata, void *odata, int direction) { return exec_complex(plan, idata, odata, direction, 0); }
int cufftExecZ2Z(int plan, void *idata, void *odata, int direction) { return exec_complex(plan, idata, odata, direction, 1); }

/* The complex side of a real transform keeps cols / 2 + 1 points of each row; the rest follow
   from the Hermitian symmetry X[r][c] = conj(X[-r][-c]). */
int cufftExecR2C(int plan, float *idata, float *odata)
{
    Plan *p = &plans[plan];
    int h = p->cols / 2 + 1, rows = p->batch * p->rows;
    double complex *w = work(p);
    for (int i = 0; i < rows * p->cols; i++)
        w[i] = idata[i];
    transform(p, w, -1);
    for (int r = 0; r < rows; r++)
        for (int c = 0; c < h; c++) {
            odata[2 * (r * h + c)] = creal(w[r * p->cols + c]);
            odata[2 * (r * h + c) + 1] = cimag(w[r * p->cols + c]);
        }
    free(w);
    return CUFFT_SUCCESS;
}

int cufftExecC2R(int plan, float *idata, float *odata)
{
    Plan *p = &plans[plan];
    int h = p->cols / 2 + 1, n = p->rows * p->cols;
    double complex *w = work(p);
    for (int b = 0; b < p->batch; b++)
        for (int r = 0; r < p->rows; r++)
            for (int c = 0; c < p->cols; c++) {
                float *x = idata + 2 * b * p->rows * h;
                int m = c < h ? r * h + c : (p->rows - r) % p->rows * h + p->cols - c;
                w[b * n + r * p->cols + c] = x[2 * m] + (c < h ? I : -I) * x[2 * m + 1];
            }
    transform(p, w, 1);
    for (int i = 0; i < p->batch * n; i++)
        odata[i] = creal(w[i]);
    free(w);
    return CUFFT_SUCCESS;
}
