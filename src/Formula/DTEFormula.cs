/*
 * Computes colour differences between a standard (one_*) and a sample (two_*) given as CIELab L,
 * a, b values. getFormulaDTE selects a formula by an integer code matched against getData
 * constants: CMC with lightness weight 2 or 1.4 and chroma weight 1, CIE94, CIEDE2000, or plain
 * Euclidean Lab distance as the fallback. Every formula rounds its result to two decimals by
 * formatting with "f2" and parsing back. The CMC, CIE94 and Euclidean versions also replace a
 * result whose text is "非数字" with 0. The methods share no state.
 */
using ZalviBex.dataBean;
using System;
using System.Linq;

namespace ZalviBex.Formula
{
    class DTEFormula
    {


        /// <summary>
        /// Any code that equals none of the four constants, including an unset or unknown one,
        /// yields the Lab distance.
        /// </summary>
        public double getFormulaDTE(int dteFormula, double one_L, double one_A, double one_B, double two_L, double two_A, double two_B)
        {
            if (dteFormula == getData.DTEFormla_DTECMC2B1)
            {
                return formulaDTECMC2B1(one_L, one_A, one_B, two_L, two_A, two_B);
            }
            else if (dteFormula == getData.DTEFormla_DTECMC1D4B1)
            {
                return formulaDTECMC1D4B1(one_L, one_A, one_B, two_L, two_A, two_B);
            }
            else if (dteFormula == getData.DTEFormla_DTE94)
            {
                return formulaDTE94(one_L, one_A, one_B, two_L, two_A, two_B);
            }
            else if (dteFormula == getData.DTEFormla_DTE2000)
            {
                return formulaDTE2000(one_L, one_A, one_B, two_L, two_A, two_B);
            }
            else
            {
                return formulaDTELAB(one_L, one_A, one_B, two_L, two_A, two_B);
            }


        }
        /// <summary>
        /// CMC(l:c) with l=2 and c=1. The weights SL, SC and SH come only from the standard's
        /// values (one_L and its chroma C1), so swapping standard and sample can change the result.
        /// </summary>
        public double formulaDTECMC2B1(double one_L, double one_A, double one_B, double two_L, double two_A, double two_B)
        {

            //dte ab色度一条件的ab色度的平方根 
            double dte_C1 = Math.Sqrt(one_A * one_A + one_B * one_B);
            double dte_C2 = Math.Sqrt(two_A * two_A + two_B * two_B);
            // Chroma difference; the hue difference below is whatever remains of the squared a/b
            // distance after this part is removed.
            double dte_DS = dte_C1 - dte_C2;

            //dte H
            double dte_DH = Math.Sqrt((one_A - two_A) * (one_A - two_A) + (one_B - two_B) * (one_B - two_B) - dte_DS * dte_DS);



            //CMC2+B1
            double cmc2_DL = one_L - two_L;

            double cmc2_kL = 2;
            double cmc2_kC = 1;
            double cmc2_SL = 0;
            // Below L 16, SL is the constant 0.511. Otherwise, for example, L=50 gives
            // 0.040975*50/(1+0.8825) = 2.04875/1.8825 ≈ 1.088.
            if (one_L < 16)
            {
                //cmc2.SL = 0.040975 × Lstd / (1 + 0.01765 × Lstd)  当 Lstd > 16
                cmc2_SL = 0.511;
            }
            else
            {
                cmc2_SL = 0.040975 * one_L / (1 + 0.01765 * one_L);
            }
            //cmc2.SC = 0.0638 × C1 / (1 + 0.0131 × C1) + 0.638
            double cmc2_SC = 0.0638 * dte_C1 / (1 + 0.0131 * dte_C1) + 0.638;

            double cmc2_SH = 0;
            //cmc2.T = 0.56 + | 0.2 × cos(h1 + 168° ) |  当 164° ≤ h1 ≤ 345°
            //         0.36 + | 0.4 × cos(h1 + 35°  ) |  当 164° ≥ h1 ≥ 345°
            //cmc2.F = sqrt( C14 / (C14 + 1900) )





            //cmc2.T 基础计算
            //h1 = atan2(B, A), in degrees
            double hr = Math.Atan2(one_B, one_A) * 180 / Math.PI;
            //  h1 < 0 时 直接用360 - |h1| 得到值 即为h1
            //  h1 > 360 时 直接用h1 - 360 得到值 即为h1

            if (hr < 0)
            {
                // Atan2 returns -180..180 degrees, so only negative angles need shifting: a=-10,
                // b=-10 gives -135, which is stored as 225.
                hr = 360 + hr;
            }
            else if (hr > 360)
            {
                hr -= 360;
            }


            //cmc2.F 
            //cmc2.F = sqrt( c1_4 / (c1_4 + 1900) )
            double cmc2_F = Math.Sqrt((dte_C1 * dte_C1 * dte_C1 * dte_C1) / (dte_C1 * dte_C1 * dte_C1 * dte_C1 + 1900));

            // T
            double cmc2_T = 0;

            // Hue 225 falls in this band, so T = 0.56+|0.2*cos(393°)| ≈ 0.56+0.2*0.839 ≈ 0.728.
            // Dividing by 57.2957... converts degrees to radians for Math.Cos.
            if (hr >= 164 && hr <= 345)
            {
                cmc2_T = 0.56 + Math.Abs(0.2 * Math.Cos((hr + 168) / 57.29577951308232));
            }
            else
            {
                cmc2_T = 0.36 + Math.Abs(0.4 * Math.Cos((hr + 35) / 57.29577951308232));
            }

            //cmc2_SH
            //SH = SC × ( F × T + (1 - F) )
            cmc2_SH = cmc2_SC * (cmc2_F * cmc2_T + (1 - cmc2_F));


            // The lightness difference is divided by kL*SL, so with kL=2 it counts half as much as
            // with kL=1.
            double hcmc2b1 = Math.Sqrt((cmc2_DL / (cmc2_kL * cmc2_SL)) * (cmc2_DL / (cmc2_kL * cmc2_SL)) + (dte_DS / (cmc2_kC * cmc2_SC)) * (dte_DS / (cmc2_kC * cmc2_SC)) + (dte_DH / cmc2_SH) * (dte_DH / cmc2_SH));
            if (hcmc2b1.ToString().Equals("非数字"))
            {
                hcmc2b1 = 0;
            }
            // Rounds through text: 1.234 becomes "1.23" and then 1.23.
            return double.Parse(hcmc2b1.ToString("f2"));
        }
        /// <summary>
        /// Same computation as formulaDTECMC2B1 except kL=1.4, so lightness differences weigh more
        /// here than in the 2:1 variant.
        /// </summary>
        public double formulaDTECMC1D4B1(double one_L, double one_A, double one_B, double two_L, double two_A, double two_B)
        {
            //dte ab色度一条件的ab色度的平方根 
            double dte_C1 = Math.Sqrt(one_A * one_A + one_B * one_B);
            double dte_C2 = Math.Sqrt(two_A * two_A + two_B * two_B);
            double dte_DS = dte_C1 - dte_C2;

            //dte H
            double dte_DH = Math.Sqrt((one_A - two_A) * (one_A - two_A) + (one_B - two_B) * (one_B - two_B) - dte_DS * dte_DS);



           
            //CMC1.4+B1
            double cmc2_DL = one_L - two_L;

            double cmc2_kL = 1.4;
            double cmc2_kC = 1;
            double cmc2_SL = 0;
            if (one_L < 16)
            {
                //cmc2.SL = 0.040975 × Lstd / (1 + 0.01765 × Lstd)  当 Lstd > 16
                cmc2_SL = 0.511;
            }
            else
            {
                cmc2_SL = 0.040975 * one_L / (1 + 0.01765 * one_L);
            }
            //cmc2.SC = 0.0638 × C1 / (1 + 0.0131 × C1) + 0.638
            double cmc2_SC = 0.0638 * dte_C1 / (1 + 0.0131 * dte_C1) + 0.638;

            double cmc2_SH = 0;
            //cmc2.T = 0.56 + | 0.2 × cos(h1 + 168° ) |  当 164° ≤ h1 ≤ 345°
            //         0.36 + | 0.4 × cos(h1 + 35°  ) |  当 164° ≥ h1 ≥ 345°
            //cmc2.F = sqrt( C14 / (C14 + 1900) )





            //cmc2.T 基础计算
            //h1 = atan2(B, A), in degrees
            double hr = Math.Atan2(one_B, one_A) * 180 / Math.PI;
            //  h1 < 0 时 直接用360 - |h1| 得到值 即为h1
            //  h1 > 360 时 直接用h1 - 360 得到值 即为h1

            if (hr < 0)
            {
                hr = 360 + hr;
            }
            else if (hr > 360)
            {
                hr -= 360;
            }


            //cmc2.F 
            //cmc2.F = sqrt( c1_4 / (c1_4 + 1900) )
            double cmc2_F = Math.Sqrt((dte_C1 * dte_C1 * dte_C1 * dte_C1) / (dte_C1 * dte_C1 * dte_C1 * dte_C1 + 1900));

            // T
            double cmc2_T = 0;

            if (hr >= 164 && hr <= 345)
            {
                cmc2_T = 0.56 + Math.Abs(0.2 * Math.Cos((hr + 168) / 57.29577951308232));
            }
            else
            {
                cmc2_T = 0.36 + Math.Abs(0.4 * Math.Cos((hr + 35) / 57.29577951308232));
            }

            //cmc2_SH
            //SH = SC × ( F × T + (1 - F) )
            cmc2_SH = cmc2_SC * (cmc2_F * cmc2_T + (1 - cmc2_F));


            double hcmc2b1 = Math.Sqrt((cmc2_DL / (cmc2_kL * cmc2_SL)) * (cmc2_DL / (cmc2_kL * cmc2_SL)) + (dte_DS / (cmc2_kC * cmc2_SC)) * (dte_DS / (cmc2_kC * cmc2_SC)) + (dte_DH / cmc2_SH) * (dte_DH / cmc2_SH));
            if (hcmc2b1.ToString().Equals("非数字"))
            {
                hcmc2b1 = 0;
            }
            return double.Parse(hcmc2b1.ToString("f2"));
        }
        /// <summary>
        /// Plain Euclidean distance in Lab: (50,0,0) against (47,4,0) gives sqrt(9+16+0) = 5.00.
        /// </summary>
        public double formulaDTELAB(double one_L, double one_A, double one_B, double two_L, double two_A, double two_B)
        {
           double l = one_L - two_L;
    
            double a = one_A - two_A;
            double b = one_B - two_B;
            double zcL = Math.Sqrt(l * l + a * a + b * b);

            if (zcL.ToString().Equals("非数字"))
            {
                zcL = 0;
            }
            return double.Parse(zcL.ToString("f2"));
        }
       
        /// <summary>
        /// SC and SH use only the standard's chroma C1, while SL stays 1. For example, C1=20 gives
        /// SC=1.9 and SH=1.3.
        /// </summary>
        public double formulaDTE94(double one_L, double one_A , double one_B , double two_L , double two_A , double two_B )
        {
            // 1 dte ab色度一条件的ab色度的平方根 
            double dte_C1 = Math.Sqrt(one_A * one_A + one_B * one_B);
            double dte_C2 = Math.Sqrt(two_A * two_A + two_B * two_B);
            double dte_DS = dte_C1 - dte_C2;

            //2 dte H
            double dte_DH = Math.Sqrt((one_A - two_A) * (one_A - two_A) + (one_B - two_B) * (one_B - two_B) - dte_DS * dte_DS);


            //3 94公式dte 系数计算
            //dCIE94	CIE94 or DeltaE94公差 L:C:H	1:1:1
		
       
            double dCIE94_kL = 1;
            double dCIE94_kC = 1;
            double dCIE94_kH = 1;



            double dCIE94_kK1 = 0.045;
            double dCIE94_kK2 = 0.015;
            double dCIE94_SL = 1;

            double dCIE94_SC = 1 + dCIE94_kK1 * dte_C1;
            double dCIE94_SH = 1 + dCIE94_kK2 * dte_C1;



            // Sum of squared weighted lightness, chroma and hue differences. The lightness term
            // has no extra parentheses but still evaluates as ((ΔL/(kL*SL))*ΔL)/(kL*SL), which is
            // the square.
            double hDTE94 = Math.Sqrt((one_L - two_L) / (dCIE94_kL * dCIE94_SL) * (one_L - two_L) / (dCIE94_kL * dCIE94_SL) + dte_DS / (dCIE94_kC * dCIE94_SC) * (dte_DS / (dCIE94_kC * dCIE94_SC)) + (dte_DH / (dCIE94_kH * dCIE94_SH) * (dte_DH / (dCIE94_kH * dCIE94_SH))));
            if (hDTE94.ToString().Equals("非数字"))
            {
                hDTE94 = 0;
            }
            return double.Parse(hDTE94.ToString("f2"));


        }
        /// <summary>
        /// CIEDE2000 with kL=kC=kH=1. Differences are taken as sample minus standard, the reverse
        /// of the other formulas. DC and DH2 flip sign together, so the rotation-term product keeps
        /// its sign.
        /// </summary>
        public double formulaDTE2000(double one_L, double one_A, double one_B, double two_L, double two_A, double two_B)
        {
            double pbL = one_L;//标准样品Lab值
            double pbA = one_A;
            double pbB = one_B;
		
            double sbL = two_L;//试验样品Lab值
            double sbA = two_A;
            double sbB = two_B;
		
            // /* Step 1 */
            // /*Calculate C'ab using a'b,from
            //  *Color Engineering,30(6),27(1993)
            //  */
            double pbC_1 = Math.Sqrt(pbA * pbA + pbB * pbB);//标准CIELab的Chroma值
            double sbC_1 = Math.Sqrt(sbA * sbA + sbB * sbB);//试验CIELab的Chroma值
		
            // G scales a* by the mean chroma of both colours. Cbar=0 gives G=0.5, so a* grows by
            // half, and G falls toward 0 as Cbar rises far above 25.
            double Cbar = (pbC_1 + sbC_1) / 2.0;

            double G = 0.5 * (1 - Math.Sqrt((Math.Pow(Cbar, 7) / (Math.Pow(Cbar, 7) + Math.Pow(25, 7)))));

             double pba = (1 + G) * pbA;
             double sba = (1 + G) * sbA;
             double pbb = pbB;
             double sbb = sbB;

            //标准和试验Lab的Chroma
             double pbC = Math.Sqrt(pba * pba + pbB * pbB);
             double sbC = Math.Sqrt(sba * sba + sbB * sbB);
	
            //计算标准和试验Lab的Hue值

            double pbh;

            // A point with a'=b'=0 gets hue 0 directly instead of going through Atan2.
            if (pbb == pba && pbb == 0)
            {
                pbh = 0;
            }
            else
            {
                pbh = Math.Atan2(pbb, pba);
                pbh *= (180 / Math.PI);
            }

            while (pbh > 360)
            {
                pbh -= 360;
            }

            // Brings the hue into the 0..360 degree range.
            if (pbh < 0)
            {
                pbh += 360;
            }

            double sbh;
            if (sbb == sba && sbb == 0)
            {
                sbh = 0;
            }
            else
            {
                sbh = Math.Atan2(sbb, sba);
                sbh *= (180 / Math.PI);
            }

            while (sbh > 360)
            {
                sbh -= 360;
            }

            if (sbh < 0)
            {
                sbh += 360;
            }

            //计算Lab值的色差
             double DL = sbL - pbL;
             double DC = sbC - pbC;
             double DH = 0;
	
            // /*Compute delta H
            //  */
            if (pbC * sbC == 0)
            {
                DH = 0;
            }
            else
                if (pbC * sbC != 0 && Math.Abs(sbh - pbh) <= 180)
                {
                    DH = sbh - pbh;
                }
                else
                    if (pbC * sbC != 0 && sbh - pbh > 180)
                    {
                        DH = sbh - pbh - 360;
                    }
                    else
                        if (pbC * sbC != 0 && sbh - pbh < -180)
                        {
                            DH = sbh - pbh + 360;
                        }


             // Turns the hue-angle difference into a metric hue difference
             // 2*sqrt(C1*C2)*sin(Δh/2), with Δh/2 converted to radians.
             double DH2 = 2*Math.Sqrt(sbC*pbC)*Math.Sin(DH/2.0/(180/Math.PI));
	
            double barL = (pbL + sbL)/2.0;
            double barC = (pbC + sbC)/2.0;
	

            //计算Lab值的Hue平均数
            double barh = 0;
            // The mean hue also goes the short way. For 350° and 10° the gap exceeds 180 and the
            // sum is 360, so barh = (360-360)/2 = 0. When either chroma is 0, the plain sum is
            // used.
            if(Math.Abs(pbh-sbh) <= 180 && pbC * sbC !=0)
            {
                barh = (pbh + sbh) / 2.0;
            }
            else
                if (Math.Abs(pbh - sbh) > 180 && pbh + sbh < 360 && pbC * sbC != 0)
                {
                    barh = (pbh + sbh + 360) / 2.0;
                }
                else
                    if (Math.Abs(pbh - sbh) > 180 && pbh + sbh >= 360 && pbC * sbC != 0)
                    {
                        barh = (pbh + sbh - 360) / 2.0;
                    }

                    else
                        if (pbC * sbC == 0)
                        {
                            barh = (pbh + sbh);
                        }

            // T, DTheta and RT depend on the mean hue. DTheta peaks at 30 where barh is 275 and
            // fades with a 25-degree width.
            double T = 1 - 0.17*Math.Cos((barh-30)/57.29577951308232) +
				            0.24*Math.Cos(2*barh/57.29577951308232) +
				            0.32*Math.Cos((3*barh+6)/57.29577951308232) -
				            0.2*Math.Cos((4*barh-63)/57.29577951308232);
	
            double DTheta = 30*Math.Exp(-1*((barh-275)/25)*((barh-275)/25));
            // RC is 0 at zero mean chroma, so RT vanishes for neutral colours, and it approaches 2
            // for mean chroma well above 25.
            double RC = 2*Math.Sqrt(Math.Pow(barC,7)/(Math.Pow(barC,7)+Math.Pow(25,7)));
            // SL is 1 at mean lightness 50 and grows as barL moves away from 50.
            double SL = 1 + 0.015*(barL-50)*(barL-50)/Math.Sqrt(20+(barL-50)*(barL-50));
            double SC = 1 + 0.045*barC;
            double SH = 1 + 0.015*barC*T;
            double RT = -1*Math.Sin(2*DTheta/57.29577951308232)*RC;
	
            // All parametric weights are 1. The final sum adds RT times the weighted chroma and
            // hue differences, then rounds to two decimals through text like the other formulas.
            double kL = 1;
            double kC = 1;
            double kH = 1;
	
            //Calculate the Color difference DeltaE00

            return double.Parse(Math.Sqrt(DL / (kL * SL) * (DL / (kL * SL)) + DC / (kC * SC) * (DC / (kC * SC)) + DH2 / (kH * SH) * (DH2 / (kH * SH)) + RT * (DC / (kC * SC)) * (DH2 / (kH * SH))).ToString("f2"));

        }

    }
}
