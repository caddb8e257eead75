/*
 * Value types exchanged with native spectrometer code through P/Invoke, plus the status bit set it
 * reports. Structs default to sequential layout, so field order defines the native layout, and
 * MarshalAs attributes inline arrays and strings at fixed sizes.
 */
using System.Runtime.InteropServices;

namespace MiraRel;

/// <summary>
/// Status bits a spectrometer reports; ErrorInfo tests each one and uses row k of the CLANG error
/// tables for the k-th member.
/// </summary>
[System.Flags]
public enum StatusFlags
{
    EEPROM_INIT_ERROR = 0x01,
    SPECTROMETER_ERROR = 0x02,
    CONTROLLER_ERROR = 0x04,
    INTEGRATIONTIME_ERROR = 0x08,
    OVERSAMPLE_ERROR = 0x10,
    EEPROM_WRITE_ERROR = 0x20,
    EEPROM_SAVE_ERROR = 0x40,
    OTHER_ERROR = 0x80
}

public struct CLASS_ASD
{
    public float fASDStarWave;
    public float fASDEndWave;
    public float fCCT;
    public float fASD;
    public float fStarWave;
    public float fEndWave;
    public float fIntervalWave;
    /// <summary>
    /// This field is a pointer-sized integer, so the struct's size differs between 32-bit and
    /// 64-bit processes.
    /// </summary>
    public nint pWaveData;
}

public struct C_CQS
{
    public C_SPECTR_DATA fSpectralData;
    public float fQa;
    public float fQf;
    public float fQp;
    public float fQg;

    /// <summary>
    /// The array needs at least 15 elements before the struct is marshaled.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.R4, SizeConst = 15)]
    public float[] fQi;
}

public struct C_LIGHT_PPF
{
    public C_SPECTR_DATA fSpectralData;
    public float fPPF;
    public float fPPFW;
    public float fPPFD;
    public float fUVPPF;
    public float fBluePPF;
    public float fGreenPPF;
    public float fRedPPF;
    public float fNearIRPPF;
    public float fPAR;
    public float fRBRate;
    public float fPhotons1;
    public float fPhotons2;
}

public struct C_SPECTR_DATA
{
    /// <summary>
    /// Inlines 10000 floats, about 40 KB, so C_CQS and C_LIGHT_PPF each carry that block. Allocate
    /// at least 10000 elements before marshaling.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.R4, SizeConst = 10000)]
    public float[] fSpectralData;

    public float fStarWave;
    public float fEndWave;
    public float fIntervalWave;
}

public struct DEVICE_LIST
{
    /// <summary>
    /// ByValTStr uses a fixed 64-character buffer, and longer strings are cut to fit with room for
    /// the terminator.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
    public string DeviceName;
}

public struct SPECTRO_CALPAR
{
    public float fCalStartWave;
    public float fCalEndWave;
    public float fCalStdCCT;
    public float fCalStdFlux;
    public float fCalCCDTime;
    public int iCalSampleCount;
}

public struct SPECTRO_INF
{
    public int iChannelNum;

    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
    public string Sn;

    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
    public string Mode;

    [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.R4, SizeConst = 2)]
    public float[] fWaveRange;

    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
    public string DeviceName;

    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
    public string sVer;

    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
    public string sInfo;

    public float fOverAD;
    /// <summary>
    /// These flag fields are 4-byte ints, so test them against 0.
    /// </summary>
    public int bConnect;
    public int bOpenEnble;
    public int bCommFlag;
    public int bConnectMode;
    public int bConnectSockOk;
    public int iPixelCount;
    public int iMaxAD;
    public int iPolFlag;
}
