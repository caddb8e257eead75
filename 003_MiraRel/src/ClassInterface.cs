/*
 * Declares P/Invoke entry points for two native libraries: one controls spectrometers and acquires
 * their data, with calls keyed by a device number, and the other computes colour and radiometric
 * values from a sampled spectrum array. Several acquisition calls and the spectrum-based colour
 * functions describe data by the same start wave, end wave and interval triple. Two delegate types
 * give the signatures for callbacks registered with the native side. The only managed logic is
 * SetIntegrationTime. It chooses between the float and integer integration-time setters, clamps
 * and scales the value, and reads a flag from Form1.CVAR at call time.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MiraRel
{
    /// <summary>
    /// Signature for the callback passed to SetCallBackStatus_AC, which receives an IntPtr. The
    /// delegate instance handed to native code must stay referenced from managed code for as long
    /// as the native side may call it. Otherwise the garbage collector can reclaim it and leave the
    /// native side holding a dangling function pointer.
    /// </summary>
    public delegate void CallBackHandlePointer(IntPtr pt);

    /// <summary>
    /// Same shape as CallBackHandlePointer but a distinct type, so SetCallBackStatus_ACEX and
    /// SetCallBackStatus_DarkEX accept only this delegate and not the one used by
    /// SetCallBackStatus_AC.
    /// </summary>
    public delegate void CallBackHandleDataPointer(IntPtr pt);

    /// <summary>
    /// Holds only static members, so it is used without an instance. No wrapper checks the int
    /// codes the imports return, so callers see the driver results directly.
    /// </summary>
    public class ClassInterface
    {
        /// <summary>
        /// Float results such as fCombK come back through ref parameters while the int return
        /// carries the call's status; the other Get imports with ref arguments follow the same
        /// pattern.
        /// </summary>
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetCombinedKMux(int iSpectorNum, ref float fCombK);

        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_SetCombinedKMux(int iSpectorNum, float fCombK);

        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_SetSamWaveRangeMux(int iSpectroNum, float fStartWave, float fEndWave);

        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_SetSamPixelRangeMux(int iSpectroNum, int iStartPix, int iEndPix);

        /// <summary>
        /// pDeviceList is a raw IntPtr with no managed layout declared, so the caller allocates and
        /// frees that unmanaged memory and reads it through Marshal methods. iDeviceCount is passed
        /// by reference, so its value can be read back after the call.
        /// </summary>
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_CheckDevice(ref int iDeviceCount,IntPtr pDeviceList);
       
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetSpectorMeterList(ref int iSpectroCount,IntPtr pcSepctorInf);
      
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_SetChannelNum(string sSN, int iChannelNum);
    
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_CheckUSBConnectMux(int iSpectorNum);
     
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_AortPipeMux(int iSpectorNum, int iPipeNum);

        /// <summary>
        /// One of two integration-time setters, taking a float; the int version follows, and
        /// SetIntegrationTime below picks between them.
        /// </summary>
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_SetIntegrationTimeFMux(int iSpectorNum, float fTime);

        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_SetIntegrationTimeIMux(int iSpectorNum, int iTime);

        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_SetSampleAveMux(int iSpectorNum, int iSampleCounts);

        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_SetSmoothNumMux(int iSpectorNum, int iSmoothNum);  

        /// <summary>
        /// fData is passed as a pointer to its first element. The declared SizeConst is 4096, twice
        /// the 2048 used for the per-pixel buffers, so allocate arrays of that length for the
        /// wave-range calls.
        /// </summary>
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetWaveDataMux(int iSpectorNum, float fStartWave, float fEndWave, float fInterval, [MarshalAs(UnmanagedType.LPArray, SizeConst = 4096)] float[] fData);

        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_OpenCalSpecForm();
   

        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_SetParToCalSpecForm(int iSpectroIndex, SPECTRO_CALPAR sSpectroCalPar);
     

        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetParFromCalSpecForm(int iSpectroIndex, ref SPECTRO_CALPAR sSpectroCalPar); 

        /// <summary>
        /// Per-pixel buffers such as this one are declared with 2048 elements, unlike the 4096 used
        /// for wave-range results.
        /// </summary>
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetOriginalDataMux(int iSpectorNum, [MarshalAs(UnmanagedType.LPArray, SizeConst = 2048)] float[] fData);

        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetCCDDataMux(int iSpectorNum, [MarshalAs(UnmanagedType.LPArray, SizeConst = 2048)] float[] fData);
     
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetCCDDataSMux(int iSpectorNum, [MarshalAs(UnmanagedType.LPArray, SizeConst = 2048)] float[] fData);

        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_SetZeroMux(int iSpectroNum, [MarshalAs(UnmanagedType.LPArray, SizeConst = 2048)] float[] fZero);
      
        /// <summary>
        /// Takes two separate output buffers, each declared at 4096 elements, and both must be
        /// allocated before the call.
        /// </summary>
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetRealWaveDataMux(int iSpectroNum, float fStarWave, float fEndWave, float fInterval, [MarshalAs(UnmanagedType.LPArray, SizeConst = 4096)] float[] fADWaveData, [MarshalAs(UnmanagedType.LPArray, SizeConst = 4096)] float[] fRealWaveData); 

        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetZerolineMux(int iSpectroNum, [MarshalAs(UnmanagedType.LPArray, SizeConst = 2048)] float[] fZeroline);
       
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetBaselineMux(int iSpectroNum, [MarshalAs(UnmanagedType.LPArray, SizeConst = 2048)] float[] fBaseline);
   
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetAbsorbanceMux(int iSpectorNum, float fStartWave, float fEndWave, float fInterval, [MarshalAs(UnmanagedType.LPArray, SizeConst = 4096)] float[] fAData);
   
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetReflectivityMux(int iSpectorNum, float fStartWave, float fEndWave, float fInterval, [MarshalAs(UnmanagedType.LPArray, SizeConst = 4096)] float[] fRData);
             
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetTransmittanceMux(int iSpectorNum, float fStartWave, float fEndWave, float fInterval, [MarshalAs(UnmanagedType.LPArray, SizeConst = 4096)] float[] fTData);
     
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_SoftTriggerStartSampleMux(int iSpectorNum);
     
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_ExternalTriggerSetModeMux(int iSpectorNum, int iEnable);
        
        /// <summary>
        /// The ready state comes back through iStatle rather than the return value, which stays a
        /// status code.
        /// </summary>
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_ExternalTriggerGetDataReadyStateMux(int iSpectorNum, ref int iStatle);

        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetWaveListMux(int iSpecteroNum, [MarshalAs(UnmanagedType.LPArray, SizeConst = 4096)] float[] fWaveList);
       
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_ACGetAutoDarkParMux(int iSpectorNum, ref int iEnble,ref int iMode, ref int iStartMen, ref int iEndMen);
       
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_ACSetAutoDarkParMux(int iSpectorNum, int iEnble, int iMode, int iStartMen, int iEndMen);
   
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_ACGetNonLinerParMux(int iSpectorNum, ref int iEnble, ref int iMode, ref int iNum);
     
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_ACSetNonLinerParMux(int iSpectorNum, int iEnble, int iMode, int iNum);
     
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_ACGetStabilityParMux(int iSpectroNum, ref int iEnble, ref float fResetTime, ref int iResetSampNum, ref int iMoveNum, ref float fRate);
       
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_ACSetStabilityParMux(int iSpectroNum, int iEnble, float fResetTime, int iResetSampNum, int iMoveNum, float fRate);
      
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_ACGetSmoothParMux(int iSpectroNum, ref int iPixelsEnble, ref int iPixelsNum, ref int iReultEnble, ref int iReultNum);
      
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_ACSetSmoothParMux(int iSpectroNum, int iPixelsEnble, int iPixelsNum, int iReultEnble, int iReultNum);
      
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_ACGetCalibrationParMux(int iSpectroNum, ref int iMode, ref float fUVVisfWave);
    
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_ACSetCalibrationParMux(int iSpectorNum, int iMode, float fUVVisfWave);

        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_ACGetPixelRangeParMux(int SpecteroNum, ref int iStartPoint, ref int iEndPoint);
   
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_ACSetPixelRangeParMux(int SpecteroNum, int iStartPoint, int iEndPoint);
 
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_ACGetErrorPixParMux(int SpecteroNum, ref int iEnble, ref int iMode, ref int iCount, ref int iDataA, ref int iDataB, ref int iDataC);
   
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_ACSetErrorPixParMux(int SpecteroNum, int iEnble, int iMode, int iCount, int iDataA, int iDataB, int iDataC);
      
        /// <summary>
        /// The coefficient buffer is declared as 8 doubles. The getter and setter share this size,
        /// so the same array can be read, edited and written back.
        /// </summary>
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetNonLinerPolyCoefficientMux(int iSpectroNum,[MarshalAs(UnmanagedType.LPArray,SizeConst=8)] double[] dNonLinerPolynomialCoefficient);
      
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_SetNonLinerPolyCoefficientMux(int iSpectroNum, [MarshalAs(UnmanagedType.LPArray, SizeConst = 8)] double[] dNonLinerPolynomialCoefficient);
   
        /// <summary>
        /// iNumber selects one entry. Its range bounds and three float coefficients are returned
        /// through ref parameters, and the setter below takes the same fields by value.
        /// </summary>
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetNonLinerCoefficientMux(int SpecteroNum, int iNumber, ref int iRangeDown, ref int iRangeUp, ref float fA2, ref float fA1, ref float fA0);
     
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_SetNonLinerCoefficientMux(int SpecteroNum, int iNumber, int iRangeDown, int iRangeUp, float fA2, float fA1, float fA0);
    
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_LoadWaveDataFormHardwareMux(int SpecteroNum);
    
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_WriteWaveDataToHardwareMux(int SpecteroNum);
      
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetGPIOMux(int iSpectroNum, ref int iState);
     
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_SetGPIOMux(int iSpectroNum, int iGpioNum, int iState);

        /// <summary>
        /// Returns the converted float directly instead of a status code, so a failed call cannot
        /// be told apart by its return value alone.
        /// </summary>
        [DllImport("FLA5000DLL.dll")]
        public static extern float JF_USB_CalMenToWaveMux(int iSpectroNum,int iMen);
    
        [DllImport("FLA5000DLL.dll")]
        public static extern float JF_USB_CalWaveToMenMux(int iSpectroNum, float fWave);
     
        /// <summary>
        /// Returns a float rather than an int status; the following end call also hands back a time
        /// through its ref parameter.
        /// </summary>
        [DllImport("FLA5000DLL.dll")]
        public static extern float JF_USB_GetQueryStarTest(int iSpectroNum);
     
        [DllImport("FLA5000DLL.dll")]
        public static extern float JF_USB_GetQueryEndTest(int iSpectroNum, ref float fTime);
       
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetTemperatureMux(int iSpectroNum, ref float fTemp);

        [DllImport("FLA5000DLL.dll")]
        public static extern IntPtr JF_USB_GetSpectroPointer();

        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_GetSpectroCount();

        /// <summary>
        /// Registers a managed delegate as a native callback. Keep the delegate in a field or other
        /// long-lived reference, because the marshalled function pointer does not by itself keep
        /// the delegate alive.
        /// </summary>
        [DllImport("FLA5000DLL.dll")]
        public static extern int SetCallBackStatus_AC(CallBackHandlePointer pCallBack);

        [DllImport("FLA5000DLL.dll")]
        public static extern int SetCallBackStatus_ACEX(CallBackHandleDataPointer pCallBack);

        [DllImport("FLA5000DLL.dll")]
        public static extern int SetCallBackStatus_DarkEX(CallBackHandleDataPointer pCallBack);

        /// <summary>
        /// Takes an IntPtr first, the same type the registered callbacks receive. The scalar
        /// results come back through out parameters, while sample and current data are written into
        /// 2048-element ushort and double buffers. The offset variant below has an identical
        /// parameter list.
        /// </summary>
        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_ACGetCurDataEX(IntPtr pt, ref string sSN, out int iChannelNum, out float fIntegrationTime, out int iSampleCount, out int iSmoothNum, out int iStatus, out int iLuxMeterMode, [MarshalAs(UnmanagedType.LPArray, SizeConst = 2048)] ushort[] ucSampleData, [MarshalAs(UnmanagedType.LPArray, SizeConst = 2048)] double[] dCorrectCurrent);

        [DllImport("FLA5000DLL.dll")]
        public static extern int JF_USB_ACGetOffsetDataEX(IntPtr pt, ref string sSN, out int iChannelNum, out float fIntegrationTime, out int iSampleCount, out int iSmoothNum, out int iStatus, out int iLuxMeterMode, [MarshalAs(UnmanagedType.LPArray, SizeConst = 2048)] ushort[] ucSampleData, [MarshalAs(UnmanagedType.LPArray, SizeConst = 2048)] double[] dCorrectCurrent);

        #region Chromatics Dll

        /// <summary>
        /// The float arrays here have no MarshalAs attribute, so each is passed as a pointer to its
        /// first element with no length. The extent of pWaveData is conveyed only by the start
        /// wave, end wave and interval arguments, and fRi travels the same way alongside the ref
        /// outputs.
        /// </summary>
        [DllImport("ChromaticsDll.dll")]
        public static extern int GetColorData(
            float[] pWaveData,
            float fStarWave,
            float fEndWave,
            float Interval,
            ref float fx,
            ref float fy,
            ref float fu,
            ref float fv,
            ref float fRedRatio,
            ref float fMainlamda,
            ref float fPurity,
            ref float fMaxslamda,
            ref float fHaveWidth,
            ref float fCCT,
            ref float fRa,
            float[] fRi,
            ref float fFlux,
            ref float fRiadio
            );

        [DllImport("ChromaticsDll.dll")]
        public static extern int IxyToTc(float fx, float fy,ref float fTc);

        [DllImport("ChromaticsDll.dll")]
        public static extern int IxyTouv(float fx, float fy, ref float fu, ref float fv);

        [DllImport("ChromaticsDll.dll")]
        public static extern int xyToMainWave(float fx, float fy,ref float fMainWave, ref float fPuity);

        [DllImport("ChromaticsDll.dll")]
        public static extern int GetRadiaPower(float[] pWaveData,
            float fStarWave,
            float fEndWave,
            float Interval,
            ref float fRadiaPower);

        /// <summary>
        /// Unlike GetRadiaPower, this takes a second start and end pair that selects a sub-range
        /// within the sampled spectrum.
        /// </summary>
        [DllImport("ChromaticsDll.dll")]
        public static extern int GetCustomRadiaPower(float[] pWaveData,
            float fStarWave,
            float fEndWave,
            float Interval,
            float fCustomStartWave,
            float fCustomEndWave,
           ref float fRadiaPower);

        [DllImport("ChromaticsDll.dll")]
        public static extern int GetMaxLamda(float[] pWaveData,
            float fStarWave,
            float fEndWave,
            float Interval,
            ref float fMaxWave,
            ref float fHalfwidth);
        [DllImport("ChromaticsDll.dll")]
        public static extern int IGetCustomColorRatio(float[] pWaveData,float fStarWave,float fEndWave,float Interval, float fCustomStartWave, float fCustomEndWave, ref float fColorRatio);

        /// <summary>
        /// The whole struct is passed by ref, so it carries both inputs to the call and results
        /// back from it.
        /// </summary>
        [DllImport("ChromaticsDll.dll")]
        public static extern int GetCQS(ref C_CQS pCQSData);

        [DllImport("ChromaticsDll.dll")]
        public static extern int GetRgRf(float[] fRi,ref float fRg,ref float fRf);

        [DllImport("ChromaticsDll.dll")]
        public static extern int GetPPF(ref C_LIGHT_PPF pPPFData);

        [DllImport("ChromaticsDll.dll")]
        public static extern int GetASD(ref CLASS_ASD pcASD);

        [DllImport("ChromaticsDll.dll")]
        public static extern int SetLEDSingMode(int iModeEnable, float fDownLimt, float fWaveUp, float fWaveDown);

        [DllImport("ChromaticsDll.dll")]
        public static extern int IGetCenterAndCentroid(float[] fLamda, float fInterval, float StarWave, float EndWave, ref float CentroidWave, ref float fCenterWave);

        [DllImport("ChromaticsDll.dll")]
        public static extern int GetCustomWaveWidth(float[] pWave,
            float fStartWave,
            float fEndWave,
            float Interval,
            float fPeakRate,
            ref float fWaveWidth);
        #endregion

        //根据设备功能设置积分时间
        public static int SetIntegrationTime(bool bSupportFloat, int iSpectorNum, float fTime)
        {
            // Holds the driver's return code, which is returned to the caller.
            int iResult = 0;
            // Zero or negative times become 0.4 before either branch, so neither setter receives a
            // non-positive value.
            if (fTime <= 0)
                fTime = 0.4f;
            // Devices with float support get the time unchanged, for example 0.4 or 2.75.
            if (bSupportFloat)
                iResult = ClassInterface.JF_USB_SetIntegrationTimeFMux(iSpectorNum, fTime);
            else
            {
                // The integer path cannot represent values below 1, so the 0.4 default above, or
                // an input such as 0.9, is raised to 1 here.
                if (fTime < 1)
                    fTime = 1;

                // The cast truncates rather than rounds, so 2.75 becomes 2.
                int iTime = (int)fTime;//默认为毫秒，如果为设置为50微秒
                // Form1.CVAR.bIntToMs is shared state read on every call, so changing it alters
                // the scaling of the next call without any other step.
                if (Form1.CVAR.bIntToMs)
                {
                    // Scaling uses the unrounded fTime and discards the truncated value from the
                    // line above. For example, 2.75 gives (int)137.5 = 137, and the clamped
                    // minimum of 1 gives 50.
                    iTime = (int)(fTime * 50);

                }
                // The driver's code is returned as is, and the method adds no error handling of
                // its own.
                iResult = ClassInterface.JF_USB_SetIntegrationTimeIMux(iSpectorNum, iTime);
            }
            return iResult;
        }
    }
}
