/*
 * Holds a two-element coefficient array and a Std value for each colour and photometric quantity,
 * and moves them as flat 69-element arrays; a second class keeps column headings plus eight item
 * lists and eight spectrum lists for a colour test sequence. ColorItemCor's GetAllA, GetAllB and
 * GetAllStd each build a new array in one fixed slot order. SetAllA, SetAllB and SetAllStd read
 * that same order back, so a Get followed by the matching Set leaves the object unchanged. The A
 * methods touch only element 0 of each pair and the B methods only element 1, so the two halves
 * can be exchanged independently. ColorFlowTable needs Init before its lists are used or cleared
 * by UnInit.
 */
using System;
using System.Collections.Generic;

namespace MiraRel
{
    /// <summary>
    /// Each quantity has a pair field ending in AB, whose element 0 is the A value and element 1
    /// the B value, plus a matching Std float; pairs start as 1 and 0, and Std values start at 0.
    /// The Ri and Qi groups instead keep fifteen pairs in a 15x2 array and fifteen Std values in a
    /// separate array.
    /// </summary>
    public class ColorItemCor
    {
        /// <summary>
        /// Element 0 goes to slot 0 of GetAllA and element 1 to slot 0 of GetAllB; every pair array
        /// must keep length 2, or the B methods throw when they index element 1.
        /// </summary>
        public float[] fCIE_xAB = new float[] { 1, 0 };
        /// <summary>
        /// Slot 0 of GetAllStd and SetAllStd.
        /// </summary>
        public float fCIE_xStd = 0;

        public float[] fCIE_yAB = new float[] { 1, 0 };
        public float fCIE_yStd = 0;

        public float[] fCCTAB = new float[] { 1, 0 };
        public float fCCTStd = 0;

        public float[] fFluxAB = new float[] { 1, 0 };
        public float fFluxStd = 0;

        public float[] fRaAB = new float[] { 1, 0 };
        public float fRaStd = 0;

        public float[] fCIE_uAB = new float[] { 1, 0 };
        public float fCIE_uStd = 0;
        public float[] fCIE_vAB = new float[] { 1, 0 };
        public float fCIE_vStd = 0;

        public float[] fCIE_upAB = new float[] { 1, 0 };
        public float fCIE_upStd = 0;
        public float[] fCIE_vpAB = new float[] { 1, 0 };
        public float fCIE_vpStd = 0;

        public float[] fWdAB = new float[] { 1, 0 };
        public float fWdStd = 0;

        public float[] fPurityAB = new float[] { 1, 0 };
        public float fPurityStd = 0;

        public float[] fWpAB = new float[] { 1, 0 };
        public float fWpStd = 0;

        public float[] fHwAB = new float[] { 1, 0 };
        public float fHwStd = 0;

        public float[] fRpAB = new float[] { 1, 0 };
        public float fRpStd = 0;

        public float[] fPvAB = new float[] { 1, 0 };
        public float fPvStd = 0;

        public float[] fSDCMAB = new float[] { 1, 0 };
        public float fSDCMStd = 0;

        public float[] fRRAB = new float[] { 1, 0 };
        public float fRRStd = 0;

        public float[] fGRAB = new float[] { 1, 0 };
        public float fGRStd = 0;

        public float[] fBRAB = new float[] { 1, 0 };
        public float fBRStd = 0;


        /// <summary>
        /// Row r holds pair r: column 0 maps to flat slot 19 + r in the A array and column 1 to the
        /// same slot in the B array, so row 14 lands in slot 33.
        /// </summary>
        public float[,] fRiAB = new float[,] {
             {1, 0}
            ,  {1, 0}
            ,  {1, 0}
           , {1, 0}
            ,  {1, 0}
            ,  {1, 0}
            ,  {1, 0}
            ,  {1, 0}
            ,  {1, 0}
            ,  {1, 0}
            ,  {1, 0}
            ,  {1, 0}
            ,  {1, 0}
            ,  {1, 0}
            ,  {1, 0}
        };
        /// <summary>
        /// All fifteen entries start at 0 and map to Std slots 19 to 33 in row order; the length
        /// must stay at least 15, or GetAllStd and SetAllStd throw.
        /// </summary>
        public float[] fRiStd = new float[15];


		//CQS-Rx
        public float[] fCQS_QaAB = new float[]{1, 0};
		/// <summary>
		/// Qa, Qf, Qp and Qg take flat slots 34 to 37 in that order, in all three flat arrays.
		/// </summary>
		public float   fCQS_QaStd = 0;
        public float[] fCQS_QfAB = new float[]{1, 0};
		public float   fCQS_QfStd = 0;
        public float[] fCQS_QpAB = new float[]{1, 0};
		public float   fCQS_QpStd = 0;
        public float[] fCQS_QgAB = new float[]{1, 0};
		public float   fCQS_QgStd = 0;
		
		
		
        /// <summary>
        /// Same layout as fRiAB but mapped to flat slots 38 to 52, so row r goes to slot 38 + r;
        /// for example, row 3 is slot 41.
        /// </summary>
        public float[,] fQiAB = new float[,] {
             {1, 0}
            ,  {1, 0}
            ,  {1, 0}
           , {1, 0}
            ,  {1, 0}
            ,  {1, 0}
            ,  {1, 0}
            ,  {1, 0}
            ,  {1, 0}
            ,  {1, 0}
            ,  {1, 0}
            ,  {1, 0}
            ,  {1, 0}
            ,  {1, 0}
            ,  {1, 0}
        };
        /// <summary>
        /// Std slots 38 to 52, with index r at slot 38 + r.
        /// </summary>
        public float[] fQiStd = new float[15];

        /// <summary>
        /// TM30 Rf and Rg take flat slots 53 and 54.
        /// </summary>
        public float[] fTM30_RfAB = new float[]{1, 0};
        public float   fTM30_RfStd = 0;

        public float[] fTM30_RgAB = new float[]{1, 0};
        public float   fTM30_RgStd = 0;
		
		
        /// <summary>
        /// PPF, PAR and RB occupy flat slots 55, 56 and 57.
        /// </summary>
        public float[] fPPFAB = new float[]{1, 0};
        public float fPPFStd = 0;


        public float[] fPARAB = new float[]{1, 0};
        public float fPARStd = 0;


        public float[] fRBAB = new float[]{1, 0};
        public float fRBStd = 0;


        public float[] fUVPPFAB = new float[]{1, 0};
        public float fUVPPFStd = 0;

        /// <summary>
        /// The PPF colour bands are declared Blue, Green, Red, but the flat arrays list them UV,
        /// Red, Green, Blue at slots 58 to 61, so Blue is slot 61.
        /// </summary>
        public float[] fBluePPFAB = new float[]{1, 0};
        public float fBluePPFStd = 0;

        public float[] fGreenPPFAB = new float[]{1, 0};
        public float fGreenPPFStd = 0;

        public float[] fRedPPFAB = new float[]{1, 0};
        public float fRedPPFStd = 0;

        
		
		
        //光子数
        public float[] fPhotons1AB = new float[] { 1, 0 };
        /// <summary>
        /// Flat slot 62; the near-UV count below is slot 63.
        /// </summary>
        public float fPhotons1Std = 0;

      
        //近紫外光子数
        public float[] fPhotons2AB = new float[] { 1, 0 };
        public float fPhotons2Std = 0;


        //蓝光危害
        public float[] fASDAB = new float[] { 1, 0 };
        public float fASDStd = 0;


        //FWHM90%
        public float[] fWidth90AB = new float[] { 1, 0 };
        public float fWidth90Std = 0;


        //FWHM13%
        public float[] fWidth13AB = new float[] { 1, 0 };
        public float fWidth13Std = 0;


        //FWHMcr
        public float[] fWcrAB = new float[] { 1, 0 };
        public float fWcrStd = 0;


        //FWHMct
        public float[] fWctAB = new float[] { 1, 0 };
        public float fWctStd = 0;







        /// <summary>
        /// Builds a new 69-element array from element 0 of every pair, in the slot order listed
        /// here; the floats are copied into a fresh array, so editing the result does not change
        /// this object until the array is passed to SetAllA.
        /// </summary>
        public float[] GetAllA()
        {
            // Slots 0 to 18 hold the single quantities, 19 to 33 the Ri rows and 34 to 37 the CQS
            // values. Slots 38 to 52 hold the Qi rows, 53 and 54 TM30, and 55 to 68 the PPF,
            // photon, ASD and width values.
            float[] fA =  
            {
                  fCIE_xAB[0]      
                , fCIE_yAB[0]      
                , fCCTAB[0]
                , fFluxAB[0]
                , fRaAB[0]

                , fCIE_uAB[0]     
                , fCIE_vAB[0]

                , fCIE_upAB[0]   
                , fCIE_vpAB[0]


                , fWdAB[0]
                , fPurityAB[0]

                , fWpAB[0]
                , fHwAB[0]
                , fRpAB[0]
                , fPvAB[0]
                , fSDCMAB[0]

                , fRRAB[0]      
                , fGRAB[0]      
                , fBRAB[0]     
  
                ,  fRiAB[0, 0]
                ,  fRiAB[1, 0]  
                ,  fRiAB[2, 0] 
                ,  fRiAB[3, 0]  
                ,  fRiAB[4, 0]  
                ,  fRiAB[5, 0]  
                ,  fRiAB[6, 0] 
                ,  fRiAB[7, 0] 
                ,  fRiAB[8, 0] 
                ,  fRiAB[9, 0] 
                ,  fRiAB[10, 0]
                ,  fRiAB[11, 0]

                ,  fRiAB[12, 0]
                ,  fRiAB[13, 0]
                ,  fRiAB[14, 0]
        
				,  fCQS_QaAB[0]
                ,  fCQS_QfAB[0]
                ,  fCQS_QpAB[0]
                ,  fCQS_QgAB[0]
				
                ,  fQiAB[0, 0] 
                ,  fQiAB[1, 0] 
                ,  fQiAB[2, 0]
                ,  fQiAB[3, 0] 
                ,  fQiAB[4, 0] 
                ,  fQiAB[5, 0] 
                ,  fQiAB[6, 0] 
                ,  fQiAB[7, 0] 
                ,  fQiAB[8, 0] 
                ,  fQiAB[9, 0]
                ,  fQiAB[10, 0] 
                ,  fQiAB[11, 0]
                ,  fQiAB[12, 0]
                ,  fQiAB[13, 0]
                ,  fQiAB[14, 0]
                
				
				,  fTM30_RfAB[0]
                ,  fTM30_RgAB[0]
                
				
				
				,  fPPFAB[0]
                ,  fPARAB[0]
                ,  fRBAB[0]
                
				
				,  fUVPPFAB[0]
                ,  fRedPPFAB[0]
                ,  fGreenPPFAB[0]
                ,  fBluePPFAB[0]

                , fPhotons1AB[0]
                , fPhotons2AB[0]
                , fASDAB[0]
                , fWidth90AB[0]
                , fWidth13AB[0]
                , fWcrAB[0]
                , fWctAB[0]
            };


            return fA;
        }


        /// <summary>
        /// Writes fA[0] to fA[68] into element 0 of each pair in place, leaving element 1 untouched
        /// and keeping the existing array objects. A null fA throws NullReferenceException. An
        /// array shorter than 69 throws IndexOutOfRangeException partway, after the lower slots
        /// have already been written; entries past 68 are ignored.
        /// </summary>
        public void SetAllA(float[] fA)
        {
          // The index order here must match GetAllA exactly, or a Get then Set round trip would
          // move values between quantities.
          fCIE_xAB[0] = fA[0]      ;
          fCIE_yAB[0]   = fA[1]      ;
          fCCTAB[0] = fA[2];
          fFluxAB[0] = fA[3];
          fRaAB[0] = fA[4];

          fCIE_uAB[0] = fA[5]     ;
          fCIE_vAB[0] = fA[6];

          fCIE_upAB[0] = fA[7]   ;
          fCIE_vpAB[0] = fA[8];


          fWdAB[0] = fA[9];
          fPurityAB[0] = fA[10];

          fWpAB[0] = fA[11];
          fHwAB[0] = fA[12];
          fRpAB[0] = fA[13];
          fPvAB[0] = fA[14];
          fSDCMAB[0] = fA[15];

          fRRAB[0] = fA[16]      ;
          fGRAB[0] = fA[17]      ;
          fBRAB[0] = fA[18]     ;

          // Ri row r takes fA[19 + r]; for example, row 11 takes fA[30].
          fRiAB[0, 0] = fA[19];
          fRiAB[1, 0] = fA[20]  ;
          fRiAB[2, 0] = fA[21] ;
          fRiAB[3, 0] =  fA[22] ;
          fRiAB[4, 0] = fA[23]  ;
          fRiAB[5, 0] = fA[24]  ;
          fRiAB[6, 0] = fA[25] ;
          fRiAB[7, 0] = fA[26] ;
          fRiAB[8, 0] = fA[27] ;
          fRiAB[9, 0] = fA[28] ;
          fRiAB[10, 0] = fA[29];
          fRiAB[11, 0] = fA[30];

          fRiAB[12, 0] = fA[31];
          fRiAB[13, 0] = fA[32];
          fRiAB[14, 0] = fA[33];


          fCQS_QaAB[0] = fA[34];
          fCQS_QfAB[0] = fA[35];
          fCQS_QpAB[0] = fA[36];
          fCQS_QgAB[0] = fA[37];
		   
          // Qi row r takes fA[38 + r]; row 14 takes fA[52].
          fQiAB[0, 0] = fA[38] ;
          fQiAB[1, 0] = fA[39] ;
          fQiAB[2, 0] = fA[40];
          fQiAB[3, 0] = fA[41] ;
          fQiAB[4, 0] = fA[42] ;
          fQiAB[5, 0] = fA[43] ;
          fQiAB[6, 0] = fA[44] ;
          fQiAB[7, 0] = fA[45] ;
          fQiAB[8, 0] = fA[46] ;
          fQiAB[9, 0] = fA[47];
          fQiAB[10, 0] = fA[48] ;
          fQiAB[11, 0] = fA[49];
          fQiAB[12, 0] = fA[50];
          fQiAB[13, 0] = fA[51];
          fQiAB[14, 0] = fA[52];
		  
		    fTM30_RfAB[0] = fA[53];
            fTM30_RgAB[0] = fA[54];
  
          fPPFAB[0] = fA[55];
          fPARAB[0] = fA[56];
          fRBAB[0] = fA[57];


          // Slots 58 to 61 are read in UV, Red, Green, Blue order, matching GetAllA rather than
          // the field declaration order.
          fUVPPFAB[0] = fA[58];
          fRedPPFAB[0] = fA[59];
          fGreenPPFAB[0] = fA[60];
          fBluePPFAB[0] = fA[61];


          // The last seven slots, 62 to 68, end the layout, so a 69-element array is the shortest
          // input this method accepts without throwing.
          fPhotons1AB[0] = fA[62];
          fPhotons2AB[0] = fA[63];
          fASDAB[0] = fA[64];
          fWidth90AB[0] = fA[65];
          fWidth13AB[0] = fA[66];
          fWcrAB[0] = fA[67];
          fWctAB[0] = fA[68];
        }




        /// <summary>
        /// Uses the same slot layout as GetAllA but reads element 1 of each pair and column 1 of
        /// the Ri and Qi rows. With untouched defaults every slot here is 0, while GetAllA gives 1
        /// in every slot.
        /// </summary>
        public float[] GetAllB()
        {
            float[] fB =  {
             fCIE_xAB[1]
           , fCIE_yAB[1]


           , fCCTAB[1]
           , fFluxAB[1]
           , fRaAB[1]

           , fCIE_uAB[1]
           , fCIE_vAB[1]
           , fCIE_upAB[1]
           , fCIE_vpAB[1]

           , fWdAB[1]
           , fPurityAB[1]

           , fWpAB[1]
           , fHwAB[1]
           , fRpAB[1]
           , fPvAB[1]
           , fSDCMAB[1]

           , fRRAB[1]
           , fGRAB[1]
           , fBRAB[1]

           ,  fRiAB[0, 1] 
           ,  fRiAB[1, 1] 
           ,  fRiAB[2, 1]
           ,  fRiAB[3, 1] 
           ,  fRiAB[4, 1]
           ,  fRiAB[5, 1]
           ,  fRiAB[6, 1]
           ,  fRiAB[7, 1]
           ,  fRiAB[8, 1] 
           ,  fRiAB[9, 1] 
           ,  fRiAB[10, 1] 
           ,  fRiAB[11, 1]
           ,  fRiAB[12, 1] 
           ,  fRiAB[13, 1]
           ,  fRiAB[14, 1] 
           
		   ,  fCQS_QaAB[1]
           ,  fCQS_QfAB[1]
           ,  fCQS_QpAB[1]
           ,  fCQS_QgAB[1]

           ,  fQiAB[0, 1] 
           ,  fQiAB[1, 1]
           ,  fQiAB[2, 1]
           ,  fQiAB[3, 1] 
           ,  fQiAB[4, 1] 
           ,  fQiAB[5, 1]
           ,  fQiAB[6, 1] 
           ,  fQiAB[7, 1] 
           ,  fQiAB[8, 1] 
           ,  fQiAB[9, 1] 
           ,  fQiAB[10, 1] 
           ,  fQiAB[11, 1] 
           ,  fQiAB[12, 1] 
           ,  fQiAB[13, 1] 
           ,  fQiAB[14, 1]
           
           ,  fTM30_RfAB[1]
           ,  fTM30_RgAB[1]

           ,  fPPFAB[1]
           ,  fPARAB[1]
           ,  fRBAB[1]

           ,  fUVPPFAB[1]
           ,  fRedPPFAB[1]
           ,  fGreenPPFAB[1]
           ,  fBluePPFAB[1]

           ,  fPhotons1AB[1]
           ,  fPhotons2AB[1]
           ,  fASDAB[1]
           ,  fWidth90AB[1]
           ,  fWidth13AB[1]
           ,  fWcrAB[1]
           ,  fWctAB[1]

            };


            return fB;
        }


        /// <summary>
        /// Mirrors SetAllA for element 1: it uses the same 69-slot order, behaves the same on null
        /// or short input, and leaves element 0 of each pair as it was.
        /// </summary>
        public void SetAllB(float[] fB)
        {
          fCIE_xAB[1] = fB[0];
          fCIE_yAB[1] = fB[1];


          fCCTAB[1] = fB[2];
          fFluxAB[1] = fB[3];
          fRaAB[1] = fB[4];

          fCIE_uAB[1] = fB[5];
          fCIE_vAB[1] = fB[6];
          fCIE_upAB[1] = fB[7];
          fCIE_vpAB[1] = fB[8];

          fWdAB[1] = fB[9];
          fPurityAB[1] = fB[10];

          fWpAB[1] = fB[11];
          fHwAB[1] = fB[12];
          fRpAB[1] = fB[13];
          fPvAB[1] = fB[14];
          fSDCMAB[1] = fB[15];

          fRRAB[1] = fB[16];
          fGRAB[1] = fB[17];
          fBRAB[1] = fB[18];

          // Ri row r column 1 takes fB[19 + r], so fB[33] fills row 14.
          fRiAB[0, 1] = fB[19];
          fRiAB[1, 1] = fB[20];
          fRiAB[2, 1] = fB[21];
          fRiAB[3, 1] = fB[22];
          fRiAB[4, 1] = fB[23];
          fRiAB[5, 1] = fB[24];
          fRiAB[6, 1] = fB[25];
          fRiAB[7, 1] = fB[26];
          fRiAB[8, 1] = fB[27];
          fRiAB[9, 1] = fB[28];
          fRiAB[10, 1] = fB[29];
          fRiAB[11, 1] = fB[30];
          fRiAB[12, 1] = fB[31];
          fRiAB[13, 1] = fB[32];
          fRiAB[14, 1] = fB[33];

          fCQS_QaAB[1] = fB[34];
          fCQS_QfAB[1] = fB[35];
          fCQS_QpAB[1] = fB[36];
          fCQS_QgAB[1] = fB[37];
          
          // Qi row r column 1 takes fB[38 + r].
          fQiAB[0, 1] = fB[38];
          fQiAB[1, 1] = fB[39];
          fQiAB[2, 1] = fB[40];
          fQiAB[3, 1] = fB[41];
          fQiAB[4, 1] = fB[42];
          fQiAB[5, 1] = fB[43];
          fQiAB[6, 1] = fB[44];
          fQiAB[7, 1] = fB[45];
          fQiAB[8, 1] = fB[46];
          fQiAB[9, 1] = fB[47];
          fQiAB[10, 1] = fB[48];
          fQiAB[11, 1] = fB[49];
          fQiAB[12, 1] = fB[50];
          fQiAB[13, 1] = fB[51];
          fQiAB[14, 1] = fB[52];
          
		  fTM30_RfAB[1] = fB[53];
          fTM30_RgAB[1] = fB[54];
          
          fPPFAB[1] = fB[55];
          fPARAB[1] = fB[56];
          fRBAB[1] = fB[57];

          // Slots 58 to 61 are again UV, Red, Green, Blue.
          fUVPPFAB[1] = fB[58];
          fRedPPFAB[1] = fB[59];
          fGreenPPFAB[1] = fB[60];
          fBluePPFAB[1] = fB[61];

          fPhotons1AB[1] = fB[62];
          fPhotons2AB[1] = fB[63];
          fASDAB[1] = fB[64];
          fWidth90AB[1] = fB[65];
          fWidth13AB[1] = fB[66];
          fWcrAB[1] = fB[67];
          fWctAB[1] = fB[68];
        }






        /// <summary>
        /// Collects the Std floats into a new array in the same 69-slot order as GetAllA, with the
        /// fifteen fRiStd and fifteen fQiStd entries standing in for the Ri and Qi rows. With
        /// defaults every slot is 0.
        /// </summary>
        public float[] GetAllStd()
        {
            float[] fA =
            {
                  fCIE_xStd    
                , fCIE_yStd  
                , fCCTStd
                , fFluxStd
                , fRaStd

                , fCIE_uStd     
                , fCIE_vStd

                , fCIE_upStd   
                , fCIE_vpStd


                , fWdStd
                , fPurityStd

                , fWpStd
                , fHwStd
                , fRpStd
                , fPvStd
                , fSDCMStd


                , fRRStd      
                , fGRStd      
                , fBRStd     

                , fRiStd[0], fRiStd[1], fRiStd[2], fRiStd[3], fRiStd[4], fRiStd[5], fRiStd[6], fRiStd[7],fRiStd[8],fRiStd[9],fRiStd[10],fRiStd[11],fRiStd[12],fRiStd[13],fRiStd[14],
       
			   fCQS_QaStd
                , fCQS_QfStd
                , fCQS_QpStd
                , fCQS_QgStd
				
                , fQiStd[0], fQiStd[1], fQiStd[2], fQiStd[3], fQiStd[4], fQiStd[5], fQiStd[6], fQiStd[7],fQiStd[8], fQiStd[9],fQiStd[10],fQiStd[11],fQiStd[12],fQiStd[13], fQiStd[14]
                
				
				,fTM30_RfStd
                , fTM30_RgStd
				
                ,fPPFStd
                ,fPARStd
                ,fRBStd

                ,fUVPPFStd
                ,fRedPPFStd
                ,fGreenPPFStd
                ,fBluePPFStd

                ,fPhotons1Std
                , fPhotons2Std
                , fASDStd
                , fWidth90Std
                , fWidth13Std
                , fWcrStd
                , fWctStd
            };


            return fA;
        }




        /// <summary>
        /// Assigns fA[0] to fA[68] to the Std fields. fRiStd and fQiStd are filled in place, so
        /// their array objects stay the same. Null or shorter-than-69 input throws as in SetAllA.
        /// </summary>
        public void SetAllStd(float[] fA)
        {
          
          fCIE_xStd = fA[0] ;
          fCIE_yStd = fA[1];

          fCCTStd = fA[2];
          fFluxStd = fA[3];
          fRaStd = fA[4];

          fCIE_uStd = fA[5];
          fCIE_vStd = fA[6];

          fCIE_upStd = fA[7];
          fCIE_vpStd = fA[8];


          fWdStd = fA[9];
          fPurityStd = fA[10];

          fWpStd = fA[11];
          fHwStd = fA[12];
          fRpStd = fA[13];
          fPvStd = fA[14];
          fSDCMStd = fA[15];

          fRRStd = fA[16];
          fGRStd = fA[17];
          fBRStd = fA[18];

          // fRiStd[i] takes fA[19 + i], and fQiStd[i] below takes fA[38 + i].
          fRiStd[0] = fA[19];
          fRiStd[1] = fA[20];
          fRiStd[2] = fA[21];
          fRiStd[3] = fA[22];
          fRiStd[4] = fA[23];
          fRiStd[5] = fA[24];
          fRiStd[6] = fA[25];
          fRiStd[7] = fA[26];
          fRiStd[8] = fA[27];
          fRiStd[9] = fA[28];
          fRiStd[10] = fA[29];
          fRiStd[11] = fA[30];
          fRiStd[12] = fA[31];
          fRiStd[13] = fA[32];
          fRiStd[14] = fA[33];

          fCQS_QaStd = fA[34];
          fCQS_QfStd = fA[35];
          fCQS_QpStd = fA[36];
          fCQS_QgStd = fA[37];
          
          fQiStd[0] = fA[38];
          fQiStd[1] = fA[39];
          fQiStd[2] = fA[40];
          fQiStd[3] = fA[41];
          fQiStd[4] = fA[42];
          fQiStd[5] = fA[43];
          fQiStd[6] = fA[44];
          fQiStd[7] = fA[45];
          fQiStd[8] = fA[46];
          fQiStd[9] = fA[47];
          fQiStd[10] = fA[48];
          fQiStd[11] = fA[49];
          fQiStd[12] = fA[50];
          fQiStd[13] = fA[51];
          fQiStd[14] = fA[52];
          
          fTM30_RfStd = fA[53];
          fTM30_RgStd = fA[54];
          
          fPPFStd = fA[55];
          fPARStd = fA[56];
          fRBStd = fA[57];

          fUVPPFStd = fA[58];
          fRedPPFStd = fA[59];
          fGreenPPFStd = fA[60];
          fBluePPFStd = fA[61];

          fPhotons1Std = fA[62];
          fPhotons2Std = fA[63];
          fASDStd = fA[64];
          fWidth90Std = fA[65];
          fWidth13Std = fA[66];
          fWcrStd = fA[67];
          fWctStd = fA[68];
        }


    }


    /// <summary>
    /// Holds heading text for the colour test sequence table, plus eight item lists and eight
    /// spectrum lists; the lists exist only after Init.
    /// </summary>
    public class ColorFlowTable
    {
        public List<String> sColorFlowTableNameShow = new List<string>();

        /// <summary>
        /// Nine headings, indexed 0 to 8 as the trailing notes show, with index 0 as the time
        /// column; each entry pairs index for index with sColorFlowTableMainEn.
        /// </summary>
        public String[] sColorFlowTableMain = {
             "时间"         //0 
            ,"色品坐标x"     //1
            ,"色品坐标y"     //2
            ,"相关色温(K)"   //3
            ,"光通量(Lm)"    //4
            ,"显示指数(Ra)"  //5
            ,"主波长(nm)"    //6
            ,"峰值波长(nm)"  //7
            ,"半宽度(nm)",     //8
        };

        /// <summary>
        /// English headings in the same nine-slot order, so a column index picks the matching
        /// heading in either array.
        /// </summary>
        public String[] sColorFlowTableMainEn = {
             "Time"    //0 
            ,"CIE_x"     //1
            ,"CIE_y"     //2
            ,"CCT(K)"   //3
            ,"Flux(Lm)"    //4
            ,"Ra"  //5
            ,"Wd(nm)"    //6
            ,"Wp(nm)"  //7
            ,"Hw(nm)",     //8
        };


        public int iColorFlowTableMaxRowCount = 1000;

        /// <summary>
        /// Both arrays have eight slots that hold null until Init creates a list in each; each
        /// spectrum list stores one float array per entry.
        /// </summary>
        public List<ColorFlowTableItem>[] ListColorFlowTableData = new List<ColorFlowTableItem>[8];   //8个item数据列
        public List<float[]>[] ListColorFlowTableSpec = new List<float[]>[8];                          //8个光谱列


        /// <summary>
        /// Creates a fresh empty list in every slot of both arrays; calling it again replaces any
        /// filled lists with empty ones, so earlier entries are dropped from this object.
        /// </summary>
        public void Init()
        {
            //创建8个item列，用于颜色测试序列图的数据显示
            for (int i = 0; i < ListColorFlowTableData.Length; i++)
            {
                ListColorFlowTableData[i] = new List<ColorFlowTableItem>();

            }


            //创建8个spec波形列，用于颜色测试序列图的数据更新
            for (int i = 0; i < ListColorFlowTableSpec.Length; i++)
            {
                ListColorFlowTableSpec[i] = new List<float[]>();
            }
        }

        //release
        public void UnInit()
        {
            //清空8个item列
            for (int i = 0; i < ListColorFlowTableData.Length; i++)
            {
                // Clear on an empty list has no effect, so the Count test only skips that call; a
                // slot that is still null because Init was never run throws NullReferenceException
                // here.
                if (ListColorFlowTableData[i].Count > 0)
                    ListColorFlowTableData[i].Clear();
            }

            //清空8个spec波形列
            for (int i = 0; i < ListColorFlowTableSpec.Length; i++)
            {
                // The list objects are kept after clearing, so they can be filled again without
                // another call to Init.
                if (ListColorFlowTableSpec[i].Count > 0)
                    ListColorFlowTableSpec[i].Clear();
            }
        }
    }
}
