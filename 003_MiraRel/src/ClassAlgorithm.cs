/*
 * Extracts features from a sampled spectrum held in a float array. GetHalfWidth measures the width
 * and center of peaks that were already located. FindPeak and FindValley test each sample against
 * a sliding window, while FindPeakS and FindValleyS follow monotonic runs of samples. The methods
 * share no state and write their results into arrays the caller passes in, which must be long
 * enough for the count limits read from Form1.CVAR. Detected positions become wavelengths as index
 * × interval plus the start wavelength truncated to an integer.
 */
using System;
using System.Linq;

namespace MiraRel;

public class ClassAlgorithm
{
    /// <summary>
    /// For each peak wavelength, walks outward from its sample until values drop below fRate times
    /// the peak value, then stores the span and its midpoint; with fRate 0.5 this is the width at
    /// half height. fHalfWidth and fCenterWave need at least iCurWaveCount entries, and skipped
    /// entries keep their previous values.
    /// </summary>
    public void GetHalfWidth(float[] fData, float[] fCurWave, float[] fCurValue, int iCurWaveCount, float fStartWave,
        float fWaveDis, float fRate, ref float[] fHalfWidth, ref float[] fCenterWave)
    {
        // Peaks no more than 1 above fStartWave are skipped.
        for (var i = 0; i < iCurWaveCount; i++)
            if (fCurWave[i] - fStartWave > 1)
            {
                var fHalfValue = fCurValue[i] * fRate;

                var iMinIndex = 0;

                // Rounds the peak's offset to the nearest sample: start 380, step 1 and peak 450.4
                // give (int)70.9 = 70. The left walk stops before index 0, so iMinIndex stays 0
                // when no lower sample is found.
                for (var l = (int)((fCurWave[i] - fStartWave) / fWaveDis + 0.5f); l > 0; l--)
                    if (fHalfValue > fData[l])
                    {
                        iMinIndex = l;
                        break;
                    }

                // If no sample to the right falls below the threshold, iMaxIndex stays 0 and the
                // check below leaves this peak's outputs unchanged.
                var iMaxIndex = 0;

                for (var l = (int)((fCurWave[i] - fStartWave) / fWaveDis + 0.5f); l < fData.Length; l++)
                    if (fHalfValue > fData[l])
                    {
                        iMaxIndex = l;
                        break;
                    }

                if (iMaxIndex > 0 && iMaxIndex >= iMinIndex)
                {
                    fHalfWidth[i] = (iMaxIndex - iMinIndex) * fWaveDis;
                    // Example: iMinIndex 65, iMaxIndex 75, step 1 and start 380 give width 10 and
                    // center (5 + 65) × 1 + 380 = 450.
                    fCenterWave[i] = ((iMaxIndex - iMinIndex) * 0.5f + iMinIndex) * fWaveDis + fStartWave;
                }
            }
    }

    /// <summary>
    /// Reports each sample above fBaseLimit that is not lower than any sample in a window of
    /// iAnalysisWidth samples around it, provided the slope between the window's highest and lowest
    /// samples exceeds fSlopeK. iPeakCount is reset here, and the scan stops once it reaches
    /// Form1.CVAR.iFeatureTableMaxPeakCount.
    /// </summary>
    public void FindPeak(float[] fData, int iAnalysisWidth, float fBaseLimit, float fSlopeK, float fStartWave,
        float fInterval,
        ref int iPeakCount, ref float[] fPeakIndex, ref float[] fPeakValue)
    {
        var bHaveBigWave = true;

        if (iAnalysisWidth < 3) iAnalysisWidth = 3;
        // Gives the number of samples before the center: width 5 gives 2 and the window i−2..i+2,
        // while an even width 4 gives 1 and the window i−1..i+2.
        var iSaveAddValue = (iAnalysisWidth - 1) / 2;
        iPeakCount = 0;
        float fDataMax = 0;
        for (var lIndex = 0; lIndex < fData.Length; lIndex++)
            if (fDataMax < fData[lIndex])
                fDataMax = fData[lIndex];
        // Indices within iSaveAddValue of the left end, or whose window would pass the right end,
        // are never tested; reaching the right margin ends the scan.
        for (var i = iSaveAddValue; i < fData.Length; i++)
            if (i < fData.Length - (iAnalysisWidth - 1 - iSaveAddValue))
            {
                if (fData[i] > fBaseLimit)
                {
                    bHaveBigWave = true;
                    float fCheckMax = 0;
                    float fCheckMin = 100000;
                    var iMaxindex = 0;
                    var iMinindex = 0;
                    for (var j = i - iSaveAddValue; j < iAnalysisWidth + (i - iSaveAddValue); j++)
                    {
                        // Only a window sample strictly above fData[i] rejects it, so each point
                        // of a flat top can be reported.
                        if (fData[i] < fData[j])
                        {
                            bHaveBigWave = false;
                            break;
                        }

                        // On ties the first index seen is kept for both the window maximum and
                        // minimum.
                        if (fCheckMax < fData[j])
                        {
                            fCheckMax = fData[j];
                            iMaxindex = j;
                        }

                        if (fCheckMin > fData[j])
                        {
                            fCheckMin = fData[j];
                            iMinindex = j;
                        }
                    }

                    if (bHaveBigWave)
                    {
                        float fSlope = 0;
                        if (iMaxindex - iMinindex != 0)
                            fSlope = (fCheckMax - fCheckMin) / (iMaxindex - iMinindex);
                        fSlope = Math.Abs(fSlope);
                        if (fSlope > fSlopeK)
                        {
                            // Example: i 40, interval 0.5 and start 380.6 give 20 + 380 = 400.
                            fPeakIndex[iPeakCount] = i * fInterval + (int)fStartWave;
                            fPeakValue[iPeakCount] = fData[i];
                            iPeakCount++;
                            if (iPeakCount >= Form1.CVAR.iFeatureTableMaxPeakCount) return;
                        }
                    }
                }
            }
            else
            {
                return;
            }
    }

    /// <summary>
    /// For each sample above fBaseLimitRate percent of the array maximum, finds the foot of the
    /// strictly falling run to its left and the summit of the non-decreasing run to its right. The
    /// summit is reported when the foot-to-summit slope is at least fSlopeK and no sample within
    /// iKeepCount on either side is higher. iPeakCount is not reset, so results follow the caller's
    /// starting count, and Max throws on an empty array.
    /// </summary>
    public void FindPeakS(float[] fData, float fBaseLimitRate, float fSlopeK, int iKeepCount, float fStartWave,
        float fInterval,
        ref int iPeakCount, ref float[] fPeakIndex, ref float[] fPeakValue, ref float[] fPeakSlopeK)
    {
        // Converts the percentage to a fraction, so 20 becomes 0.2.
        fBaseLimitRate /= 100;
        var fDataMax = fData.Max();
        for (var i = 0; i < fData.Length; i++)
            if (fData[i] > fDataMax * fBaseLimitRate)
            {
                var iFootIndex = i;
                var iSummitIndex = 0;
                float fSummitValue = 0;
                float fFootValue = 100000;
                // The first step always takes fData[i], and the walk never reaches index 0, so a
                // foot there is never found.
                for (var lIndex1 = i; lIndex1 > 0; lIndex1--)
                    if (fFootValue > fData[lIndex1])
                    {
                        fFootValue = fData[lIndex1];
                        iFootIndex = lIndex1;
                    }
                    else
                    {
                        break;
                    }

                // fSummitValue starts at 0, so the summit is at least i for a non-negative sample,
                // and the rise continues through equal values.
                for (var lIndex2 = i; lIndex2 < fData.Length; lIndex2++)
                    if (fSummitValue <= fData[lIndex2])
                    {
                        fSummitValue = fData[lIndex2];
                        iSummitIndex = lIndex2;
                    }
                    else
                    {
                        break;
                    }

                if (iSummitIndex - iFootIndex > 0)
                {
                    float fSlope = 0;
                    if (iSummitIndex - iFootIndex != 0) fSlope = (fSummitValue - fFootValue) / (iSummitIndex - iFootIndex);
                    fSlope = Math.Abs(fSlope);
                    if (fSlope >= fSlopeK)
                    {
                        var bHaveWave = false;
                        // Checks indices iSummitIndex − iKeepCount through iSummitIndex +
                        // iKeepCount − 1, clipped to the array.
                        for (var l = 0; l < iKeepCount * 2; l++)
                        {
                            var iCurIndex = iSummitIndex - iKeepCount + l;
                            if (iCurIndex < 0) continue;
                            if (iCurIndex >= fData.Length) break;
                            if (fSummitValue < fData[iCurIndex])
                            {
                                bHaveWave = true;
                                break;
                            }
                        }

                        if (!bHaveWave)
                        {
                            fPeakIndex[iPeakCount] = iSummitIndex * fInterval + (int)fStartWave;
                            fPeakValue[iPeakCount] = fData[iSummitIndex];
                            fPeakSlopeK[iPeakCount] = fSlope;
                            iPeakCount++;
                            if (iPeakCount >= Form1.CVAR.iFeatureTableMaxPeakCount) return;
                        }
                    }

                    i = iSummitIndex;
                }

                // Counts i along the falling side of the summit, and this runs whether or not a
                // peak was tested. For example, summit 50, with 51 and 52 each lower and 53
                // higher, leaves i at 53, and the loop's increment resumes at 54.
                float fTemValue = 100000;
                for (var lIndex = iSummitIndex; lIndex < fData.Length; lIndex++)
                    if (fTemValue > fData[lIndex])
                    {
                        fTemValue = fData[lIndex];
                        i++;
                    }
                    else
                    {
                        break;
                    }
            }
    }

    /// <summary>
    /// Works like FindPeak but for minima: a sample is reported when no window sample is strictly
    /// lower and the window slope exceeds fSlopeK, with no base-level test. iValleyCount is reset,
    /// and the scan stops at Form1.CVAR.iFeatureTableMaxValleyCount.
    /// </summary>
    public void FindValley(float[] fData, int iAnalysisWidth, float fSlopeK, float fStartWave, float fInterval,
        ref int iValleyCount, ref float[] fValleyIndex, ref float[] fValleyValue)
    {
        var bHaveBigWave = true;

        if (iAnalysisWidth < 3) iAnalysisWidth = 3;

        var iSaveAddValue = (iAnalysisWidth - 1) / 2;

        iValleyCount = 0;
        float fDataMax = 0;
        for (var lIndex = 0; lIndex < fData.Length; lIndex++)
            if (fDataMax < fData[lIndex])
                fDataMax = fData[lIndex];

        for (var i = iSaveAddValue; i < fData.Length; i++)
            if (i < fData.Length - (iAnalysisWidth - 1 - iSaveAddValue))
            {
                bHaveBigWave = true;
                float fCheckMax = 0;
                float fCheckMin = 100000;
                var iMaxindex = 0;
                var iMinindex = 0;
                for (var j = i - iSaveAddValue; j < iAnalysisWidth + (i - iSaveAddValue); j++)
                {
                    // Any strictly lower sample in the window rejects the point; the window bounds
                    // and right margin are the same as in FindPeak.
                    if (fData[i] > fData[j])
                    {
                        bHaveBigWave = false;
                        break;
                    }

                    if (fCheckMax < fData[j])
                    {
                        fCheckMax = fData[j];
                        iMaxindex = j;
                    }

                    if (fCheckMin > fData[j])
                    {
                        fCheckMin = fData[j];
                        iMinindex = j;
                    }
                }

                if (bHaveBigWave)
                {
                    float fSlope = 0;
                    if (iMaxindex - iMinindex != 0)
                        fSlope = (fCheckMax - fCheckMin) / (iMaxindex - iMinindex);
                    fSlope = Math.Abs(fSlope);
                    if (fSlope > fSlopeK)
                    {
                        fValleyIndex[iValleyCount] = i * fInterval + (int)fStartWave;
                        fValleyValue[iValleyCount] = fData[i];
                        iValleyCount++;
                        if (iValleyCount >= Form1.CVAR.iFeatureTableMaxValleyCount) return;
                    }
                }
            }
            else
            {
                return;
            }
    }

    /// <summary>
    /// From each sample, follows the non-increasing run to its right and reports the run's last
    /// sample when the average drop per sample is at least fSlopeK. iValleyCount is not reset, and
    /// the limit checked is Form1.CVAR.iFeatureTableMaxPeakCount.
    /// </summary>
    public void FindValleyS(float[] fData, float fSlopeK, float fStartWave, float fInterval, ref int iValleyCount,
        ref float[] fValleyIndex, ref float[] fValleyValue, ref float[] fValleySlopeK)
    {
        for (var i = 0; i < fData.Length; i++)
        {
            var iFloorIndex = 0;
            // The run always includes i itself, so iFloorIndex ends at least at i.
            var fFloorValue = fData[i];
            for (var lIndex1 = i; lIndex1 < fData.Length; lIndex1++)
                if (fFloorValue >= fData[lIndex1])
                {
                    fFloorValue = fData[lIndex1];
                    iFloorIndex = lIndex1;
                }
                else
                {
                    break;
                }

            if (iFloorIndex - i > 0)
            {
                float fSlope = 0;
                // Example: samples 5, 4, 4, 2, 3 from i = 0 give floor index 3 at value 2 and
                // slope |(2 − 5) / 3| = 1.
                if (iFloorIndex - i != 0) fSlope = (fFloorValue - fData[i]) / (iFloorIndex - i);
                fSlope = Math.Abs(fSlope);
                if (fSlope >= fSlopeK)
                {
                    fValleyIndex[iValleyCount] = iFloorIndex * fInterval + (int)fStartWave;
                    fValleyValue[iValleyCount] = fData[iFloorIndex];
                    fValleySlopeK[iValleyCount] = fSlope;
                    iValleyCount++;
                    if (iValleyCount >= Form1.CVAR.iFeatureTableMaxPeakCount) return;
                }

                // Jumping to the floor makes the loop resume just after it, so a falling run is
                // reported at most once.
                i = iFloorIndex;
            }
        }
    }
}
