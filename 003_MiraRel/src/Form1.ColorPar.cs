/*
 * Computes the colour and light parameters of one channel's relative spectrum, applies that
 * channel's linear corrections unless bCorMode is set, and publishes the results. The spectrum
 * goes through a series of ClassInterface calls: chromaticity, custom-band radiant power, colour
 * ratios, CQS, TM-30 Rg/Rf, PPF, ASD, widths and centroid. Each result is a local value or a field
 * of a result object. Every value is then formatted with its CFTIM format string into one
 * ColorFlowTableItem. That item is appended to the channel's CFT list and copied into
 * CVAR.cColorPar[iChannelNum]. The corrected x,y are also plotted on jfChartControlDLL2.
 * Per-channel entries in CVAR.cColorCor, CVAR.cColorPar, CVAR.fConsumeTime and
 * CFT.ListColorFlowTableData must already exist for iChannelNum.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using JFChartControlDLL;

namespace MiraRel
{
    public partial class Form1 : Form
    {
        #region 函数区—————————————颜色参数计算相关函数

        /// <summary>
        /// 获取实时颜色参数
        /// </summary>
        /// <param name="iChannelNum">当前通道号</param>
        /// <param name="fStartWave">初始波长</param>
        /// <param name="fEndWave">结束波长</param>
        /// <param name="fWaveInterval">波长分割间隔</param>
        /// <param name="fADData">采集数据</param>
        /// <param name="fRealData">相对数据</param>

        private void GetColorPar(bool bCorMode, int iChannelNum, float fStartWave, float fEndWave, float fWaveInterval, float[] fADData, float[] fRealData)
        {
            // Channel numbers of zero or below return at once, with nothing logged or stored. The
            // channel number indexes the CVAR and CFT arrays directly, so this method never writes
            // slot 0.
            if (iChannelNum <= 0) return;
            int indexWave, indexRi;

            #region ------初始化变量---------
            // Logs the start of the calculation in the current language before any results exist.
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_CalColorPar_Text[CVAR.iLanguageMode]);
            //indexWave: 整数变量,循环控制
            //iWaveNum: 整数变量,数据个数
            float fCIEx = 0;
            float fCIEy = 0;
            float fCIEu = 0;
            float fCIEv = 0;
            float fCIEup = 0;
            float fCIEvp = 0;
            float fMainWave = 0;
            float fPurity = 0;
            float fPeakWave = 0;
            float fHalfWidth = 0;
            float fCCT = 0;
            float fRa = 0;
            float fRR = 0;
            float fGR = 0;
            float fBR = 0;
            float fFlux = 0;//光通量
            float fRadiaPower = 0;//辐射能量
            // Pv is the peak of the raw acquired data, not of the relative spectrum, and no
            // correction is applied to it later. Enumerable.Max throws on an empty array, so
            // fADData must hold at least one value.
            float fPv = fADData.Max();
            float fSDCM = 0f;
            // Fifteen special colour rendering indices, filled by GetColorData. Every later loop
            // and string join over Ri relies on this length of 15.
            float[] fRi = new float[15];//颜色品质系数

            #endregion
            #region ------开始计算:光通量; 色坐标x,y; CCT; Ra; peak; dp:峰值波长; 主波长Wd; 色纯度Pur; 半高宽; Re:辐射能量---------
            //计算总色坐标表示
            C_SPECTR_DATA SpectralData = new C_SPECTR_DATA();//测量数据到计算所用光谱数据的转换
            SpectralData.fStarWave = fStartWave;
            SpectralData.fEndWave = fEndWave;
            SpectralData.fIntervalWave = fWaveInterval;
            // The point count is the span divided by the step, truncated by the cast. For example,
            // 380 to 780 nm at 1 nm gives 400, and 380 to 780 at 0.3 gives 1333.33, stored as
            // 1333.
            int iWaveNum = (int)((SpectralData.fEndWave - SpectralData.fStarWave) / SpectralData.fIntervalWave);//波长个数
            // A fixed 10000-element buffer, so iWaveNum must not exceed 10000. fRealData must hold
            // at least iWaveNum values, or the copy below throws.
            SpectralData.fSpectralData = new float[10000];
            for (indexWave = 0; indexWave < iWaveNum; indexWave++)
            {
                SpectralData.fSpectralData[indexWave] = fRealData[indexWave];
            }
            #region 颜色参数
            // Stopwatch slot 3 times everything from GetColorData through the ASD call. Widths,
            // centroid, correction and table output are not included.
            CVAR.swConsumeTime[3].Restart();
            // Fills every ref output from fRealData in one call. Several of these outputs are
            // overwritten below: radiant power, peak wavelength, half width and the red ratio.
            ClassInterface.GetColorData(fRealData, fStartWave, fEndWave, fWaveInterval, ref fCIEx, ref fCIEy, ref fCIEu, ref fCIEv, ref fRR,
                                         ref fMainWave, ref fPurity, ref fPeakWave, ref fHalfWidth, ref fCCT, ref fRa, fRi, ref fFlux, ref fRadiaPower);
            // u' and v' are derived locally from x and y using the shared denominator -2x+12y+3,
            // with zero substituted when it is exactly 0. For example, x=0.3127 and y=0.3290 give
            // a denominator of 6.3226, so u'≈0.1978 and v'≈0.4683.
            if (-2 * fCIEx + 12 * fCIEy + 3 == 0)
            {
                fCIEup = 0;
                fCIEvp = 0;
            }
            else
            {
                fCIEup = 4 * fCIEx / (-2 * fCIEx + 12 * fCIEy + 3);
                fCIEvp = 9 * fCIEy / (-2 * fCIEx + 12 * fCIEy + 3);
            }

            #endregion
            #region 自定义辐射功率
            // Replaces the radiant power from GetColorData with the power over the configured
            // CVAR.fRPStartWave to fRPEndWave band.
            ClassInterface.GetCustomRadiaPower(fRealData, fStartWave, fEndWave, fWaveInterval, CVAR.fRPStartWave, CVAR.fRPEndWave, ref fRadiaPower);
            // The unit conversion is chosen by comparing the current-language label text for
            // radiant power. Renaming any of these labels in CLANG changes which branch runs.
            if (CLANG.sFormTestOptions_RpName_Text[CVAR.iLanguageMode] == "Irradiance(mw/cm²)" ||
                CLANG.sFormTestOptions_RpName_Text[CVAR.iLanguageMode] == "Radiance(mw/cm²)" ||
                CLANG.sFormTestOptions_RpName_Text[CVAR.iLanguageMode] == "辐射照度(mw/cm²)" ||
                CLANG.sFormTestOptions_RpName_Text[CVAR.iLanguageMode] == "辐射亮度(mw/cm²)")
            {
                // The irradiance and radiance labels scale the band power by 0.1.
                fRadiaPower *= 0.1f;
            }
            else if (CLANG.sFormTestOptions_RpName_Text[CVAR.iLanguageMode] == "红外截止性能(mw/lm)" ||
                CLANG.sFormTestOptions_RpName_Text[CVAR.iLanguageMode] == "Infrared cut-off performance(mw/lm)")
            {
                // The infrared cut-off label turns power into power per lumen, times 1000. For
                // example, power 2 and flux 400 give 2000/400 = 5. When flux is 0 the raw band
                // power is kept unchanged.
                if (fFlux != 0)
                {
                    fRadiaPower *= 1000;
                    fRadiaPower /= fFlux;
                }

            }

            // Peak wavelength and half width are recomputed here and replace the values
            // GetColorData produced.
            ClassInterface.GetMaxLamda(fRealData, fStartWave, fEndWave, fWaveInterval, ref fPeakWave, ref fHalfWidth);//求峰值波长
            #endregion
            #region 色彩比 R/G

            // The red ratio mode picks numerator and denominator bands. R, G and B are the band
            // sums over the fRR, fGR and fBR custom start/end wavelengths. If the denominator is
            // 0, fRR keeps the value GetColorData gave it.
            if (CVAR.sRRMode == "R/G")
            {
                // In R/G mode, the red band sum is divided by the green band sum.
                float fR, fG;
                fR = 0;
                fG = 0; ClassInterface.GetCustomRadiaPower(fRealData, fStartWave, fEndWave, fWaveInterval, CVAR.fRRCustomStartWave, CVAR.fRRCustomEndWave, ref fR);
                ClassInterface.GetCustomRadiaPower(fRealData, fStartWave, fEndWave, fWaveInterval, CVAR.fGRCustomStartWave, CVAR.fGRCustomEndWave, ref fG);
                if (fG != 0) fRR = fR / fG;
            }
            else if (CVAR.sRRMode == "R/B")
            {
                // In R/B mode, the red band sum is divided by the blue band sum.
                float fR, fB;
                fR = 0;
                fB = 0; ClassInterface.GetCustomRadiaPower(fRealData, fStartWave, fEndWave, fWaveInterval, CVAR.fRRCustomStartWave, CVAR.fRRCustomEndWave, ref fR);
                ClassInterface.GetCustomRadiaPower(fRealData, fStartWave, fEndWave, fWaveInterval, CVAR.fBRCustomStartWave, CVAR.fBRCustomEndWave, ref fB);
                if (fB != 0) fRR = fR / fB;
            }
            else
            {
                // Any other mode string asks IGetCustomColorRatio for a single-band ratio over the
                // red custom range.
                ClassInterface.IGetCustomColorRatio(fRealData, fStartWave, fEndWave, fWaveInterval, CVAR.fRRCustomStartWave, CVAR.fRRCustomEndWave, ref fRR);
            }
            // The green ratio follows the same pattern as the red ratio. Unlike fRR, fGR starts at
            // 0, so it stays 0 when the denominator band sums to 0.
            if (CVAR.sGRMode == "G/R")
            {
                float fR, fG;
                fR = 0; fG = 0; ClassInterface.GetCustomRadiaPower(fRealData, fStartWave, fEndWave, fWaveInterval, CVAR.fRRCustomStartWave, CVAR.fRRCustomEndWave, ref fR);
                ClassInterface.GetCustomRadiaPower(fRealData, fStartWave, fEndWave, fWaveInterval, CVAR.fGRCustomStartWave, CVAR.fGRCustomEndWave, ref fG);
                if (fR != 0) fGR = fG / fR;
            }
            else if (CVAR.sGRMode == "G/B")
            {
                float fG, fB;
                fG = 0; fB = 0; ClassInterface.GetCustomRadiaPower(fRealData, fStartWave, fEndWave, fWaveInterval, CVAR.fGRCustomStartWave, CVAR.fGRCustomEndWave, ref fG);
                ClassInterface.GetCustomRadiaPower(fRealData, fStartWave, fEndWave, fWaveInterval, CVAR.fBRCustomStartWave, CVAR.fBRCustomEndWave, ref fB);
                if (fB != 0) fGR = fG / fB;
            }
            else
            {
                ClassInterface.IGetCustomColorRatio(fRealData, fStartWave, fEndWave, fWaveInterval, CVAR.fGRCustomStartWave, CVAR.fGRCustomEndWave, ref fGR);
            }
            // The blue ratio uses the same three-way choice. fBR also stays 0 when its denominator
            // is 0.
            if (CVAR.sBRMode == "B/R")
            {
                float fB, fR;
                fB = 0; fR = 0; ClassInterface.GetCustomRadiaPower(fRealData, fStartWave, fEndWave, fWaveInterval, CVAR.fBRCustomStartWave, CVAR.fBRCustomEndWave, ref fB);
                ClassInterface.GetCustomRadiaPower(fRealData, fStartWave, fEndWave, fWaveInterval, CVAR.fRRCustomStartWave, CVAR.fRRCustomEndWave, ref fR);
                if (fR != 0) fBR = fB / fR;
            }
            else if (CVAR.sBRMode == "B/G")
            {
                float fB, fG;
                fB = 0; fG = 0; ClassInterface.GetCustomRadiaPower(fRealData, fStartWave, fEndWave, fWaveInterval, CVAR.fGRCustomStartWave, CVAR.fGRCustomEndWave, ref fG);
                ClassInterface.GetCustomRadiaPower(fRealData, fStartWave, fEndWave, fWaveInterval, CVAR.fBRCustomStartWave, CVAR.fBRCustomEndWave, ref fB);
                if (fG != 0) fBR = fB / fG;
            }
            else
            {
                ClassInterface.IGetCustomColorRatio(fRealData, fStartWave, fEndWave, fWaveInterval, CVAR.fBRCustomStartWave, CVAR.fBRCustomEndWave, ref fBR);
            }
            #endregion
            #region 获取国际色彩品质参数
            // CQS reads the 10000-element SpectralData copy rather than fRealData, so it only sees
            // the first iWaveNum points.
            C_CQS CQSPar = new C_CQS();//颜色质量标尺
            CQSPar.fSpectralData = SpectralData;
            ClassInterface.GetCQS(ref CQSPar);//GetCQS

            float fRgPi = 0, fRfPi = 0;
            // Rg and Rf are computed from the Ri values before any correction is applied to Ri.
            ClassInterface.GetRgRf(fRi, ref fRgPi, ref fRfPi);
            // PPF reads the same SpectralData copy and returns PAR, the band PPFs, the R/B rate
            // and photon counts in the struct.
            C_LIGHT_PPF PPF = new C_LIGHT_PPF();//PPF
            PPF.fSpectralData = SpectralData;
            ClassInterface.GetPPF(ref PPF);
            #endregion
            #region 计算 ASD
            CLASS_ASD ASD = new CLASS_ASD();//ASD
            ASD.fStarWave = fStartWave;
            ASD.fEndWave = fEndWave;
            ASD.fIntervalWave = fWaveInterval;
            // GetASD takes the spectrum through an unmanaged pointer, so the whole of fRealData is
            // copied into a buffer of fRealData.Length floats. The buffer is freed right after the
            // call, so GetASD must not keep the pointer.
            ASD.pWaveData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(float)) * fRealData.Length);
            Marshal.Copy(fRealData, 0, ASD.pWaveData, fRealData.Length);
            ASD.fASDStarWave = CVAR.fASDStartWave;
            ASD.fASDEndWave = CVAR.fASDEndWave;
            // ASD uses the uncorrected CCT, because the correction step runs later.
            ASD.fCCT = fCCT;
            ClassInterface.GetASD(ref ASD);
            Marshal.FreeHGlobal(ASD.pWaveData);
            CVAR.swConsumeTime[3].Stop();
            // The elapsed time is stored in column 1 of this channel's row in the consume-time
            // table.
            CVAR.fConsumeTime[iChannelNum, 1] = CVAR.swConsumeTime[3].Elapsed.TotalMilliseconds;
            #endregion
            #region   获取半波宽、半能宽 及  波峰质心
            float fWidth90 = 0, fWidth13 = 0;
            // Two widths are measured at fixed levels, 0.9 and 0.135335, both passed as the level
            // argument of GetCustomWaveWidth.
            float fWidthValue = 0.9f;
            ClassInterface.GetCustomWaveWidth(fRealData, fStartWave, fEndWave, fWaveInterval, fWidthValue, ref fWidth90);
            fWidthValue = 0.135335f;
            ClassInterface.GetCustomWaveWidth(fRealData, fStartWave, fEndWave, fWaveInterval, fWidthValue, ref fWidth13);
            float fWcr = 0;//中心波长
            float fWct = 0;//波峰质心
            // Returns the centre wavelength and peak centroid. Note that the start and end
            // wavelengths come after the interval in this call's argument order.
            ClassInterface.IGetCenterAndCentroid(fRealData, fWaveInterval, fStartWave, fEndWave, ref fWcr, ref fWct);
            #endregion
            #region ------根据光色参数获取相应的色彩修正变量--- 保留原始值，用新的变量替代修正值---------

            // Corrections apply only when bCorMode is false; otherwise every raw value flows to
            // the tables. Each correction is value*A + B using the channel's pair. For example,
            // x=0.3127 with A=1.02 and B=-0.003 becomes 0.315954. x and y must be corrected first,
            // because later quantities may be rederived from them.
            if (!bCorMode)
            {
                fCIEx = fCIEx * CVAR.cColorCor[iChannelNum].fCIE_xAB[0] + CVAR.cColorCor[iChannelNum].fCIE_xAB[1];
                fCIEy = fCIEy * CVAR.cColorCor[iChannelNum].fCIE_yAB[0] + CVAR.cColorCor[iChannelNum].fCIE_yAB[1];//修正后x,y参数
                // An identity CCT pair (1,0) means no separate CCT correction is set, so CCT is
                // recomputed from the corrected x,y. That way an x,y correction still moves CCT.
                if (CVAR.cColorCor[iChannelNum].fCCTAB[0] == 1 && CVAR.cColorCor[iChannelNum].fCCTAB[1] == 0)
                {
                    ClassInterface.IxyToTc(fCIEx, fCIEy, ref fCCT);//修正后CCT
                }
                else
                {
                    fCCT = fCCT * CVAR.cColorCor[iChannelNum].fCCTAB[0] + CVAR.cColorCor[iChannelNum].fCCTAB[1];
                }
                fFlux = fFlux * CVAR.cColorCor[iChannelNum].fFluxAB[0] + CVAR.cColorCor[iChannelNum].fFluxAB[1];//修正后光通量
                fRa = fRa * CVAR.cColorCor[iChannelNum].fRaAB[0] + CVAR.cColorCor[iChannelNum].fRaAB[1];//修正后Ra
                // u,v are recomputed from corrected x,y only when both the u and v pairs are
                // identity. If either pair differs, both values are corrected linearly instead.
                if (CVAR.cColorCor[iChannelNum].fCIE_uAB[0] == 1 && CVAR.cColorCor[iChannelNum].fCIE_uAB[1] == 0
                    && CVAR.cColorCor[iChannelNum].fCIE_vAB[0] == 1 && CVAR.cColorCor[iChannelNum].fCIE_vAB[1] == 0)
                {
                    ClassInterface.IxyTouv(fCIEx, fCIEy, ref fCIEu, ref fCIEv);
                }
                else
                {
                    fCIEu = fCIEu * CVAR.cColorCor[iChannelNum].fCIE_uAB[0] + CVAR.cColorCor[iChannelNum].fCIE_uAB[1];
                    fCIEv = fCIEv * CVAR.cColorCor[iChannelNum].fCIE_vAB[0] + CVAR.cColorCor[iChannelNum].fCIE_vAB[1];//修正后u,v
                }
                // The same rule applies to u',v': an identity pair triggers the -2x+12y+3 formula
                // on the corrected x,y, with zero substituted when the denominator is 0.
                if (CVAR.cColorCor[iChannelNum].fCIE_upAB[0] == 1 && CVAR.cColorCor[iChannelNum].fCIE_upAB[1] == 0
                    && CVAR.cColorCor[iChannelNum].fCIE_vpAB[0] == 1 && CVAR.cColorCor[iChannelNum].fCIE_vpAB[1] == 0)
                {
                    if (-2 * fCIEx + 12 * fCIEy + 3 == 0)
                    {
                        fCIEup = 0;
                        fCIEvp = 0;
                    }
                    else
                    {
                        fCIEup = 4 * fCIEx / (-2 * fCIEx + 12 * fCIEy + 3);
                        fCIEvp = 9 * fCIEy / (-2 * fCIEx + 12 * fCIEy + 3);
                    }
                }
                else
                {
                    fCIEup = fCIEup * CVAR.cColorCor[iChannelNum].fCIE_upAB[0] + CVAR.cColorCor[iChannelNum].fCIE_upAB[1];
                    fCIEvp = fCIEvp * CVAR.cColorCor[iChannelNum].fCIE_vpAB[0] + CVAR.cColorCor[iChannelNum].fCIE_vpAB[1];
                }
                if (CVAR.cColorCor[iChannelNum].fWdAB[0] == 1 && CVAR.cColorCor[iChannelNum].fWdAB[1] == 0)
                {
                    // xyToMainWave also yields purity, but only the dominant wavelength is kept
                    // here. Purity has its own pair and branch below.
                    float fPur = 0;
                    ClassInterface.xyToMainWave(fCIEx, fCIEy, ref fMainWave, ref fPur);
                }
                else
                {
                    fMainWave = fMainWave * CVAR.cColorCor[iChannelNum].fWdAB[0] + CVAR.cColorCor[iChannelNum].fWdAB[1];//修正后主波长
                }
                if (CVAR.cColorCor[iChannelNum].fPurityAB[0] == 1 && CVAR.cColorCor[iChannelNum].fPurityAB[1] == 0)
                {
                    // Here only purity is kept from xyToMainWave, and the dominant wavelength it
                    // returns is discarded.
                    float fDW = 0;
                    ClassInterface.xyToMainWave(fCIEx, fCIEy, ref fDW, ref fPurity);
                }
                else
                {
                    fPurity = fPurity * CVAR.cColorCor[iChannelNum].fPurityAB[0] + CVAR.cColorCor[iChannelNum].fPurityAB[1];//修正后色纯度
                }
                fHalfWidth = fHalfWidth * CVAR.cColorCor[iChannelNum].fHwAB[0] + CVAR.cColorCor[iChannelNum].fHwAB[1];//修正后半高宽
                // fRiAB holds one (A,B) row per index, so it needs at least 15 rows to match fRi.
                for (int i = 0; i < fRi.Length; i++)
                {
                    fRi[i] = fRi[i] * CVAR.cColorCor[iChannelNum].fRiAB[i, 0] + CVAR.cColorCor[iChannelNum].fRiAB[i, 1];//修正后Ri
                }

                fRadiaPower = fRadiaPower * CVAR.cColorCor[iChannelNum].fRpAB[0] + CVAR.cColorCor[iChannelNum].fRpAB[1];//修正后辐射能量
                fRR = fRR * CVAR.cColorCor[iChannelNum].fRRAB[0] + CVAR.cColorCor[iChannelNum].fRRAB[1];//修正后色彩比
                fGR = fGR * CVAR.cColorCor[iChannelNum].fGRAB[0] + CVAR.cColorCor[iChannelNum].fGRAB[1];//修正后色彩比
                fBR = fBR * CVAR.cColorCor[iChannelNum].fBRAB[0] + CVAR.cColorCor[iChannelNum].fBRAB[1];//修正后色彩比

                CQSPar.fQa = CQSPar.fQa * CVAR.cColorCor[iChannelNum].fCQS_QaAB[0] + CVAR.cColorCor[iChannelNum].fCQS_QaAB[1];
                CQSPar.fQf = CQSPar.fQf * CVAR.cColorCor[iChannelNum].fCQS_QfAB[0] + CVAR.cColorCor[iChannelNum].fCQS_QfAB[1];
                CQSPar.fQp = CQSPar.fQp * CVAR.cColorCor[iChannelNum].fCQS_QpAB[0] + CVAR.cColorCor[iChannelNum].fCQS_QpAB[1];
                CQSPar.fQg = CQSPar.fQg * CVAR.cColorCor[iChannelNum].fCQS_QgAB[0] + CVAR.cColorCor[iChannelNum].fCQS_QgAB[1];
                // fQiAB is indexed by each CQS Qi position, so it needs as many rows as
                // CQSPar.fQi.Length.
                for (int i = 0; i < CQSPar.fQi.Length; i++)
                {
                    CQSPar.fQi[i] = CQSPar.fQi[i] * CVAR.cColorCor[iChannelNum].fQiAB[i, 0] + CVAR.cColorCor[iChannelNum].fQiAB[i, 1];//修正后Qi
                }

                fRgPi = fRgPi * CVAR.cColorCor[iChannelNum].fTM30_RgAB[0] + CVAR.cColorCor[iChannelNum].fTM30_RgAB[1];
                fRfPi = fRfPi * CVAR.cColorCor[iChannelNum].fTM30_RfAB[0] + CVAR.cColorCor[iChannelNum].fTM30_RfAB[1];

                PPF.fPPF = PPF.fPPF * CVAR.cColorCor[iChannelNum].fPPFAB[0] + CVAR.cColorCor[iChannelNum].fPPFAB[1];
                PPF.fPAR = PPF.fPAR * CVAR.cColorCor[iChannelNum].fPARAB[0] + CVAR.cColorCor[iChannelNum].fPARAB[1];
                PPF.fUVPPF = PPF.fUVPPF * CVAR.cColorCor[iChannelNum].fUVPPFAB[0] + CVAR.cColorCor[iChannelNum].fUVPPFAB[1];
                PPF.fRedPPF = PPF.fRedPPF * CVAR.cColorCor[iChannelNum].fRedPPFAB[0] + CVAR.cColorCor[iChannelNum].fRedPPFAB[1];
                PPF.fGreenPPF = PPF.fGreenPPF * CVAR.cColorCor[iChannelNum].fGreenPPFAB[0] + CVAR.cColorCor[iChannelNum].fGreenPPFAB[1];
                PPF.fBluePPF = PPF.fBluePPF * CVAR.cColorCor[iChannelNum].fBluePPFAB[0] + CVAR.cColorCor[iChannelNum].fBluePPFAB[1];
                PPF.fRBRate = PPF.fRBRate * CVAR.cColorCor[iChannelNum].fRBAB[0] + CVAR.cColorCor[iChannelNum].fRBAB[1];
                // The ASD result is corrected in place on the struct, after the unmanaged buffer
                // has already been freed.
                ASD.fASD = ASD.fASD * CVAR.cColorCor[iChannelNum].fASDAB[0] + CVAR.cColorCor[iChannelNum].fASDAB[1];

                fWidth90 = fWidth90 * CVAR.cColorCor[iChannelNum].fWidth90AB[0] + CVAR.cColorCor[iChannelNum].fWidth90AB[1];
                fWidth13 = fWidth13 * CVAR.cColorCor[iChannelNum].fWidth13AB[0] + CVAR.cColorCor[iChannelNum].fWidth13AB[1];
                fWcr = fWcr * CVAR.cColorCor[iChannelNum].fWcrAB[0] + CVAR.cColorCor[iChannelNum].fWcrAB[1];
                fWct = fWct * CVAR.cColorCor[iChannelNum].fWctAB[0] + CVAR.cColorCor[iChannelNum].fWctAB[1];

            }

            #endregion
            #endregion

            #region 添加至光色参数表
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_PassedToFlowTable_Text[CVAR.iLanguageMode]);
            // Each value is formatted with its own CFTIM format string, so the displayed precision
            // is set there rather than here. sTime uses the current local time and culture.
            ColorFlowTableItem singleSpecPar = new ColorFlowTableItem();
            singleSpecPar. sTime = DateTime.Now.ToString();
            // The result string is left empty here.
            singleSpecPar.sResult = "";
            singleSpecPar.sCIE_x = fCIEx.ToString(CFTIM.sCIE_xAcc);
            singleSpecPar.sCIE_y = fCIEy.ToString(CFTIM.sCIE_yAcc);
            singleSpecPar.sCCT = fCCT.ToString(CFTIM.sCCTAcc);
            singleSpecPar.sFlux = fFlux.ToString(CFTIM.sFluxAcc);
            singleSpecPar.sRa = fRa.ToString(CFTIM.sRaAcc);
            singleSpecPar.sCIE_u = fCIEu.ToString(CFTIM.sCIE_uAcc);
            singleSpecPar.sCIE_v = fCIEv.ToString(CFTIM.sCIE_vAcc);
            singleSpecPar.sCIE_up = fCIEup.ToString(CFTIM.sCIE_upAcc);
            singleSpecPar.sCIE_vp = fCIEvp.ToString(CFTIM.sCIE_vpAcc);
            singleSpecPar.sWd = fMainWave.ToString(CFTIM.sWdAcc);
            singleSpecPar.sPurity = fPurity.ToString(CFTIM.sPurityAcc);
            singleSpecPar.sWp = fPeakWave.ToString(CFTIM.sWpAcc);
            singleSpecPar.sHw = fHalfWidth.ToString(CFTIM.sHwAcc);
            singleSpecPar.sRp = fRadiaPower.ToString(CFTIM.sRpAcc);
            singleSpecPar.sPv = fPv.ToString(CFTIM.sPvAcc);
            singleSpecPar.sSDCM = fSDCM.ToString(CFTIM.sSDCMAcc);
            singleSpecPar.sRR = fRR.ToString(CFTIM.sRRAcc);
            singleSpecPar.sGR = fGR.ToString(CFTIM.sGRAcc);
            singleSpecPar.sBR = fBR.ToString(CFTIM.sBRAcc);
            // The formats for Ri come per index from CFTIM.sRiAcc, which needs at least 15
            // entries.
            for (indexRi = 0; indexRi < fRi.Length; indexRi++)
            {
                singleSpecPar.sRi[indexRi] = fRi[indexRi].ToString(CFTIM.sRiAcc[indexRi]);
            }

            singleSpecPar.sCQS_Qa = CQSPar.fQa.ToString(CFTIM.sCQS_QaAcc);
            singleSpecPar.sCQS_Qf = CQSPar.fQf.ToString(CFTIM.sCQS_QaAcc);
            singleSpecPar.sCQS_Qp = CQSPar.fQp.ToString(CFTIM.sCQS_QaAcc);
            singleSpecPar.sCQS_Qg = CQSPar.fQg.ToString(CFTIM.sCQS_QaAcc);
            // Qi entries use per-index formats from CFTIM.sQiAcc, so that table and
            // singleSpecPar.sQi must cover CQSPar.fQi.Length entries.
            for (indexRi = 0; indexRi < CQSPar.fQi.Length; indexRi++)
            {
                singleSpecPar.sQi[indexRi] = CQSPar.fQi[indexRi].ToString(CFTIM.sQiAcc[indexRi]);
            }
            singleSpecPar.sTM30_Rf = fRfPi.ToString(CFTIM.sTM30_RfAcc);
            singleSpecPar.sTM30_Rg = fRgPi.ToString(CFTIM.sTM30_RgAcc);

            singleSpecPar.sPAR = PPF.fPAR.ToString(CFTIM.sPARAcc);
            singleSpecPar.sPPF = PPF.fPPF.ToString(CFTIM.sPPFAcc);
            singleSpecPar.sRB = PPF.fRBRate.ToString(CFTIM.sRBAcc);
            singleSpecPar.sUVPPF = PPF.fUVPPF.ToString(CFTIM.sUVPPFAcc);
            singleSpecPar.sRedPPF = PPF.fRedPPF.ToString(CFTIM.sRedPPFAcc);
            singleSpecPar.sGreenPPF = PPF.fGreenPPF.ToString(CFTIM.sGreenPPFAcc);
            singleSpecPar.sBluePPF = PPF.fBluePPF.ToString(CFTIM.sBluePPFAcc);
            // The photon counts come from GetPPF unchanged, because no correction pair is applied
            // to them.
            singleSpecPar.sPhotons1 = PPF.fPhotons1.ToString(CFTIM.sPhotons1Acc);
            singleSpecPar.sPhotons2 = PPF.fPhotons2.ToString(CFTIM.sPhotons2Acc);
            singleSpecPar.sASD = ASD.fASD.ToString(CFTIM.sASDAcc);
            singleSpecPar.sWidth90 = fWidth90.ToString(CFTIM.sWidth90Acc);
            singleSpecPar.sWidth13 = fWidth13.ToString(CFTIM.sWidth13Acc);
            singleSpecPar.sWcr = fWcr.ToString(CFTIM.sWcrAcc);
            singleSpecPar.sWct = fWct.ToString(CFTIM.sWctAcc);

            // The item is appended to this channel's list, so each call adds exactly one row per
            // channel.
            CFT.ListColorFlowTableData[iChannelNum].Add(singleSpecPar);
            #endregion
            #region 将当前光色指标同步至颜色参数合表
            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_PassedToColorTable_Text[CVAR.iLanguageMode]);
            // The summary table reuses the already formatted strings, so its values and precision
            // match the flow table row exactly.
            CVAR.cColorPar[iChannelNum].sXY = singleSpecPar.sCIE_x + "," + singleSpecPar.sCIE_y;
            CVAR.cColorPar[iChannelNum].sUV = singleSpecPar.sCIE_u + "," + singleSpecPar.sCIE_v;
            CVAR.cColorPar[iChannelNum].sMainWave = singleSpecPar.sWd;
            CVAR.cColorPar[iChannelNum].sPurity = singleSpecPar.sPurity;
            CVAR.cColorPar[iChannelNum].sPeakWave = singleSpecPar.sWp;
            CVAR.cColorPar[iChannelNum].sHalfWidth = singleSpecPar.sHw;
            CVAR.cColorPar[iChannelNum].sCCT = singleSpecPar.sCCT;
            CVAR.cColorPar[iChannelNum].sRa = singleSpecPar.sRa;
            // Ri values are joined five per field as "R1=..,R2=..", which reads indices 0 to 14.
            CVAR.cColorPar[iChannelNum].sR1_R5 = "R1=" + singleSpecPar.sRi[0] + ",R2=" + singleSpecPar.sRi[1] + ",R3=" + singleSpecPar.sRi[2] + ",R4=" + singleSpecPar.sRi[3] + ",R5=" + singleSpecPar.sRi[4];
            CVAR.cColorPar[iChannelNum].sR6_R10 = "R6=" + singleSpecPar.sRi[5] + ",R7=" + singleSpecPar.sRi[6] + ",R8=" + singleSpecPar.sRi[7] + ",R9=" + singleSpecPar.sRi[8] + ",R10=" + singleSpecPar.sRi[9];
            CVAR.cColorPar[iChannelNum].sR11_R15 = "R11=" + singleSpecPar.sRi[10] + ",R12=" + singleSpecPar.sRi[11] + ",R13=" + singleSpecPar.sRi[12] + ",R14=" + singleSpecPar.sRi[13] + ",R15=" + singleSpecPar.sRi[14];
            CVAR.cColorPar[iChannelNum].sFlux = singleSpecPar.sFlux;
            CVAR.cColorPar[iChannelNum].sRadiaPower = singleSpecPar.sRp;
            // The three colour ratios are packed into one field as "RR=..,GR=..,BR=..".
            CVAR.cColorPar[iChannelNum].sColorRate = "RR=" + singleSpecPar.sRR + ",GR=" + singleSpecPar.sGR + ",BR=" + singleSpecPar.sBR;
            CVAR.cColorPar[iChannelNum].sCQS = "Qa=" + singleSpecPar.sCQS_Qa + ",Qf=" + singleSpecPar.sCQS_Qf + ",Qp=" + singleSpecPar.sCQS_Qp + ",Qg=" + singleSpecPar.sCQS_Qg;
            // The fifteen Qi values are joined five per field in the same pattern as Ri. This
            // reads sQi indices 0 to 14, so fQi must have at least 15 entries.
            CVAR.cColorPar[iChannelNum].sQ1_Q5 = "Q1=" + singleSpecPar.sQi[0] + ",Q2=" + singleSpecPar.sQi[1] + ",Q3=" + singleSpecPar.sQi[2] + ",Q4=" + singleSpecPar.sQi[3] + ",Q5=" + singleSpecPar.sQi[4];
            CVAR.cColorPar[iChannelNum].sQ6_Q10 = "Q6=" + singleSpecPar.sQi[5] + ",Q7=" + singleSpecPar.sQi[6] + ",Q8=" + singleSpecPar.sQi[7] + ",Q9=" + singleSpecPar.sQi[8] + ",Q10=" + singleSpecPar.sQi[9];
            CVAR.cColorPar[iChannelNum].sQ11_Q15 = "Q11=" + singleSpecPar.sQi[10] + ",Q12=" + singleSpecPar.sQi[11] + ",Q13=" + singleSpecPar.sQi[12] + ",Q14=" + singleSpecPar.sQi[13] + ",Q15=" + singleSpecPar.sQi[14];
            CVAR.cColorPar[iChannelNum].sTM30 = "Rg=" + singleSpecPar.sTM30_Rg + ",Rf=" + singleSpecPar.sTM30_Rf;
            CVAR.cColorPar[iChannelNum].sPPF = singleSpecPar.sPPF;
            CVAR.cColorPar[iChannelNum].sPAR = singleSpecPar.sPAR;
            // The four band PPFs share one field, labelled UV, R, G and B.
            CVAR.cColorPar[iChannelNum].sPF = "UV=" + singleSpecPar.sUVPPF + ",R=" + singleSpecPar.sRedPPF + ",G=" + singleSpecPar.sGreenPPF + ",B=" + singleSpecPar.sBluePPF;
            CVAR.cColorPar[iChannelNum].sRB = singleSpecPar.sRB;
            CVAR.cColorPar[iChannelNum].sPhotons1 = singleSpecPar.sPhotons1;
            CVAR.cColorPar[iChannelNum].sPhotons2 = singleSpecPar.sPhotons2;
            CVAR.cColorPar[iChannelNum].sASD = singleSpecPar.sASD;
            CVAR.cColorPar[iChannelNum].sWidth90 = singleSpecPar.sWidth90;
            CVAR.cColorPar[iChannelNum].sWidth13 = singleSpecPar.sWidth13;
            CVAR.cColorPar[iChannelNum].sWcr = singleSpecPar.sWcr;
            CVAR.cColorPar[iChannelNum].sWct = singleSpecPar.sWct;
            #endregion
            #region 将光色指标至色区图处理

            SaveLog(CVAR.sLogPath, true, CLANG.sSaveLog_PassedToColorAreaChart_Text[CVAR.iLanguageMode]);
            // The colour area chart receives the corrected x,y, or the raw values when bCorMode is
            // set, as a gray point tagged with the channel number.
            JFChartControlDLL.JFChartControlDLL.ClassPoint pTemp = new JFChartControlDLL.JFChartControlDLL.ClassPoint();
            pTemp.iChannelNum = iChannelNum;
            pTemp.fPointX = fCIEx;
            pTemp.fPointY = fCIEy;
            pTemp.cPointColor = Color.Gray;
            // Points are only added here, so each call grows jfChartControlDLL2.PointList by one.
            jfChartControlDLL2.PointList.Add(pTemp);
            #endregion
        }
        #endregion
    }
}
