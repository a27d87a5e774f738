/*
 * Stand-in for Intel IPP's signal-processing library (ipps-8.0), which no registry here serves:
 * the ipps functions that PRIROLOR.Platform.Data calls, computed plainly in C. Each returns 0,
 * IPP's no-error status. Complex elements are {re, im} pairs, the layout of Complex and
 * ComplexSingle. As in IPP, the two-vector forms take the second operand first:
 * Sub gives src2 - src1 and Div gives src2 / src1.
 */
#include <math.h>
#include <stdlib.h>
#include <string.h>

typedef struct { double re, im; } Ipp64fc;
typedef struct { float re, im; } Ipp32fc;

/* Complex element arithmetic for the complex type C with real type R. */
#define COMPLEX_OPS(C, R, S) \
    static C add##S(C a, C b) { C r = { a.re + b.re, a.im + b.im }; return r; } \
    static C sub##S(C a, C b) { C r = { a.re - b.re, a.im - b.im }; return r; } \
    static C mul##S(C a, C b) { C r = { a.re * b.re - a.im * b.im, a.re * b.im + a.im * b.re }; return r; } \
    static C div##S(C a, C b) \
    { R d = b.re * b.re + b.im * b.im; C r = { (a.re * b.re + a.im * b.im) / d, (a.im * b.re - a.re * b.im) / d }; return r; }

COMPLEX_OPS(Ipp64fc, double, 64fc)
COMPLEX_OPS(Ipp32fc, float, 32fc)

/* The arithmetic of one element type T, named with suffix S, through the element functions
 * ADD, SUB, MUL and DIV. */
#define ARITHMETIC(T, S, ADD, SUB, MUL, DIV) \
    int ippsAdd_##S(const T *s1, const T *s2, T *d, int n) { for (int i = 0; i < n; i++) d[i] = ADD(s1[i], s2[i]); return 0; } \
    int ippsSub_##S(const T *s1, const T *s2, T *d, int n) { for (int i = 0; i < n; i++) d[i] = SUB(s2[i], s1[i]); return 0; } \
    int ippsMul_##S(const T *s1, const T *s2, T *d, int n) { for (int i = 0; i < n; i++) d[i] = MUL(s1[i], s2[i]); return 0; } \
    int ippsDiv_##S(const T *s1, const T *s2, T *d, int n) { for (int i = 0; i < n; i++) d[i] = DIV(s2[i], s1[i]); return 0; } \
    int ippsAddC_##S(const T *s, T v, T *d, int n) { for (int i = 0; i < n; i++) d[i] = ADD(s[i], v); return 0; } \
    int ippsSubC_##S(const T *s, T v, T *d, int n) { for (int i = 0; i < n; i++) d[i] = SUB(s[i], v); return 0; } \
    int ippsSubCRev_##S(const T *s, T v, T *d, int n) { for (int i = 0; i < n; i++) d[i] = SUB(v, s[i]); return 0; } \
    int ippsMulC_##S(const T *s, T v, T *d, int n) { for (int i = 0; i < n; i++) d[i] = MUL(s[i], v); return 0; } \
    int ippsDivC_##S(const T *s, T v, T *d, int n) { for (int i = 0; i < n; i++) d[i] = DIV(s[i], v); return 0; } \
    int ippsDivCRev_##S(const T *s, T v, T *d, int n) { for (int i = 0; i < n; i++) d[i] = DIV(v, s[i]); return 0; } \
    int ippsAdd_##S##_I(const T *s, T *sd, int n) { for (int i = 0; i < n; i++) sd[i] = ADD(sd[i], s[i]); return 0; } \
    int ippsSub_##S##_I(const T *s, T *sd, int n) { for (int i = 0; i < n; i++) sd[i] = SUB(sd[i], s[i]); return 0; } \
    int ippsMul_##S##_I(const T *s, T *sd, int n) { for (int i = 0; i < n; i++) sd[i] = MUL(sd[i], s[i]); return 0; } \
    int ippsDiv_##S##_I(const T *s, T *sd, int n) { for (int i = 0; i < n; i++) sd[i] = DIV(sd[i], s[i]); return 0; } \
    int ippsDotProd_##S(const T *s1, const T *s2, int n, T *dp) \
    { T sum; memset(&sum, 0, sizeof sum); for (int i = 0; i < n; i++) sum = ADD(sum, MUL(s1[i], s2[i])); *dp = sum; return 0; } \
    int ippsCopy_##S(const T *s, T *d, int n) { memmove(d, s, n * sizeof(T)); return 0; } \
    T *ippsMalloc_##S(int n) { return malloc(n * sizeof(T)); }

#define RADD(a, b) ((a) + (b))
#define RSUB(a, b) ((a) - (b))
#define RMUL(a, b) ((a) * (b))
#define RDIV(a, b) ((a) / (b))

ARITHMETIC(double, 64f, RADD, RSUB, RMUL, RDIV)
ARITHMETIC(float, 32f, RADD, RSUB, RMUL, RDIV)
ARITHMETIC(Ipp64fc, 64fc, add64fc, sub64fc, mul64fc, div64fc)
ARITHMETIC(Ipp32fc, 32fc, add32fc, sub32fc, mul32fc, div32fc)

/* The views of complex vectors: parts, magnitude, phase, power, conjugate, set, and the
 * complex vector built from real parts (imaginary parts, where given). */
#define COMPLEX_VIEWS(C, R, S, RS, SQRT, ATAN2) \
    int ippsReal_##S(const C *s, R *d, int n) { for (int i = 0; i < n; i++) d[i] = s[i].re; return 0; } \
    int ippsImag_##S(const C *s, R *d, int n) { for (int i = 0; i < n; i++) d[i] = s[i].im; return 0; } \
    int ippsMagnitude_##S(const C *s, R *d, int n) { for (int i = 0; i < n; i++) d[i] = SQRT(s[i].re * s[i].re + s[i].im * s[i].im); return 0; } \
    int ippsPhase_##S(const C *s, R *d, int n) { for (int i = 0; i < n; i++) d[i] = ATAN2(s[i].im, s[i].re); return 0; } \
    int ippsPowerSpectr_##S(const C *s, R *d, int n) { for (int i = 0; i < n; i++) d[i] = s[i].re * s[i].re + s[i].im * s[i].im; return 0; } \
    int ippsConj_##S(const C *s, C *d, int n) { for (int i = 0; i < n; i++) { d[i].re = s[i].re; d[i].im = -s[i].im; } return 0; } \
    int ippsSet_##S(C v, C *d, int n) { for (int i = 0; i < n; i++) d[i] = v; return 0; } \
    int ippsRealToCplx_##RS(const R *re, const R *im, C *d, int n) \
    { for (int i = 0; i < n; i++) { d[i].re = re ? re[i] : 0; d[i].im = im ? im[i] : 0; } return 0; }

COMPLEX_VIEWS(Ipp64fc, double, 64fc, 64f, sqrt, atan2)
COMPLEX_VIEWS(Ipp32fc, float, 32fc, 32f, sqrtf, atan2f)

static int ascending(const void *a, const void *b)
{
    double x = *(const double *)a, y = *(const double *)b;
    return (x > y) - (x < y);
}

int ippsSortAscend_64f_I(double *sd, int n) { qsort(sd, n, sizeof(double), ascending); return 0; }

void ippsFree(void *p) { free(p); }
