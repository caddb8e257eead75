/*
 * ChromaticsDll.c - a replacement for the colour library ChromaticsDll.dll, whose original cannot
 * be had. Mono loads it as lib/libChromaticsDll.so for DllImport("ChromaticsDll.dll"); the exports
 * follow the declarations in 003_MiraRel/src/ClassInterface.cs and the structs in ClassStructure.cs.
 *
 * It does real colorimetry on the spectrum it is given (W/nm, n = (int)((end - start) / interval)
 * points at start + i * interval; never more than n values are read):
 *   CIE 1931 x, y and CIE 1960 u, v from tristimulus values with the 1931 2 deg colour matching
 *   functions interpolated to the sample wavelengths; luminous flux 683 * Y; radiant and band power;
 *   colour ratio (band / total, percent); peak wavelength, widths at a fraction of the peak
 *   (interpolated crossings), centre (midpoint of the 50 % crossings) and centroid; dominant
 *   wavelength and purity (percent) against white point E, negative for complementary wavelengths;
 *   CCT as the nearest point of the Planckian locus in CIE 1960 uv (locus computed from Planck's law
 *   and the CMF, tabulated per mired and refined by golden-section search, as in Ohno's method);
 *   Ra and R1..R15 by CIE 13.3 (reference Planckian below 5000 K, CIE daylight from S0, S1, S2
 *   above; von Kries in uv; U*V*W*); photon fluxes and PPF; ASD (mean relative difference from a
 *   reference of the same CCT, both scaled to equal area over the band).
 * The CIE tables are read once, at the first call, from Debian's colord-data package:
 *   /usr/share/colord/cmf/CIE1931-2deg-XYZ.cmf, /usr/share/colord/ref/CIE-TCS.sp and
 *   /usr/share/colord/ref/CIE-1986-daylight-SPD.cmf. Without them every call returns 0.
 *
 * GetCQS and GetRgRf are plain stand-ins, not the real metrics: CQS needs the NIST VS1..VS15
 * reflectances and TM-30 needs the 99 colour evaluation samples, neither of which is here, and
 * GetRgRf is handed only the 15 Ri. So GetCQS gives Qi = Ri of its spectrum, Qa = Qf = Qp = mean of
 * R1..R15 and Qg = 100; GetRgRf gives Rf = mean of R1..R15 and Rg = 100.
 *
 * All functions return 1 on success and 0 on failure (the program never tests the return value).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>

typedef struct { float fSpectralData[10000]; float fStarWave, fEndWave, fIntervalWave; } C_SPECTR_DATA;
typedef struct { C_SPECTR_DATA fSpectralData; float fQa, fQf, fQp, fQg; float fQi[15]; } C_CQS;
typedef struct {
    C_SPECTR_DATA fSpectralData;
    float fPPF, fPPFW, fPPFD, fUVPPF, fBluePPF, fGreenPPF, fRedPPF, fNearIRPPF, fPAR, fRBRate, fPhotons1, fPhotons2;
} C_LIGHT_PPF;
typedef struct {
    float fASDStarWave, fASDEndWave, fCCT, fASD, fStarWave, fEndWave, fIntervalWave;
    float *pWaveData;
} CLASS_ASD;

/* ---------------------------------------------------------------- CIE tables (read at run time) */

#define MAXB 128
typedef struct { double start, step; int nb; double v[15][MAXB]; } TABLE;
static TABLE cmf, tcs, day;          /* 3 rows X,Y,Z; 15 rows TCS01..15; 3 rows S0,S1,S2 */
#define LOC0 360                     /* CMF and Planckian chromaticities at 1 nm, 360..830 */
#define LOCN 471
static double cmf1[3][LOCN];
#define MIREDS 1500                  /* Planckian locus in uv per mired, 1..1500 (1e6 K .. 667 K) */
static double locus[MIREDS + 1][2];
static int loaded;                   /* 0 not tried, 1 ready, -1 failed */

static double header(const char *buf, const char *key)
{
    const char *p = strstr(buf, key);
    return p ? strtod(p + strlen(key), NULL) : 0;
}

/* Reads a CGATS file of colord: SPECTRAL_START_NM / _END_NM / _BANDS in the header, then rows of
 * numbers between BEGIN_DATA and END_DATA (a leading non-numeric field such as TCS01 is skipped). */
static int read_table(const char *path, TABLE *t, int rows)
{
    FILE *f = fopen(path, "rb");
    if (!f) return 0;
    fseek(f, 0, SEEK_END);
    long len = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *buf = malloc(len + 1);
    size_t got = fread(buf, 1, len, f);
    fclose(f);
    buf[got] = 0;
    t->start = header(buf, "SPECTRAL_START_NM");
    t->nb = (int)header(buf, "SPECTRAL_BANDS");
    t->step = t->nb > 1 ? (header(buf, "SPECTRAL_END_NM") - t->start) / (t->nb - 1) : 0;
    const char *p = buf;
    while ((p = strstr(p, "BEGIN_DATA")) && p[10] == '_') p += 10;
    int count = 0;
    if (p && t->nb > 1 && t->nb <= MAXB) {
        p += 10;
        for (;;) {
            while (*p == ' ' || *p == '\t' || *p == '\r' || *p == '\n') p++;
            if (!*p || !strncmp(p, "END_DATA", 8) || count >= rows * t->nb) break;
            char *e;
            double x = strtod(p, &e);
            if (e == p) { while (*p && *p != ' ' && *p != '\t' && *p != '\r' && *p != '\n') p++; continue; }
            t->v[count / t->nb][count % t->nb] = x;
            count++;
            p = e;
        }
    }
    free(buf);
    return count == rows * t->nb;
}

static double tab(const TABLE *t, int row, double lam)
{
    double x = (lam - t->start) / t->step;
    if (x < 0 || x > t->nb - 1) return 0;
    int k = (int)x;
    if (k >= t->nb - 1) return t->v[row][t->nb - 1];
    return t->v[row][k] + (x - k) * (t->v[row][k + 1] - t->v[row][k]);
}

/* Planck's law, relative (c2 = 1.4388e7 nm K) */
static double planck(double lam, double T)
{
    return pow(lam / 560.0, -5) / (exp(1.4388e7 / (lam * T)) - 1);
}

/* CIE daylight D_T from S0, S1, S2 (CIE 15 formulas for x_D, y_D, M1, M2) */
static double daylight(double lam, double T)
{
    double x, t = T < 4000 ? 4000 : T > 25000 ? 25000 : T;
    if (t <= 7000) x = -4.6070e9 / (t * t * t) + 2.9678e6 / (t * t) + 0.09911e3 / t + 0.244063;
    else x = -2.0064e9 / (t * t * t) + 1.9018e6 / (t * t) + 0.24748e3 / t + 0.237040;
    double y = -3.000 * x * x + 2.870 * x - 0.275;
    double m = 0.0241 + 0.2562 * x - 0.7341 * y;
    double m1 = (-1.3515 - 1.7703 * x + 5.9114 * y) / m, m2 = (0.0300 - 31.4424 * x + 30.0717 * y) / m;
    return tab(&day, 0, lam) + m1 * tab(&day, 1, lam) + m2 * tab(&day, 2, lam);
}

/* reference illuminant of CIE 13.3 at temperature T */
static double reference(double lam, double T)
{
    return T < 5000 ? planck(lam, T) : daylight(lam, T);
}

static void planck_uv(double T, double *u, double *v)
{
    double X = 0, Y = 0, Z = 0;
    for (int i = 0; i < LOCN; i++) {
        double p = planck(LOC0 + i, T);
        X += p * cmf1[0][i]; Y += p * cmf1[1][i]; Z += p * cmf1[2][i];
    }
    double d = X + 15 * Y + 3 * Z;
    *u = 4 * X / d;
    *v = 6 * Y / d;
}

static int ready(void)
{
    if (loaded) return loaded > 0;
    if (!read_table("/usr/share/colord/cmf/CIE1931-2deg-XYZ.cmf", &cmf, 3) ||
        !read_table("/usr/share/colord/ref/CIE-TCS.sp", &tcs, 15) ||
        !read_table("/usr/share/colord/ref/CIE-1986-daylight-SPD.cmf", &day, 3)) { loaded = -1; return 0; }
    for (int k = 0; k < 3; k++)
        for (int i = 0; i < LOCN; i++) cmf1[k][i] = tab(&cmf, k, LOC0 + i);
    for (int m = 1; m <= MIREDS; m++) planck_uv(1e6 / m, &locus[m][0], &locus[m][1]);
    loaded = 1;
    return 1;
}

/* ---------------------------------------------------------------- the spectrum */

typedef struct { int n; double l0, dl; double *s; } SPEC;

static int led_mode;                 /* SetLEDSingMode state */
static float led_rate, led_left, led_right;

static double lam(const SPEC *p, int i) { return p->l0 + i * p->dl; }

static int peak_index(const SPEC *p)
{
    int k = 0;
    for (int i = 1; i < p->n; i++) if (p->s[i] > p->s[k]) k = i;
    return k;
}

/* Copies the first n values (n counted in float like the caller); in single-LED mode keeps only
 * [peak - left, peak + right] and values not below rate * peak. */
static int load(SPEC *p, const float *data, float start, float end, float interval, int cap)
{
    p->n = 0;
    p->s = NULL;
    if (!data || !(interval > 0) || !ready()) return 0;
    p->n = (int)((end - start) / interval);
    if (p->n > cap) p->n = cap;
    if (p->n <= 0) { p->n = 0; return 0; }
    p->l0 = start;
    p->dl = interval;
    p->s = malloc(p->n * sizeof(double));
    for (int i = 0; i < p->n; i++) p->s[i] = isfinite(data[i]) ? data[i] : 0;
    if (led_mode) {
        int k = peak_index(p);
        double lp = lam(p, k), top = p->s[k];
        for (int i = 0; i < p->n; i++)
            if (lam(p, i) < lp - led_left || lam(p, i) > lp + led_right || p->s[i] < led_rate * top) p->s[i] = 0;
    }
    return 1;
}

static double band(const SPEC *p, double a, double b, int photons)
{
    double sum = 0;
    for (int i = 0; i < p->n; i++) {
        double l = lam(p, i);
        if (l >= a - 1e-6 && l <= b + 1e-6) sum += p->s[i] * (photons ? l * 8.3594e-3 : 1);
    }
    return sum * p->dl;
}

/* tristimulus values of illuminant w (NULL = the spectrum itself) times reflectance row r (-1 none) */
static void tristim(const SPEC *p, const double *w, int r, double xyz[3])
{
    xyz[0] = xyz[1] = xyz[2] = 0;
    for (int i = 0; i < p->n; i++) {
        double l = lam(p, i), e = (w ? w[i] : p->s[i]) * (r >= 0 ? tab(&tcs, r, l) : 1) * p->dl;
        for (int k = 0; k < 3; k++) xyz[k] += e * tab(&cmf, k, l);
    }
}

/* wavelengths where the curve crosses frac * peak either side of the peak (linear interpolation) */
static double width_at(const SPEC *p, double frac, double *lo, double *hi)
{
    *lo = *hi = 0;
    if (p->n <= 0) return 0;
    int k = peak_index(p), i = k, j = k;
    double thr = frac * p->s[k];
    if (!(p->s[k] > 0)) return 0;
    while (i > 0 && p->s[i - 1] >= thr) i--;
    while (j < p->n - 1 && p->s[j + 1] >= thr) j++;
    *lo = i > 0 ? lam(p, i - 1) + (thr - p->s[i - 1]) / (p->s[i] - p->s[i - 1]) * p->dl : lam(p, 0);
    *hi = j < p->n - 1 ? lam(p, j) + (p->s[j] - thr) / (p->s[j] - p->s[j + 1]) * p->dl : lam(p, p->n - 1);
    return *hi - *lo;
}

/* ---------------------------------------------------------------- chromaticity */

static double cct_uv(double u, double v)
{
    int best = 1;
    double bd = 1e30;
    for (int m = 1; m <= MIREDS; m++) {
        double d = (u - locus[m][0]) * (u - locus[m][0]) + (v - locus[m][1]) * (v - locus[m][1]);
        if (d < bd) { bd = d; best = m; }
    }
    double a = best > 1 ? best - 1 : 0.5, b = best < MIREDS ? best + 1 : MIREDS, g = (sqrt(5) - 1) / 2;
    while (b - a > 1e-6) {               /* golden-section search in mired */
        double c = b - g * (b - a), d = a + g * (b - a), uc, vc, ud, vd;
        planck_uv(1e6 / c, &uc, &vc);
        planck_uv(1e6 / d, &ud, &vd);
        if ((u - uc) * (u - uc) + (v - vc) * (v - vc) < (u - ud) * (u - ud) + (v - vd) * (v - vd)) b = d;
        else a = c;
    }
    return 1e6 / ((a + b) / 2);
}

static void xy_to_uv(double x, double y, double *u, double *v)
{
    double d = -2 * x + 12 * y + 3;
    *u = d != 0 ? 4 * x / d : 0;
    *v = d != 0 ? 6 * y / d : 0;
}

static void locus_xy(int l, double *x, double *y)
{
    int i = l - LOC0;
    double s = cmf1[0][i] + cmf1[1][i] + cmf1[2][i];
    *x = cmf1[0][i] / s;
    *y = cmf1[1][i] / s;
}

/* ray W + t*d against segment A..B: returns t (> 0) and the position s on the segment, or -1 */
static double hit(double wx, double wy, double dx, double dy, double ax, double ay, double bx, double by, double *s)
{
    double ex = bx - ax, ey = by - ay, den = dx * ey - dy * ex;
    if (den == 0) return -1;
    double t = ((ax - wx) * ey - (ay - wy) * ex) / den;
    *s = ((ax - wx) * dy - (ay - wy) * dx) / den;
    return (t > 0 && *s >= 0 && *s <= 1) ? t : -1;
}

/* dominant wavelength against white point E on the 380..780 nm locus; purity in percent */
static void dominant(double x, double y, double *wd, double *pur)
{
    double wx = 1.0 / 3, wy = 1.0 / 3, dx = x - wx, dy = y - wy;
    *wd = *pur = 0;
    if (fabs(dx) + fabs(dy) < 1e-9) return;
    for (int sign = 1; sign >= -1; sign -= 2) {
        double best = -1, bl = 0, s;
        for (int l = 380; l < 780; l++) {
            double ax, ay, bx, by;
            locus_xy(l, &ax, &ay);
            locus_xy(l + 1, &bx, &by);
            double t = hit(wx, wy, sign * dx, sign * dy, ax, ay, bx, by, &s);
            if (t > 0 && (best < 0 || t < best)) { best = t; bl = l + s; }
        }
        if (best > 0) {
            *wd = sign * bl;
            if (sign > 0) *pur = 100 / best;
            return;
        }
        if (sign > 0) {                  /* purple line: purity against it, complementary wavelength */
            double ax, ay, bx, by;
            locus_xy(780, &ax, &ay);
            locus_xy(380, &bx, &by);
            double t = hit(wx, wy, dx, dy, ax, ay, bx, by, &s);
            if (t > 0) *pur = 100 / t;
        }
    }
}

/* ---------------------------------------------------------------- CIE 13.3 colour rendering */

static void uvY(const double xyz[3], double *u, double *v)
{
    double d = xyz[0] + 15 * xyz[1] + 3 * xyz[2];
    *u = d > 0 ? 4 * xyz[0] / d : 0;
    *v = d > 0 ? 6 * xyz[1] / d : 0;
}

static void cri(const SPEC *p, double T, double R[15])
{
    double *w = malloc(p->n * sizeof(double)), xyz[3], uk, vk, ur, vr;
    for (int i = 0; i < p->n; i++) w[i] = reference(lam(p, i), T);
    tristim(p, NULL, -1, xyz);
    double kk = 100 / xyz[1];
    uvY(xyz, &uk, &vk);
    tristim(p, w, -1, xyz);
    double kr = 100 / xyz[1];
    uvY(xyz, &ur, &vr);
    double ck = (4 - uk - 10 * vk) / vk, dk = (1.708 * vk + 0.404 - 1.481 * uk) / vk;
    double cr = (4 - ur - 10 * vr) / vr, dr = (1.708 * vr + 0.404 - 1.481 * ur) / vr;
    for (int j = 0; j < 15; j++) {
        double a[3], b[3], ui, vi, us, vs;
        tristim(p, NULL, j, a);
        tristim(p, w, j, b);
        for (int k = 0; k < 3; k++) { a[k] *= kk; b[k] *= kr; }
        uvY(a, &ui, &vi);
        uvY(b, &us, &vs);
        double c = (4 - ui - 10 * vi) / vi, d = (1.708 * vi + 0.404 - 1.481 * ui) / vi;
        double den = 16.518 + 1.481 * cr / ck * c - dr / dk * d;
        double ua = (10.872 + 0.404 * cr / ck * c - 4 * dr / dk * d) / den, va = 5.520 / den;
        double W1 = 25 * cbrt(a[1]) - 17, W2 = 25 * cbrt(b[1]) - 17;
        double dU = 13 * W1 * (ua - ur) - 13 * W2 * (us - ur), dV = 13 * W1 * (va - vr) - 13 * W2 * (vs - vr);
        R[j] = 100 - 4.6 * sqrt(dU * dU + dV * dV + (W1 - W2) * (W1 - W2));
    }
    free(w);
}

/* x, y and CCT of a loaded spectrum; 0 when it has no light */
static int chroma(const SPEC *p, double *x, double *y, double *cct, double xyz[3])
{
    tristim(p, NULL, -1, xyz);
    double s = xyz[0] + xyz[1] + xyz[2], u, v;
    if (!(s > 0) || !(xyz[1] > 0)) return 0;
    *x = xyz[0] / s;
    *y = xyz[1] / s;
    xy_to_uv(*x, *y, &u, &v);
    *cct = cct_uv(u, v);
    return 1;
}

/* ---------------------------------------------------------------- exports */

int GetColorData(float *pWaveData, float fStarWave, float fEndWave, float Interval, float *fx, float *fy,
                 float *fu, float *fv, float *fRedRatio, float *fMainlamda, float *fPurity, float *fMaxslamda,
                 float *fHaveWidth, float *fCCT, float *fRa, float *fRi, float *fFlux, float *fRiadio)
{
    SPEC p;
    double x, y, T, xyz[3], u, v, wd, pur, lo, hi, R[15], all;
    if (!load(&p, pWaveData, fStarWave, fEndWave, Interval, 1 << 30)) return 0;
    if (!chroma(&p, &x, &y, &T, xyz)) { free(p.s); return 0; }
    xy_to_uv(x, y, &u, &v);
    dominant(x, y, &wd, &pur);
    cri(&p, T, R);
    *fx = x; *fy = y; *fu = u; *fv = v;
    *fMainlamda = wd; *fPurity = pur; *fCCT = T;
    *fMaxslamda = lam(&p, peak_index(&p));
    *fHaveWidth = width_at(&p, 0.5, &lo, &hi);
    all = band(&p, -1e30, 1e30, 0);
    *fRedRatio = all > 0 ? 100 * band(&p, 595, 780, 0) / all : 0;
    *fRa = 0;
    for (int j = 0; j < 15; j++) { fRi[j] = R[j]; if (j < 8) *fRa += R[j] / 8; }
    *fFlux = 683 * xyz[1];
    *fRiadio = all;
    free(p.s);
    return 1;
}

int IxyToTc(float fx, float fy, float *fTc)
{
    double u, v;
    if (!ready()) return 0;
    xy_to_uv(fx, fy, &u, &v);
    *fTc = cct_uv(u, v);
    return 1;
}

int IxyTouv(float fx, float fy, float *fu, float *fv)
{
    double u, v;
    xy_to_uv(fx, fy, &u, &v);
    *fu = u;
    *fv = v;
    return 1;
}

int xyToMainWave(float fx, float fy, float *fMainWave, float *fPuity)
{
    double wd, pur;
    if (!ready()) return 0;
    dominant(fx, fy, &wd, &pur);
    *fMainWave = wd;
    *fPuity = pur;
    return 1;
}

int GetCustomRadiaPower(float *pWaveData, float fStarWave, float fEndWave, float Interval,
                        float fCustomStartWave, float fCustomEndWave, float *fRadiaPower)
{
    SPEC p;
    if (!load(&p, pWaveData, fStarWave, fEndWave, Interval, 1 << 30)) return 0;
    *fRadiaPower = band(&p, fCustomStartWave, fCustomEndWave, 0);
    free(p.s);
    return 1;
}

int GetMaxLamda(float *pWaveData, float fStarWave, float fEndWave, float Interval, float *fMaxWave, float *fHalfwidth)
{
    SPEC p;
    double lo, hi;
    if (!load(&p, pWaveData, fStarWave, fEndWave, Interval, 1 << 30)) return 0;
    *fMaxWave = lam(&p, peak_index(&p));
    *fHalfwidth = width_at(&p, 0.5, &lo, &hi);
    free(p.s);
    return 1;
}

/* band / total in percent */
int IGetCustomColorRatio(float *pWaveData, float fStarWave, float fEndWave, float Interval,
                         float fCustomStartWave, float fCustomEndWave, float *fColorRatio)
{
    SPEC p;
    if (!load(&p, pWaveData, fStarWave, fEndWave, Interval, 1 << 30)) return 0;
    double all = band(&p, -1e30, 1e30, 0);
    *fColorRatio = all > 0 ? 100 * band(&p, fCustomStartWave, fCustomEndWave, 0) / all : 0;
    free(p.s);
    return 1;
}

/* stand-in (see the top of the file): Qi = Ri, Qa = Qf = Qp = mean(R1..R15), Qg = 100 */
int GetCQS(C_CQS *c)
{
    SPEC p;
    double x, y, T, xyz[3], R[15], mean = 0;
    C_SPECTR_DATA *d = &c->fSpectralData;
    if (!load(&p, d->fSpectralData, d->fStarWave, d->fEndWave, d->fIntervalWave, 10000)) return 0;
    if (!chroma(&p, &x, &y, &T, xyz)) { free(p.s); return 0; }
    cri(&p, T, R);
    for (int j = 0; j < 15; j++) { c->fQi[j] = R[j]; mean += R[j] / 15; }
    c->fQa = c->fQf = c->fQp = mean;
    c->fQg = 100;
    free(p.s);
    return 1;
}

/* stand-in (see the top of the file): Rf = mean(R1..R15), Rg = 100 */
int GetRgRf(float *fRi, float *fRg, float *fRf)
{
    double mean = 0;
    for (int j = 0; j < 15; j++) mean += fRi[j] / 15.0;
    *fRf = mean;
    *fRg = 100;
    return 1;
}

/* photon fluxes in umol/s per W of the spectrum (S * lambda * 8.3594e-3 per nm) */
int GetPPF(C_LIGHT_PPF *c)
{
    SPEC p;
    C_SPECTR_DATA *d = &c->fSpectralData;
    if (!load(&p, d->fSpectralData, d->fStarWave, d->fEndWave, d->fIntervalWave, 10000)) return 0;
    double all = band(&p, -1e30, 1e30, 0);
    c->fPPF = band(&p, 400, 700, 1);
    c->fPPFW = all > 0 ? c->fPPF / all : 0;
    c->fPPFD = c->fPPF;
    c->fUVPPF = band(&p, -1e30, 399.999, 1);
    c->fBluePPF = band(&p, 400, 499.999, 1);
    c->fGreenPPF = band(&p, 500, 599.999, 1);
    c->fRedPPF = band(&p, 600, 700, 1);
    c->fNearIRPPF = band(&p, 700.001, 1e30, 1);
    c->fPAR = band(&p, 400, 700, 0);
    c->fRBRate = c->fBluePPF > 0 ? c->fRedPPF / c->fBluePPF : 0;
    c->fPhotons1 = band(&p, -1e30, 1e30, 1);
    c->fPhotons2 = band(&p, 380, 420, 1);
    free(p.s);
    return 1;
}

/* ASD = 100 * mean(|S - R| / R) over the band, S and the reference R of the same CCT scaled to equal
 * area there */
int GetASD(CLASS_ASD *c)
{
    SPEC p;
    if (!load(&p, c->pWaveData, c->fStarWave, c->fEndWave, c->fIntervalWave, 1 << 30)) return 0;
    double ss = 0, sr = 0, sum = 0;
    int m = 0;
    c->fASD = 0;
    if (c->fCCT > 0) {
        for (int pass = 0; pass < 2; pass++)
            for (int i = 0; i < p.n; i++) {
                double l = lam(&p, i), r = reference(l, c->fCCT);
                if (l < c->fASDStarWave - 1e-6 || l > c->fASDEndWave + 1e-6) continue;
                if (pass == 0) { ss += p.s[i]; sr += r; }
                else if (r > 0 && ss > 0) { sum += fabs(p.s[i] / ss - r / sr) / (r / sr); m++; }
            }
        if (m > 0) c->fASD = 100 * sum / m;
    }
    free(p.s);
    return 1;
}

/* 1 = single-colour LED mode: later calls keep only [peak - fWaveUp, peak + fWaveDown] and values
 * not below fDownLimt * peak; 0 = off */
int SetLEDSingMode(int iModeEnable, float fDownLimt, float fWaveUp, float fWaveDown)
{
    led_mode = iModeEnable;
    led_rate = fDownLimt;
    led_left = fWaveUp;
    led_right = fWaveDown;
    return 1;
}

/* note the argument order (interval before start); first result the centroid sum(l*S)/sum(S),
 * second the centre, midpoint of the 50 % crossings */
int IGetCenterAndCentroid(float *fLamda, float fInterval, float StarWave, float EndWave,
                          float *CentroidWave, float *fCenterWave)
{
    SPEC p;
    double lo, hi, a = 0, b = 0;
    if (!load(&p, fLamda, StarWave, EndWave, fInterval, 1 << 30)) return 0;
    for (int i = 0; i < p.n; i++) { a += lam(&p, i) * p.s[i]; b += p.s[i]; }
    *CentroidWave = b != 0 ? a / b : 0;
    width_at(&p, 0.5, &lo, &hi);
    *fCenterWave = (lo + hi) / 2;
    free(p.s);
    return 1;
}

int GetCustomWaveWidth(float *pWave, float fStartWave, float fEndWave, float Interval, float fPeakRate, float *fWaveWidth)
{
    SPEC p;
    double lo, hi;
    if (!load(&p, pWave, fStartWave, fEndWave, Interval, 1 << 30)) return 0;
    *fWaveWidth = width_at(&p, fPeakRate, &lo, &hi);
    free(p.s);
    return 1;
}
