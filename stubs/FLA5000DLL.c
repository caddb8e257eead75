/* Stand-in for FLA5000DLL.dll, the driver of the USB spectrometer: it simulates the devices.
 * No hardware is touched. Up to two simulated spectrometers (env FLA5000_DEVICES = 0, 1 or 2,
 * default 2) look at one lamp, a Planck spectrum at FLA5000_LAMP_K kelvin (default 2856).
 * Counts are linear in the integration time over a constant dark level, clipped at iMaxAD;
 * no noise, no sleeps, no files. Every *Mux call takes the channel number (SPECTRO_INF.iChannelNum),
 * as all callers in 003_MiraRel pass it. Values set through Set/ACSet calls come back from the
 * matching Get/ACGet calls. Returns 1 on success, 0 for an unknown channel (outputs zeroed). */
#include <math.h>
#include <pthread.h>
#include <stdlib.h>
#include <string.h>

#define NPIX 2048
#define MAXDEV 2
#define DARK 800.0
#define MAXAD 65535.0
#define NLC 16

typedef struct {
    int iChannelNum;
    char Sn[16];
    char Mode[16];
    float fWaveRange[2];
    char DeviceName[64];
    char sVer[16];
    char sInfo[256];
    float fOverAD;
    int bConnect, bOpenEnble, bCommFlag, bConnectMode, bConnectSockOk, iPixelCount, iMaxAD, iPolFlag;
} SPECTRO_INF;
_Static_assert(sizeof(SPECTRO_INF) == 416, "SPECTRO_INF must be 416 bytes");

typedef struct { char DeviceName[64]; } DEVICE_LIST;

typedef struct {
    float fCalStartWave, fCalEndWave, fCalStdCCT, fCalStdFlux, fCalCCDTime;
    int iCalSampleCount;
} SPECTRO_CALPAR;

typedef void (*CallBack)(void *pt);

typedef struct {
    double lam[NPIX];     /* pixel -> wavelength (nm) */
    double sig[NPIX];     /* lamp counts per ms of integration time */
    double c0, c1, c2;    /* lambda = c0 + c1 p + c2 p^2 */
    double gain;          /* counts per ms per (W/nm) at response 1 */
    float tint;           /* integration time, ms */
    int ave, smooth;
    int dark[4], nonlin[3], stabI[3], smoothPar[4], calMode, pixRange[2], errPix[6];
    float stabF[2], calWave, combK, samWave[2];
    int samPix[2];
    struct { int down, up; float a2, a1, a0; } nlc[NLC];
    SPECTRO_CALPAR cal;
    int gpio, trig;
    float zero[NPIX], zl[NPIX], bl[NPIX];
    int hasZero, hasZl, hasBl;
} Dev;

static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER;
static SPECTRO_INF rec[MAXDEV];
static Dev dev[MAXDEV];
static const Dev zdev;
static int ndev;
static CallBack cbAC, cbACEX, cbDarkEX;

/* lamp light in W/nm */
static double lampK = 2856.0, lampScale = 1.0;
static double planck(double nm) { return pow(nm, -5.0) / (exp(1.4388e7 / (nm * lampK)) - 1.0); }
static double lamp(double nm) { return lampScale * planck(nm); }
/* detector response (relative) */
static double resp(double nm) { double x = (nm - 550.0) / 250.0; return 0.05 + exp(-x * x); }

__attribute__((constructor)) static void init(void)
{
    static const char *sn[MAXDEV] = { "2021SIM00001", "2022SIM00002" };
    static const char *mode[MAXDEV] = { "FLA5000-VIS", "FLA5000-NIR" };
    static const float range[MAXDEV][2] = { { 380, 780 }, { 650, 1100 } };
    static const double poly[MAXDEV][3] = { { 330, 0.25, -8e-6 }, { 600, 0.26, -4e-6 } };
    const char *e = getenv("FLA5000_DEVICES");
    ndev = e ? atoi(e) : MAXDEV;
    if (ndev < 0) ndev = 0;
    if (ndev > MAXDEV) ndev = MAXDEV;
    e = getenv("FLA5000_LAMP_K");
    if (e && atof(e) > 0) lampK = atof(e);
    /* scale the lamp to 118 lm over 380..780 nm (V(lambda) by its Gaussian approximation) */
    double flux = 0;
    for (int nm = 380; nm < 780; nm++) {
        double x = nm / 1000.0 - 0.559;
        flux += 683.0 * 1.019 * exp(-285.4 * x * x) * planck(nm);
    }
    lampScale = 118.0 / flux;
    for (int i = 0; i < MAXDEV; i++) {
        SPECTRO_INF *r = &rec[i];
        Dev *d = &dev[i];
        r->iChannelNum = i + 1;
        strcpy(r->Sn, sn[i]);
        strcpy(r->Mode, mode[i]);
        r->fWaveRange[0] = range[i][0];
        r->fWaveRange[1] = range[i][1];
        strcpy(r->DeviceName, i ? "SIM-USB-1" : "SIM-USB-0");
        strcpy(r->sVer, "VER9.2");
        strcpy(r->sInfo, "simulated FLA5000 (stand-in)");
        r->fOverAD = 60000;
        r->bConnect = r->bOpenEnble = r->bCommFlag = 1;
        r->iPixelCount = NPIX;
        r->iMaxAD = 65535;
        d->c0 = poly[i][0]; d->c1 = poly[i][1]; d->c2 = poly[i][2];
        double peak = 0;
        for (int p = 0; p < NPIX; p++) {
            d->lam[p] = d->c0 + d->c1 * p + d->c2 * p * p;
            d->sig[p] = resp(d->lam[p]) * lamp(d->lam[p]);
            if (d->sig[p] > peak) peak = d->sig[p];
        }
        /* a 20 ms frame peaks at 15000 counts (dark included) */
        d->gain = (15000.0 - DARK) / (20.0 * peak);
        for (int p = 0; p < NPIX; p++) d->sig[p] *= d->gain;
        d->tint = 20; d->ave = 1; d->smooth = 1;
        d->dark[2] = 10; d->dark[3] = 30;
        d->smoothPar[1] = 1; d->smoothPar[3] = 1;
        d->pixRange[1] = NPIX;
        d->combK = 1.0f;
        d->samWave[0] = range[i][0]; d->samWave[1] = range[i][1];
        d->samPix[1] = NPIX;
        d->cal = (SPECTRO_CALPAR){ 380, 780, 3000, 118, 3, 10 };
    }
}

/* the device with this channel number; call with mu held */
static Dev *find(int ch)
{
    for (int i = 0; i < ndev; i++)
        if (rec[i].iChannelNum == ch) return &dev[i];
    return NULL;
}

#define BEGIN(ch) pthread_mutex_lock(&mu); Dev *d = find(ch); int ok = d != NULL; const Dev *g = d ? d : &zdev; (void)g;
#define END pthread_mutex_unlock(&mu); return ok;

/* one frame of raw counts, lamp on or shutter closed */
static void frame(const Dev *d, float *out, int lit)
{
    for (int p = 0; p < NPIX; p++) {
        double v = DARK + (lit ? d->tint * d->sig[p] : 0.0);
        out[p] = (float)(v > MAXAD ? MAXAD : v);
    }
}

/* raw frame minus the best dark known: the stored zero, else the model dark when asked */
static void corrected(const Dev *d, float *out, int useModelDark)
{
    frame(d, out, 1);
    for (int p = 0; p < NPIX; p++)
        out[p] -= d->hasZero ? d->zero[p] : (useModelDark ? (float)DARK : 0.0f);
}

static double wave2pix(const Dev *d, double w)
{
    double D = d->c1 * d->c1 + 4.0 * d->c2 * (w - d->c0);
    return 2.0 * (w - d->c0) / (d->c1 + sqrt(D > 0 ? D : 0));
}

static int npts(float start, float end, float interval)
{
    double n = interval > 0 ? floor(((double)end - (double)start) / (double)interval) : 0;
    return n > 0 ? (int)n : 0;
}

/* pixel data interpolated linearly onto start + k*interval, k < n; zero outside the pixels */
static void towave(const Dev *d, const float *pix, float start, float interval, int n, float *out)
{
    for (int k = 0; k < n; k++) {
        double w = (double)start + k * (double)interval;
        double pf = wave2pix(d, w);
        out[k] = 0;
        if (pf < 0 || pf > NPIX - 1) continue;
        int i = (int)pf;
        if (i >= NPIX - 1) i = NPIX - 2;
        double f = (w - d->lam[i]) / (d->lam[i + 1] - d->lam[i]);
        out[k] = (float)(pix[i] + f * (pix[i + 1] - pix[i]));
    }
}

/* transmittance in percent per pixel: sample (the lamp itself) against zeroline and baseline */
static void transmit(const Dev *d, float *t)
{
    float s[NPIX], z[NPIX], b[NPIX];
    frame(d, s, 1);
    if (d->hasZl) memcpy(z, d->zl, sizeof z); else frame(d, z, 0);
    if (d->hasBl) memcpy(b, d->bl, sizeof b); else frame(d, b, 1);
    for (int p = 0; p < NPIX; p++)
        t[p] = b[p] - z[p] < 1 ? 0.0f : 100.0f * (s[p] - z[p]) / (b[p] - z[p]);
}

/* ---- device list ---- */

int JF_USB_GetSpectorMeterList(int *iSpectroCount, SPECTRO_INF *pcSepctorInf)
{
    pthread_mutex_lock(&mu);
    *iSpectroCount = ndev;
    if (pcSepctorInf) memcpy(pcSepctorInf, rec, ndev * sizeof(SPECTRO_INF));
    pthread_mutex_unlock(&mu);
    return 1;
}

void *JF_USB_GetSpectroPointer(void) { return rec; }
int JF_USB_GetSpectroCount(void) { return ndev; }

int JF_USB_CheckDevice(int *iDeviceCount, DEVICE_LIST *pDeviceList)
{
    pthread_mutex_lock(&mu);
    *iDeviceCount = ndev;
    for (int i = 0; pDeviceList && i < ndev; i++) memcpy(pDeviceList[i].DeviceName, rec[i].DeviceName, 64);
    pthread_mutex_unlock(&mu);
    return 1;
}

int JF_USB_AortPipeMux(int ch, int iPipeNum) { (void)iPipeNum; BEGIN(ch) END }

int JF_USB_SetChannelNum(const char *sSN, int iChannelNum)
{
    int ok = 0;
    pthread_mutex_lock(&mu);
    for (int i = 0; sSN && i < ndev; i++)
        if (strcmp(rec[i].Sn, sSN) == 0) { rec[i].iChannelNum = iChannelNum; ok = 1; }
    pthread_mutex_unlock(&mu);
    return ok;
}

/* ---- acquisition settings ---- */

int JF_USB_SetIntegrationTimeFMux(int ch, float fTime) { BEGIN(ch) if (d) d->tint = fTime; END }
int JF_USB_SetIntegrationTimeIMux(int ch, int iTime) { BEGIN(ch) if (d) d->tint = (float)iTime; END }
int JF_USB_SetSampleAveMux(int ch, int n) { BEGIN(ch) if (d) d->ave = n; END }
int JF_USB_SetSmoothNumMux(int ch, int n) { BEGIN(ch) if (d) d->smooth = n; END }
int JF_USB_GetCombinedKMux(int ch, float *k) { BEGIN(ch) *k = g->combK; END }
int JF_USB_SetCombinedKMux(int ch, float k) { BEGIN(ch) if (d) d->combK = k; END }
int JF_USB_SetSamWaveRangeMux(int ch, float s, float e) { BEGIN(ch) if (d) { d->samWave[0] = s; d->samWave[1] = e; } END }
int JF_USB_SetSamPixelRangeMux(int ch, int s, int e) { BEGIN(ch) if (d) { d->samPix[0] = s; d->samPix[1] = e; } END }

/* ---- pixel data ---- */

int JF_USB_GetWaveListMux(int ch, float *fWaveList)
{
    BEGIN(ch)
    for (int p = 0; p < NPIX; p++) fWaveList[p] = (float)g->lam[p];
    END
}

int JF_USB_GetOriginalDataMux(int ch, float *fData)
{
    BEGIN(ch)
    if (d) frame(d, fData, 1); else memset(fData, 0, NPIX * sizeof(float));
    END
}

int JF_USB_GetCCDDataSMux(int ch, float *fData)
{
    BEGIN(ch)
    if (d) corrected(d, fData, 0); else memset(fData, 0, NPIX * sizeof(float));
    END
}

/* dark frame: handed back and kept as the zero line of later data */
int JF_USB_SetZeroMux(int ch, float *fZero)
{
    BEGIN(ch)
    if (d) { frame(d, d->zero, 0); d->hasZero = 1; memcpy(fZero, d->zero, sizeof d->zero); }
    else memset(fZero, 0, NPIX * sizeof(float));
    END
}

int JF_USB_GetZerolineMux(int ch, float *fZeroline)
{
    BEGIN(ch)
    if (d) { frame(d, d->zl, 0); d->hasZl = 1; memcpy(fZeroline, d->zl, sizeof d->zl); }
    else memset(fZeroline, 0, NPIX * sizeof(float));
    END
}

int JF_USB_GetBaselineMux(int ch, float *fBaseline)
{
    BEGIN(ch)
    if (d) { frame(d, d->bl, 1); d->hasBl = 1; memcpy(fBaseline, d->bl, sizeof d->bl); }
    else memset(fBaseline, 0, NPIX * sizeof(float));
    END
}

/* ---- wavelength data ---- */

int JF_USB_GetWaveDataMux(int ch, float fStart, float fEnd, float fInterval, float *fData)
{
    float pix[NPIX];
    int n = npts(fStart, fEnd, fInterval);
    BEGIN(ch)
    if (d) { corrected(d, pix, d->dark[0]); towave(d, pix, fStart, fInterval, n, fData); }
    else memset(fData, 0, n * sizeof(float));
    END
}

/* AD counts (dark-corrected) and the absolute spectrum in W/nm by the fixed lamp calibration */
int JF_USB_GetRealWaveDataMux(int ch, float fStart, float fEnd, float fInterval, float *fAD, float *fReal)
{
    float pix[NPIX];
    int n = npts(fStart, fEnd, fInterval);
    BEGIN(ch)
    if (d) {
        corrected(d, pix, 1);
        towave(d, pix, fStart, fInterval, n, fAD);
        for (int k = 0; k < n; k++) {
            double den = d->tint * d->gain * resp((double)fStart + k * (double)fInterval);
            fReal[k] = den > 0 ? (float)(fAD[k] / den) : 0.0f;
        }
    } else { memset(fAD, 0, n * sizeof(float)); memset(fReal, 0, n * sizeof(float)); }
    END
}

int JF_USB_GetTransmittanceMux(int ch, float fStart, float fEnd, float fInterval, float *fTData)
{
    float t[NPIX];
    int n = npts(fStart, fEnd, fInterval);
    BEGIN(ch)
    if (d) { transmit(d, t); towave(d, t, fStart, fInterval, n, fTData); }
    else memset(fTData, 0, n * sizeof(float));
    END
}

int JF_USB_GetAbsorbanceMux(int ch, float fStart, float fEnd, float fInterval, float *fAData)
{
    int n = npts(fStart, fEnd, fInterval);
    int ok = JF_USB_GetTransmittanceMux(ch, fStart, fEnd, fInterval, fAData);
    for (int k = 0; ok && k < n; k++) {
        double t = fAData[k] / 100.0;
        fAData[k] = (float)-log10(t > 1e-5 ? t : 1e-5);
    }
    return ok;
}

float JF_USB_CalMenToWaveMux(int ch, int iMen)
{
    pthread_mutex_lock(&mu);
    Dev *d = find(ch);
    float w = d ? (float)(d->c0 + d->c1 * iMen + d->c2 * (double)iMen * iMen) : 0.0f;
    pthread_mutex_unlock(&mu);
    return w;
}

/* ---- triggers, GPIO, misc ---- */

int JF_USB_ExternalTriggerSetModeMux(int ch, int iEnable) { BEGIN(ch) if (d) d->trig = iEnable; END }
int JF_USB_ExternalTriggerGetDataReadyStateMux(int ch, int *iState) { BEGIN(ch) *iState = ok; END }

int JF_USB_SetGPIOMux(int ch, int iGpioNum, int iState)
{
    BEGIN(ch)
    if (d && iGpioNum >= 0 && iGpioNum < 32) {
        if (iState) d->gpio |= 1 << iGpioNum; else d->gpio &= ~(1 << iGpioNum);
    }
    END
}
int JF_USB_GetGPIOMux(int ch, int *iState) { BEGIN(ch) *iState = g->gpio; END }

int JF_USB_GetTemperatureMux(int ch, float *fTemp) { BEGIN(ch) *fTemp = ok ? 25.0f : 0.0f; END }

int JF_USB_LoadWaveDataFormHardwareMux(int ch) { BEGIN(ch) END }
int JF_USB_WriteWaveDataToHardwareMux(int ch) { BEGIN(ch) END }

/* ---- calibration form (no window) ---- */

int JF_USB_OpenCalSpecForm(void) { return 1; }
int JF_USB_SetParToCalSpecForm(int ch, SPECTRO_CALPAR p) { BEGIN(ch) if (d) d->cal = p; END }
int JF_USB_GetParFromCalSpecForm(int ch, SPECTRO_CALPAR *p) { BEGIN(ch) *p = g->cal; END }

/* ---- stored device parameters ---- */

int JF_USB_ACGetAutoDarkParMux(int ch, int *iEnble, int *iMode, int *iStartMen, int *iEndMen)
{
    BEGIN(ch) *iEnble = g->dark[0]; *iMode = g->dark[1]; *iStartMen = g->dark[2]; *iEndMen = g->dark[3]; END
}
int JF_USB_ACSetAutoDarkParMux(int ch, int iEnble, int iMode, int iStartMen, int iEndMen)
{
    BEGIN(ch) if (d) { d->dark[0] = iEnble; d->dark[1] = iMode; d->dark[2] = iStartMen; d->dark[3] = iEndMen; } END
}

int JF_USB_ACGetNonLinerParMux(int ch, int *iEnble, int *iMode, int *iNum)
{
    BEGIN(ch) *iEnble = g->nonlin[0]; *iMode = g->nonlin[1]; *iNum = g->nonlin[2]; END
}
int JF_USB_ACSetNonLinerParMux(int ch, int iEnble, int iMode, int iNum)
{
    BEGIN(ch) if (d) { d->nonlin[0] = iEnble; d->nonlin[1] = iMode; d->nonlin[2] = iNum; } END
}

int JF_USB_ACGetStabilityParMux(int ch, int *iEnble, float *fResetTime, int *iResetSampNum, int *iMoveNum, float *fRate)
{
    BEGIN(ch)
    *iEnble = g->stabI[0]; *fResetTime = g->stabF[0]; *iResetSampNum = g->stabI[1]; *iMoveNum = g->stabI[2]; *fRate = g->stabF[1];
    END
}
int JF_USB_ACSetStabilityParMux(int ch, int iEnble, float fResetTime, int iResetSampNum, int iMoveNum, float fRate)
{
    BEGIN(ch)
    if (d) { d->stabI[0] = iEnble; d->stabF[0] = fResetTime; d->stabI[1] = iResetSampNum; d->stabI[2] = iMoveNum; d->stabF[1] = fRate; }
    END
}

int JF_USB_ACGetSmoothParMux(int ch, int *iPixelsEnble, int *iPixelsNum, int *iReultEnble, int *iReultNum)
{
    BEGIN(ch)
    *iPixelsEnble = g->smoothPar[0]; *iPixelsNum = g->smoothPar[1]; *iReultEnble = g->smoothPar[2]; *iReultNum = g->smoothPar[3];
    END
}
int JF_USB_ACSetSmoothParMux(int ch, int iPixelsEnble, int iPixelsNum, int iReultEnble, int iReultNum)
{
    BEGIN(ch)
    if (d) { d->smoothPar[0] = iPixelsEnble; d->smoothPar[1] = iPixelsNum; d->smoothPar[2] = iReultEnble; d->smoothPar[3] = iReultNum; }
    END
}

int JF_USB_ACGetCalibrationParMux(int ch, int *iMode, float *fUVVisfWave) { BEGIN(ch) *iMode = g->calMode; *fUVVisfWave = g->calWave; END }
int JF_USB_ACSetCalibrationParMux(int ch, int iMode, float fUVVisfWave) { BEGIN(ch) if (d) { d->calMode = iMode; d->calWave = fUVVisfWave; } END }

int JF_USB_ACGetPixelRangeParMux(int ch, int *iStartPoint, int *iEndPoint) { BEGIN(ch) *iStartPoint = g->pixRange[0]; *iEndPoint = g->pixRange[1]; END }
int JF_USB_ACSetPixelRangeParMux(int ch, int iStartPoint, int iEndPoint) { BEGIN(ch) if (d) { d->pixRange[0] = iStartPoint; d->pixRange[1] = iEndPoint; } END }

int JF_USB_ACGetErrorPixParMux(int ch, int *iEnble, int *iMode, int *iCount, int *iDataA, int *iDataB, int *iDataC)
{
    BEGIN(ch)
    *iEnble = g->errPix[0]; *iMode = g->errPix[1]; *iCount = g->errPix[2]; *iDataA = g->errPix[3]; *iDataB = g->errPix[4]; *iDataC = g->errPix[5];
    END
}
int JF_USB_ACSetErrorPixParMux(int ch, int iEnble, int iMode, int iCount, int iDataA, int iDataB, int iDataC)
{
    BEGIN(ch)
    if (d) { d->errPix[0] = iEnble; d->errPix[1] = iMode; d->errPix[2] = iCount; d->errPix[3] = iDataA; d->errPix[4] = iDataB; d->errPix[5] = iDataC; }
    END
}

int JF_USB_GetNonLinerCoefficientMux(int ch, int iNumber, int *iRangeDown, int *iRangeUp, float *fA2, float *fA1, float *fA0)
{
    BEGIN(ch)
    if (iNumber < 0 || iNumber >= NLC) { ok = 0; g = &zdev; iNumber = 0; }
    *iRangeDown = g->nlc[iNumber].down; *iRangeUp = g->nlc[iNumber].up;
    *fA2 = g->nlc[iNumber].a2; *fA1 = g->nlc[iNumber].a1; *fA0 = g->nlc[iNumber].a0;
    END
}
int JF_USB_SetNonLinerCoefficientMux(int ch, int iNumber, int iRangeDown, int iRangeUp, float fA2, float fA1, float fA0)
{
    BEGIN(ch)
    if (iNumber < 0 || iNumber >= NLC) ok = 0;
    else if (d) {
        d->nlc[iNumber].down = iRangeDown; d->nlc[iNumber].up = iRangeUp;
        d->nlc[iNumber].a2 = fA2; d->nlc[iNumber].a1 = fA1; d->nlc[iNumber].a0 = fA0;
    }
    END
}

/* ---- callbacks: stored, never called ---- */

int SetCallBackStatus_AC(CallBack cb) { cbAC = cb; return 1; }
int SetCallBackStatus_ACEX(CallBack cb) { cbACEX = cb; return 1; }
int SetCallBackStatus_DarkEX(CallBack cb) { cbDarkEX = cb; return 1; }

/* data of a callback record pt (a SPECTRO_INF of JF_USB_GetSpectroPointer); *sSN is left as it is */
static int cbdata(void *pt, int lit, int *iChannelNum, float *fTime, int *iSampleCount, int *iSmoothNum,
                  int *iStatus, int *iLuxMeterMode, unsigned short *ucData, double *dCur)
{
    float raw[NPIX];
    pthread_mutex_lock(&mu);
    int i = 0;
    while (i < ndev && (void *)&rec[i] != pt) i++;
    int ok = pt != NULL && i < ndev;
    const Dev *g = ok ? &dev[i] : &zdev;
    *iChannelNum = ok ? rec[i].iChannelNum : 0;
    *fTime = g->tint; *iSampleCount = g->ave; *iSmoothNum = g->smooth;
    *iStatus = 0; *iLuxMeterMode = 0;
    if (ok) frame(g, raw, lit); else memset(raw, 0, sizeof raw);
    for (int p = 0; p < NPIX; p++) {
        ucData[p] = (unsigned short)raw[p];
        dCur[p] = ok ? raw[p] - DARK : 0.0;
    }
    pthread_mutex_unlock(&mu);
    return ok;
}

int JF_USB_ACGetCurDataEX(void *pt, char **sSN, int *iChannelNum, float *fTime, int *iSampleCount, int *iSmoothNum,
                          int *iStatus, int *iLuxMeterMode, unsigned short *ucData, double *dCur)
{
    (void)sSN;
    return cbdata(pt, 1, iChannelNum, fTime, iSampleCount, iSmoothNum, iStatus, iLuxMeterMode, ucData, dCur);
}

int JF_USB_ACGetOffsetDataEX(void *pt, char **sSN, int *iChannelNum, float *fTime, int *iSampleCount, int *iSmoothNum,
                             int *iStatus, int *iLuxMeterMode, unsigned short *ucData, double *dCur)
{
    (void)sSN;
    return cbdata(pt, 0, iChannelNum, fTime, iSampleCount, iSmoothNum, iStatus, iLuxMeterMode, ucData, dCur);
}
