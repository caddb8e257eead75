/*
 * Holds one record of measurement values as strings, each paired with a second string whose field
 * name ends in Acc, and converts both sets to and from flat arrays by fixed position. GetAll and
 * SetAll use a 71-slot layout that begins with sTime and sResult. GetAllAcc and SetAllAcc use a
 * 69-slot layout with the same order but without those two, so a column at data index n sits at
 * index n - 2 in the Acc array. ResetAll blanks only the value fields. Adding or moving a column
 * means changing all five methods in step, because nothing checks that their positions agree.
 */
namespace MiraRel
{
  /// <summary>
  /// Every member is a public mutable field, so callers can also read or write columns directly
  /// instead of going through the array methods.
  /// </summary>
  public class ColorFlowTableItem
  {
    /// <summary>
    /// Value fields start as empty strings. The exceptions are the sRi and sQi arrays, which start
    /// with null elements.
    /// </summary>
    public string sTime = "";
    public string sResult = "";
    public string sCIE_x = "";
    /// <summary>
    /// Each Acc field starts as a pattern of zeros with a fixed number of decimal places, for
    /// example four for the CIE coordinates and none for sCCTAcc. No method in this class reads
    /// these patterns or applies them.
    /// </summary>
    public string sCIE_xAcc = "0.0000";
    public string sCIE_y = "";
    public string sCIE_yAcc = "0.0000";
    public string sCCT = "";
    public string sCCTAcc = "0";
    public string sFlux = "";
    public string sFluxAcc = "0.00";
    public string sRa = "";
    public string sRaAcc = "0.00";
    public string sCIE_u = "";
    public string sCIE_uAcc = "0.0000";
    public string sCIE_v = "";
    public string sCIE_vAcc = "0.0000";
    public string sCIE_up = "";
    public string sCIE_upAcc = "0.0000";
    public string sCIE_vp = "";
    public string sCIE_vpAcc = "0.0000";
    public string sWd = "";
    public string sWdAcc = "0.0";
    public string sPurity = "";
    public string sPurityAcc = "0.0";
    public string sWp = "";
    public string sWpAcc = "0.0";
    public string sHw = "";
    public string sHwAcc = "0.0";
    public string sRp = "";
    public string sRpAcc = "0.00";
    public string sPv = "";
    public string sPvAcc = "0";
    public string sSDCM = "";
    public string sSDCMAcc = "0.00";
    /// <summary>
    /// These three are declared in the order GR, RR, BR, but all four array methods use the order
    /// RR, GR, BR. For example, sData[18] goes to sRR, not sGR.
    /// </summary>
    public string sGR = "";
    public string sGRAcc = "0.0";
    public string sRR = "";
    public string sRRAcc = "0.0";
    public string sBR = "";
    public string sBRAcc = "0.0";
    /// <summary>
    /// The fifteen elements are null until SetAll or ResetAll assigns them. Until then, GetAll
    /// returns null at indices 21 to 35.
    /// </summary>
    public string[] sRi = new string[15];
    /// <summary>
    /// Unlike sRi, this companion array is filled with "0.00" from the start, so GetAllAcc never
    /// returns null for these slots unless a caller stores one.
    /// </summary>
    public string[] sRiAcc = new string[15] { "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00" };
    public string sCQS_Qa = "";
    public string sCQS_QaAcc = "0.00";
    public string sCQS_Qf = "";
    public string sCQS_QfAcc = "0.00";
    public string sCQS_Qp = "";
    public string sCQS_QpAcc = "0.00";
    public string sCQS_Qg = "";
    public string sCQS_QgAcc = "0.00";
    /// <summary>
    /// Like sRi, the elements are null until SetAll or ResetAll runs, which leaves indices 40 to 54
    /// of GetAll null on a new item.
    /// </summary>
    public string[] sQi = new string[15];
    public string[] sQiAcc = new string[15] { "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00" };
    public string sTM30_Rf = "";
    public string sTM30_RfAcc = "0.00";
    public string sTM30_Rg = "";
    public string sTM30_RgAcc = "0.00";
    public string sPPF = "";
    public string sPPFAcc = "0.00";
    public string sPAR = "";
    public string sPARAcc = "0.00";
    public string sRB = "";
    public string sRBAcc = "0.00";
    public string sUVPPF = "";
    public string sUVPPFAcc = "0.00";
    /// <summary>
    /// The declaration order here is Blue, Green, Red, but the array methods use Red, Green, Blue.
    /// So data indices 61, 62 and 63 are sRedPPF, sGreenPPF and sBluePPF.
    /// </summary>
    public string sBluePPF = "";
    public string sBluePPFAcc = "0.00";
    public string sGreenPPF = "";
    public string sGreenPPFAcc = "0.00";
    public string sRedPPF = "";
    public string sRedPPFAcc = "0.00";

    public string sPhotons1 = "";
    public string sPhotons1Acc = "0.00";
    public string sPhotons2 = "";
    public string sPhotons2Acc = "0.00";

    public string sASD = "";
    public string sASDAcc = "0.00";
    public string sWidth90 = "";
    public string sWidth90Acc = "0.0";
    public string sWidth13 = "";
    public string sWidth13Acc = "0.0";
    public string sWcr = "";
    public string sWcrAcc = "0.0";
    public string sWct = "";
    public string sWctAcc = "0.0";

    /// <summary>
    /// Builds a new array on each call by copying the current field references. Writing into the
    /// returned array therefore does not change this item.
    /// </summary>
    public string[] GetAll()
    {
      // The explicit size of 71 must match the number of initializers, or the compiler rejects it.
      // Index k of sRi lands at 21 + k, and index k of sQi at 40 + k; for example, sRi[8] is at
      // 29.
      string[] strArray = new string[71]
      {
        this.sTime,
        this.sResult,
        this.sCIE_x,
        this.sCIE_y,
        this.sCCT,
        this.sFlux,
        this.sRa,
        this.sCIE_u,
        this.sCIE_v,
        this.sCIE_up,
        this.sCIE_vp,
        this.sWd,
        this.sPurity,
        this.sWp,
        this.sHw,
        this.sRp,
        this.sPv,
        this.sSDCM,
        this.sRR,
        this.sGR,
        this.sBR,
        this.sRi[0],
        this.sRi[1],
        this.sRi[2],
        this.sRi[3],
        this.sRi[4],
        this.sRi[5],
        this.sRi[6],
        this.sRi[7],
        this.sRi[8],
        this.sRi[9],
        this.sRi[10],
        this.sRi[11],
        this.sRi[12],
        this.sRi[13],
        this.sRi[14],
        this.sCQS_Qa,
        this.sCQS_Qf,
        this.sCQS_Qp,
        this.sCQS_Qg,
        this.sQi[0],
        this.sQi[1],
        this.sQi[2],
        this.sQi[3],
        this.sQi[4],
        this.sQi[5],
        this.sQi[6],
        this.sQi[7],
        this.sQi[8],
        this.sQi[9],
        this.sQi[10],
        this.sQi[11],
        this.sQi[12],
        this.sQi[13],
        this.sQi[14],
        this.sTM30_Rf,
        this.sTM30_Rg,
        this.sPPF,
        this.sPAR,
        this.sRB,
        this.sUVPPF,
        this.sRedPPF,
        this.sGreenPPF,
        this.sBluePPF,

        this.sPhotons1,
        this.sPhotons2, 

        this.sASD,
        this.sWidth90,
        this.sWidth13,
        this.sWcr,
        this.sWct
      };
      return strArray;
    }

    /// <summary>
    /// Reverses GetAll: passing its result back restores every value field. sData must be non-null
    /// and hold at least 71 elements, otherwise the first out-of-range read throws and the fields
    /// before it stay already assigned. Extra elements are ignored. The Acc fields are not touched.
    /// </summary>
    public void SetAll(string[] sData)
    {
      this.sTime = sData[0];
      this.sResult = sData[1];
      this.sCIE_x = sData[2];
      this.sCIE_y = sData[3];
      this.sCCT = sData[4];
      this.sFlux = sData[5];
      this.sRa = sData[6];
      this.sCIE_u = sData[7];
      this.sCIE_v = sData[8];
      this.sCIE_up = sData[9];
      this.sCIE_vp = sData[10];
      this.sWd = sData[11];
      this.sPurity = sData[12];
      this.sWp = sData[13];
      this.sHw = sData[14];
      this.sRp = sData[15];
      this.sPv = sData[16];
      this.sSDCM = sData[17];
      // Positions 18 to 20 follow the RR, GR, BR order of GetAll, not the field declaration order.
      this.sRR = sData[18];
      this.sGR = sData[19];
      this.sBR = sData[20];
      // Writes into the existing sRi array rather than replacing it, so any outside reference to
      // sRi sees the new values.
      this.sRi[0] = sData[21];
      this.sRi[1] = sData[22];
      this.sRi[2] = sData[23];
      this.sRi[3] = sData[24];
      this.sRi[4] = sData[25];
      this.sRi[5] = sData[26];
      this.sRi[6] = sData[27];
      this.sRi[7] = sData[28];
      this.sRi[8] = sData[29];
      this.sRi[9] = sData[30];
      this.sRi[10] = sData[31];
      this.sRi[11] = sData[32];
      this.sRi[12] = sData[33];
      this.sRi[13] = sData[34];
      this.sRi[14] = sData[35];
      this.sCQS_Qa = sData[36];
      this.sCQS_Qf = sData[37];
      this.sCQS_Qp = sData[38];
      this.sCQS_Qg = sData[39];
      // sQi starts at 40, right after the four CQS values at 36 to 39.
      this.sQi[0] = sData[40];
      this.sQi[1] = sData[41];
      this.sQi[2] = sData[42];
      this.sQi[3] = sData[43];
      this.sQi[4] = sData[44];
      this.sQi[5] = sData[45];
      this.sQi[6] = sData[46];
      this.sQi[7] = sData[47];
      this.sQi[8] = sData[48];
      this.sQi[9] = sData[49];
      this.sQi[10] = sData[50];
      this.sQi[11] = sData[51];
      this.sQi[12] = sData[52];
      this.sQi[13] = sData[53];
      this.sQi[14] = sData[54];
      this.sTM30_Rf = sData[55];
      this.sTM30_Rg = sData[56];
      this.sPPF = sData[57];
      this.sPAR = sData[58];
      this.sRB = sData[59];
      this.sUVPPF = sData[60];
      // Red, Green and Blue come at 61 to 63, matching GetAll.
      this.sRedPPF = sData[61];
      this.sGreenPPF = sData[62];
      this.sBluePPF = sData[63];

      this.sPhotons1 = sData[64];
      this.sPhotons2 = sData[65];

      this.sASD = sData[66];
      this.sWidth90 = sData[67];
      this.sWidth13 = sData[68];
      this.sWcr = sData[69];
      this.sWct = sData[70];
    }
    /// <summary>
    /// Sets every value field and array element that GetAll returns to an empty string, which also
    /// replaces the initial nulls in sRi and sQi. After this call, GetAll yields 71 empty strings.
    /// The Acc fields keep whatever they held.
    /// </summary>
    public void ResetAll()
    {
      this.sTime = "";
      this.sResult = "";
      this.sCIE_x = "";
      this.sCIE_y = "";
      this.sCCT = "";
      this.sFlux = "";
      this.sRa = "";
      this.sCIE_u = "";
      this.sCIE_v = "";
      this.sCIE_up = "";
      this.sCIE_vp = "";
      this.sWd = "";
      this.sPurity = "";
      this.sWp = "";
      this.sHw = "";
      this.sRp = "";
      this.sPv = "";
      this.sSDCM = "";
      this.sRR = "";
      this.sGR = "";
      this.sBR = "";
      // Clears the array elements in place; the sRi and sQi array objects themselves are kept.
      this.sRi[0] = "";
      this.sRi[1] = "";
      this.sRi[2] = "";
      this.sRi[3] = "";
      this.sRi[4] = "";
      this.sRi[5] = "";
      this.sRi[6] = "";
      this.sRi[7] = "";
      this.sRi[8] = "";
      this.sRi[9] = "";
      this.sRi[10] = "";
      this.sRi[11] = "";
      this.sRi[12] = "";
      this.sRi[13] = "";
      this.sRi[14] = "";
      this.sCQS_Qa = "";
      this.sCQS_Qf = "";
      this.sCQS_Qp = "";
      this.sCQS_Qg = "";
      this.sQi[0] = "";
      this.sQi[1] = "";
      this.sQi[2] = "";
      this.sQi[3] = "";
      this.sQi[4] = "";
      this.sQi[5] = "";
      this.sQi[6] = "";
      this.sQi[7] = "";
      this.sQi[8] = "";
      this.sQi[9] = "";
      this.sQi[10] = "";
      this.sQi[11] = "";
      this.sQi[12] = "";
      this.sQi[13] = "";
      this.sQi[14] = "";
      this.sTM30_Rf = "";
      this.sTM30_Rg = "";
      this.sPPF = "";
      this.sPAR = "";
      this.sRB = "";
      this.sUVPPF = "";
      this.sRedPPF = "";
      this.sGreenPPF = "";
      this.sBluePPF = "";
      this.sPhotons1 = "";
      this.sPhotons2 = "";
      this.sASD = "";
      this.sWidth90 = "";
      this.sWidth13 = "";
      this.sWcr = "";
      this.sWct = "";
    }

    /// <summary>
    /// Uses the GetAll order without sTime and sResult, so each column sits two slots lower. For
    /// example, sRRAcc is at 16 here and sRR is at 18 in GetAll.
    /// </summary>
    public string[] GetAllAcc()
    {
      // The size of 69 is 71 minus the two columns that have no Acc counterpart.
      string[] strArray = new string[69]
      {
        this.sCIE_xAcc,
        this.sCIE_yAcc,
        this.sCCTAcc,
        this.sFluxAcc,
        this.sRaAcc,
        this.sCIE_uAcc,
        this.sCIE_vAcc,
        this.sCIE_upAcc,
        this.sCIE_vpAcc,
        this.sWdAcc,
        this.sPurityAcc,
        this.sWpAcc,
        this.sHwAcc,
        this.sRpAcc,
        this.sPvAcc,
        this.sSDCMAcc,
        this.sRRAcc,
        this.sGRAcc,
        this.sBRAcc,
        this.sRiAcc[0],
        this.sRiAcc[1],
        this.sRiAcc[2],
        this.sRiAcc[3],
        this.sRiAcc[4],
        this.sRiAcc[5],
        this.sRiAcc[6],
        this.sRiAcc[7],
        this.sRiAcc[8],
        this.sRiAcc[9],
        this.sRiAcc[10],
        this.sRiAcc[11],
        this.sRiAcc[12],
        this.sRiAcc[13],
        this.sRiAcc[14],
        this.sCQS_QaAcc,
        this.sCQS_QfAcc,
        this.sCQS_QpAcc,
        this.sCQS_QgAcc,
        this.sQiAcc[0],
        this.sQiAcc[1],
        this.sQiAcc[2],
        this.sQiAcc[3],
        this.sQiAcc[4],
        this.sQiAcc[5],
        this.sQiAcc[6],
        this.sQiAcc[7],
        this.sQiAcc[8],
        this.sQiAcc[9],
        this.sQiAcc[10],
        this.sQiAcc[11],
        this.sQiAcc[12],
        this.sQiAcc[13],
        this.sQiAcc[14],
        this.sTM30_RfAcc,
        this.sTM30_RgAcc,
        this.sPPFAcc,
        this.sPARAcc,
        this.sRBAcc,
        this.sUVPPFAcc,
        this.sRedPPFAcc,
        this.sGreenPPFAcc,
        this.sBluePPFAcc,

        this.sPhotons1Acc,
        this.sPhotons2Acc,

        this.sASDAcc,
        this.sWidth90Acc,
        this.sWidth13Acc,
        this.sWcrAcc,
        this.sWctAcc
      };
      return strArray;
    }

    /// <summary>
    /// Reverses GetAllAcc and needs at least 69 elements. Passing a GetAll array here would shift
    /// every column by two: sAcc[0] would receive the time string. Value fields are not touched.
    /// </summary>
    public void SetAllAcc(string[] sAcc)
    {
      this.sCIE_xAcc = sAcc[0];
      this.sCIE_yAcc = sAcc[1];
      this.sCCTAcc = sAcc[2];
      this.sFluxAcc = sAcc[3];
      this.sRaAcc = sAcc[4];
      this.sCIE_uAcc = sAcc[5];
      this.sCIE_vAcc = sAcc[6];
      this.sCIE_upAcc = sAcc[7];
      this.sCIE_vpAcc = sAcc[8];
      this.sWdAcc = sAcc[9];
      this.sPurityAcc = sAcc[10];
      this.sWpAcc = sAcc[11];
      this.sHwAcc = sAcc[12];
      this.sRpAcc = sAcc[13];
      this.sPvAcc = sAcc[14];
      this.sSDCMAcc = sAcc[15];
      this.sRRAcc = sAcc[16];
      this.sGRAcc = sAcc[17];
      this.sBRAcc = sAcc[18];
      // sRiAcc[k] reads sAcc[19 + k] and sQiAcc[k] reads sAcc[38 + k]. For example, sRiAcc[14]
      // comes from 33.
      this.sRiAcc[0] = sAcc[19];
      this.sRiAcc[1] = sAcc[20];
      this.sRiAcc[2] = sAcc[21];
      this.sRiAcc[3] = sAcc[22];
      this.sRiAcc[4] = sAcc[23];
      this.sRiAcc[5] = sAcc[24];
      this.sRiAcc[6] = sAcc[25];
      this.sRiAcc[7] = sAcc[26];
      this.sRiAcc[8] = sAcc[27];
      this.sRiAcc[9] = sAcc[28];
      this.sRiAcc[10] = sAcc[29];
      this.sRiAcc[11] = sAcc[30];
      this.sRiAcc[12] = sAcc[31];
      this.sRiAcc[13] = sAcc[32];
      this.sRiAcc[14] = sAcc[33];
      this.sCQS_QaAcc = sAcc[34];
      this.sCQS_QfAcc = sAcc[35];
      this.sCQS_QpAcc = sAcc[36];
      this.sCQS_QgAcc = sAcc[37];
      this.sQiAcc[0] = sAcc[38];
      this.sQiAcc[1] = sAcc[39];
      this.sQiAcc[2] = sAcc[40];
      this.sQiAcc[3] = sAcc[41];
      this.sQiAcc[4] = sAcc[42];
      this.sQiAcc[5] = sAcc[43];
      this.sQiAcc[6] = sAcc[44];
      this.sQiAcc[7] = sAcc[45];
      this.sQiAcc[8] = sAcc[46];
      this.sQiAcc[9] = sAcc[47];
      this.sQiAcc[10] = sAcc[48];
      this.sQiAcc[11] = sAcc[49];
      this.sQiAcc[12] = sAcc[50];
      this.sQiAcc[13] = sAcc[51];
      this.sQiAcc[14] = sAcc[52];
      this.sTM30_RfAcc = sAcc[53];
      this.sTM30_RgAcc = sAcc[54];
      this.sPPFAcc = sAcc[55];
      this.sPARAcc = sAcc[56];
      this.sRBAcc = sAcc[57];
      this.sUVPPFAcc = sAcc[58];
      // Red, Green and Blue are at 59 to 61, two below their data positions of 61 to 63.
      this.sRedPPFAcc = sAcc[59];
      this.sGreenPPFAcc = sAcc[60];
      this.sBluePPFAcc = sAcc[61];

      this.sPhotons1Acc = sAcc[62];
      this.sPhotons2Acc = sAcc[63];

      this.sASDAcc = sAcc[64];
      this.sWidth90Acc = sAcc[65];
      this.sWidth13Acc = sAcc[66];
      this.sWcrAcc = sAcc[67];
      // The last read is index 68, so an array of exactly 69 elements is the minimum that
      // completes without an exception.
      this.sWctAcc = sAcc[68];
    }
  }
}
