/*
 * Supplies fixed tables of double values keyed by the integers 400 to 700 in steps of 10, one
 * table for each combination of three name parts, plus a lookup that picks a table from those
 * parts at run time. Each of the 42 table methods builds and returns a new Dictionary<int, double>
 * with exactly 31 entries, so every caller gets its own independent copy. getNumDic joins its
 * three string arguments into a method name and calls that method through reflection. Because the
 * lookup depends on the exact spelling of each table method's name, renaming a table method still
 * compiles but makes getNumDic fail for that combination at run time.
 */
using System.Collections.Generic;

namespace ZalviBex.Formula
{
    /// <summary>
    /// Declares no fields, so every method is stateless. One instance can serve any number of
    /// lookups, and calls never affect each other.
    /// </summary>
    class XYZWeightingTables
    {
		
		/// <summary>
		/// Returns the A/2/Gx table. Values rise to a small peak of 1.036 at key 450, fall to 0.024
		/// at 500, and climb to the largest value, 12.706, at 600. The entry at 700 (0.429) is
		/// larger than the one at 690 (0.406), so values do not fall off steadily at the upper end.
		/// </summary>
		public Dictionary<int, double> get_A_2_Gx() {
			// A new dictionary is built on every call and nothing is cached. Each call repeats all
			// 31 inserts, and changes one caller makes to its result are invisible to every other
			// caller.
			Dictionary<int, double> num = new Dictionary<int, double>();
			// The indexer setter adds a key or overwrites it. Since each key from 400 to 700 is
			// written exactly once, the result has 31 keys and no gaps at multiples of 10.
			num[400] = 0.023;
			num[410] = 0.07;
			num[420] = 0.272;
			num[430] = 0.644;
			num[440] = 0.924;
			num[450] = 1.036;
			num[460] = 1.017;
			num[470] = 0.779;
			num[480] = 0.428;
			num[490] = 0.16;
			num[500] = 0.024;
			num[510] = 0.059;
			num[520] = 0.428;
			num[530] = 1.21;
			num[540] = 2.313;
			num[550] = 3.735;
			num[560] = 5.511;
			num[570] = 7.573;
			num[580] = 9.718;
			num[590] = 11.583;
			num[600] = 12.706;
			num[610] = 12.671;
			num[620] = 11.347;
			num[630] = 9.01;
			num[640] = 6.551;
			num[650] = 4.345;
			num[660] = 2.626;
			num[670] = 1.457;
			num[680] = 0.794;
			num[690] = 0.406;
			num[700] = 0.429;
			return num;
		}
		
		/// <summary>
		/// Returns the C/2/Gx table: a first peak of 3.959 at 440, a low of 0.048 at 500, and the
		/// main peak of 8.985 at 590, which sits earlier than the peak at 600 in the A table.
		/// </summary>
		public Dictionary<int, double> get_C_2_Gx() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.099;
			num[410] = 0.325;
			num[420] = 1.292;
			num[430] = 2.968;
			num[440] = 3.959;
			num[450] = 3.931;
			num[460] = 3.36;
			num[470] = 2.283;
			num[480] = 1.116;
			num[490] = 0.363;
			num[500] = 0.048;
			num[510] = 0.092;
			num[520] = 0.578;
			num[530] = 1.519;
			num[540] = 2.786;
			num[550] = 4.285;
			num[560] = 5.877;
			num[570] = 7.323;
			num[580] = 8.414;
			num[590] = 8.985;
			num[600] = 8.958;
			num[610] = 8.324;
			num[620] = 7.055;
			num[630] = 5.327;
			num[640] = 3.692;
			num[650] = 2.352;
			num[660] = 1.36;
			num[670] = 0.713;
			num[680] = 0.364;
			num[690] = 0.172;
			num[700] = 0.154;
			return num;
		}
		
		/// <summary>
		/// Returns the D50/2/Gx table: 2.777 at 450, a low of 0.04 at 500, and the largest value,
		/// 9.835, at 600.
		/// </summary>
		public Dictionary<int, double> get_D50_2_Gx() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.076;
			num[410] = 0.234;
			num[420] = 0.775;
			num[430] = 1.61;
			num[440] = 2.453;
			num[450] = 2.777;
			num[460] = 2.5;
			num[470] = 1.717;
			num[480] = 0.861;
			num[490] = 0.283;
			num[500] = 0.04;
			num[510] = 0.088;
			num[520] = 0.593;
			num[530] = 1.59;
			num[540] = 2.799;
			num[550] = 4.207;
			num[560] = 5.657;
			num[570] = 7.132;
			num[580] = 8.54;
			num[590] = 9.255;
			num[600] = 9.835;
			num[610] = 9.469;
			num[620] = 8.009;
			num[630] = 5.926;
			num[640] = 4.171;
			num[650] = 2.609;
			num[660] = 1.541;
			num[670] = 0.855;
			num[680] = 0.434;
			num[690] = 0.194;
			num[700] = 0.191;
			return num;
		}
		
		/// <summary>
		/// Returns the D65/2/Gx table: 3.699 at 450, a low of 0.045 at 500, and the largest value,
		/// 9.015, at 600.
		/// </summary>
		public Dictionary<int, double> get_D65_2_Gx() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.131;
			num[410] = 0.376;
			num[420] = 1.2;
			num[430] = 2.396;
			num[440] = 3.418;
			num[450] = 3.699;
			num[460] = 3.227;
			num[470] = 2.149;
			num[480] = 1.042;
			num[490] = 0.333;
			num[500] = 0.045;
			num[510] = 0.098;
			num[520] = 0.637;
			num[530] = 1.667;
			num[540] = 2.884;
			num[550] = 4.25;
			num[560] = 5.626;
			num[570] = 6.988;
			num[580] = 8.214;
			num[590] = 8.73;
			num[600] = 9.015;
			num[610] = 8.492;
			num[620] = 7.05;
			num[630] = 5.124;
			num[640] = 3.516;
			num[650] = 2.167;
			num[660] = 1.252;
			num[670] = 0.678;
			num[680] = 0.341;
			num[690] = 0.153;
			num[700] = 0.151;
			return num;
		}
		
		/// <summary>
		/// Returns the F2/2/Gx table. Unlike the smooth tables above, it jumps from 0.173 at 420 to
		/// 2.86 at 430 and 3.931 at 440, then drops to 1.338 at 450. Its largest value is 13.508 at
		/// 580.
		/// </summary>
		public Dictionary<int, double> get_F2_2_Gx() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.082;
			num[410] = 0.169;
			num[420] = 0.173;
			num[430] = 2.86;
			num[440] = 3.931;
			num[450] = 1.338;
			num[460] = 1.421;
			num[470] = 1.011;
			num[480] = 0.502;
			num[490] = 0.166;
			num[500] = 0.022;
			num[510] = 0.045;
			num[520] = 0.31;
			num[530] = 0.793;
			num[540] = 2.935;
			num[550] = 5.305;
			num[560] = 6.428;
			num[570] = 10.089;
			num[580] = 13.508;
			num[590] = 13.082;
			num[600] = 11.989;
			num[610] = 9.453;
			num[620] = 6.393;
			num[630] = 3.711;
			num[640] = 1.929;
			num[650] = 0.906;
			num[660] = 0.387;
			num[670] = 0.152;
			num[680] = 0.059;
			num[690] = 0.023;
			num[700] = 0.013;
			return num;
		}
		
		/// <summary>
		/// Returns the F7/2/Gx table. It spikes to 5.466 at 440. The value at 560 (4.932) is lower
		/// than the one at 550 (5.522) before values rise again to 9.61 at 580.
		/// </summary>
		public Dictionary<int, double> get_F7_2_Gx() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.115;
			num[410] = 0.269;
			num[420] = 0.475;
			num[430] = 3.951;
			num[440] = 5.466;
			num[450] = 2.547;
			num[460] = 2.585;
			num[470] = 1.84;
			num[480] = 0.915;
			num[490] = 0.302;
			num[500] = 0.041;
			num[510] = 0.087;
			num[520] = 0.556;
			num[530] = 1.258;
			num[540] = 3.644;
			num[550] = 5.522;
			num[560] = 4.932;
			num[570] = 7.145;
			num[580] = 9.61;
			num[590] = 8.888;
			num[600] = 8.828;
			num[610] = 7.951;
			num[620] = 6.485;
			num[630] = 4.721;
			num[640] = 3.106;
			num[650] = 1.949;
			num[660] = 1.093;
			num[670] = 0.449;
			num[680] = 0.181;
			num[690] = 0.078;
			num[700] = 0.053;
			return num;
		}
		
		/// <summary>
		/// Returns the F11/2/Gx table. It holds negative entries, -0.012 at 520 and -0.155 at 530,
		/// so callers must not assume every value is non-negative. It has sharp spikes of 8.983 and
		/// 10.52 at 540 and 550, and its largest value is 27.072 at 610.
		/// </summary>
		public Dictionary<int, double> get_F11_2_Gx() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.055;
			num[410] = 0.097;
			num[420] = 0.024;
			num[430] = 2.687;
			num[440] = 3.952;
			num[450] = 1.471;
			num[460] = 1.328;
			num[470] = 0.723;
			num[480] = 0.448;
			num[490] = 0.326;
			num[500] = 0.02;
			num[510] = 0.006;
			num[520] = -0.012;
			num[530] = -0.155;
			num[540] = 8.983;
			num[550] = 10.52;
			num[560] = 0.993;
			num[570] = 1.064;
			num[580] = 6.717;
			num[590] = 8.697;
			num[600] = 6.188;
			num[610] = 27.072;
			num[620] = 13.847;
			num[630] = 4.003;
			num[640] = 0.864;
			num[650] = 0.541;
			num[660] = 0.301;
			num[670] = 0.096;
			num[680] = 0.046;
			num[690] = 0.028;
			num[700] = 0.034;
			return num;
		}
		
		/// <summary>
		/// Returns the A/10/Gx table. It has the same two-hump shape as the A/2 table, with a low
		/// of 0.022 at 500 and a peak of 12.746 at 600.
		/// </summary>
		public Dictionary<int, double> get_A_10_Gx() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.027;
			num[410] = 0.134;
			num[420] = 0.377;
			num[430] = 0.686;
			num[440] = 0.964;
			num[450] = 1.08;
			num[460] = 1.006;
			num[470] = 0.731;
			num[480] = 0.343;
			num[490] = 0.078;
			num[500] = 0.022;
			num[510] = 0.218;
			num[520] = 0.75;
			num[530] = 1.642;
			num[540] = 2.842;
			num[550] = 4.336;
			num[560] = 6.2;
			num[570] = 8.262;
			num[580] = 10.227;
			num[590] = 11.945;
			num[600] = 12.746;
			num[610] = 12.337;
			num[620] = 10.817;
			num[630] = 8.56;
			num[640] = 6.014;
			num[650] = 3.887;
			num[660] = 2.309;
			num[670] = 1.276;
			num[680] = 0.666;
			num[690] = 0.336;
			num[700] = 0.328;
			return num;
		}
		
		/// <summary>
		/// Returns the C/10/Gx table: 3.944 at 440 and its largest value, 8.855, at 590.
		/// </summary>
		public Dictionary<int, double> get_C_10_Gx() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.108;
			num[410] = 0.594;
			num[420] = 1.705;
			num[430] = 3.025;
			num[440] = 3.944;
			num[450] = 3.919;
			num[460] = 3.178;
			num[470] = 2.047;
			num[480] = 0.856;
			num[490] = 0.171;
			num[500] = 0.04;
			num[510] = 0.325;
			num[520] = 0.97;
			num[530] = 1.971;
			num[540] = 3.271;
			num[550] = 4.755;
			num[560] = 6.319;
			num[570] = 7.637;
			num[580] = 8.464;
			num[590] = 8.855;
			num[600] = 8.589;
			num[610] = 7.747;
			num[620] = 6.427;
			num[630] = 4.837;
			num[640] = 3.24;
			num[650] = 2.011;
			num[660] = 1.143;
			num[670] = 0.597;
			num[680] = 0.292;
			num[690] = 0.136;
			num[700] = 0.114;
			return num;
		}
		
		/// <summary>
		/// Returns the D50/10/Gx table: 2.814 at 450, a low of 0.035 at 500, and its largest value,
		/// 9.586, at 600.
		/// </summary>
		public Dictionary<int, double> get_D50_10_Gx() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.087;
			num[410] = 0.427;
			num[420] = 1.049;
			num[430] = 1.668;
			num[440] = 2.487;
			num[450] = 2.814;
			num[460] = 2.404;
			num[470] = 1.565;
			num[480] = 0.671;
			num[490] = 0.135;
			num[500] = 0.035;
			num[510] = 0.317;
			num[520] = 1.01;
			num[530] = 2.098;
			num[540] = 3.341;
			num[550] = 4.745;
			num[560] = 6.183;
			num[570] = 7.56;
			num[580] = 8.733;
			num[590] = 9.273;
			num[600] = 9.586;
			num[610] = 8.959;
			num[620] = 7.419;
			num[630] = 5.471;
			num[640] = 3.721;
			num[650] = 2.268;
			num[660] = 1.316;
			num[670] = 0.728;
			num[680] = 0.354;
			num[690] = 0.155;
			num[700] = 0.142;
			return num;
		}
		
		/// <summary>
		/// Returns the D65/10/Gx table. Its value at 450 (3.699) matches the D65/2 table at that
		/// key, and its largest value is 8.672 at 600.
		/// </summary>
		public Dictionary<int, double> get_D65_10_Gx() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.145;
			num[410] = 0.676;
			num[420] = 1.603;
			num[430] = 2.451;
			num[440] = 3.418;
			num[450] = 3.699;
			num[460] = 3.064;
			num[470] = 1.933;
			num[480] = 0.802;
			num[490] = 0.156;
			num[500] = 0.039;
			num[510] = 0.347;
			num[520] = 1.07;
			num[530] = 2.17;
			num[540] = 3.397;
			num[550] = 4.732;
			num[560] = 6.07;
			num[570] = 7.311;
			num[580] = 8.291;
			num[590] = 8.634;
			num[600] = 8.672;
			num[610] = 7.93;
			num[620] = 6.446;
			num[630] = 4.669;
			num[640] = 3.095;
			num[650] = 1.859;
			num[660] = 1.056;
			num[670] = 0.57;
			num[680] = 0.274;
			num[690] = 0.121;
			num[700] = 0.109;
			return num;
		}
		
		/// <summary>
		/// Returns the F2/10/Gx table, with a spike of 4.074 at 440 and its largest value, 14.182,
		/// at 580.
		/// </summary>
		public Dictionary<int, double> get_F2_10_Gx() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.124;
			num[410] = 0.311;
			num[420] = 0.31;
			num[430] = 2.977;
			num[440] = 4.074;
			num[450] = 1.393;
			num[460] = 1.402;
			num[470] = 0.946;
			num[480] = 0.401;
			num[490] = 0.081;
			num[500] = 0.019;
			num[510] = 0.169;
			num[520] = 0.543;
			num[530] = 1.093;
			num[540] = 3.562;
			num[550] = 6.166;
			num[560] = 7.209;
			num[570] = 10.967;
			num[580] = 14.182;
			num[590] = 13.453;
			num[600] = 11.997;
			num[610] = 9.183;
			num[620] = 6.075;
			num[630] = 3.517;
			num[640] = 1.767;
			num[650] = 0.808;
			num[660] = 0.339;
			num[670] = 0.133;
			num[680] = 0.049;
			num[690] = 0.019;
			num[700] = 0.011;
			return num;
		}
		
		/// <summary>
		/// Returns the F7/10/Gx table. The entry at 430 is written as the integer literal 4 and is
		/// implicitly converted to the double 4.0. Peaks are 5.496 at 440 and 9.783 at 580.
		/// </summary>
		public Dictionary<int, double> get_F7_10_Gx() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.161;
			num[410] = 0.486;
			num[420] = 0.715;
			num[430] = 4;
			num[440] = 5.496;
			num[450] = 2.569;
			num[460] = 2.473;
			num[470] = 1.669;
			num[480] = 0.709;
			num[490] = 0.144;
			num[500] = 0.035;
			num[510] = 0.308;
			num[520] = 0.943;
			num[530] = 1.674;
			num[540] = 4.286;
			num[550] = 6.229;
			num[560] = 5.36;
			num[570] = 7.528;
			num[580] = 9.783;
			num[590] = 8.861;
			num[600] = 8.563;
			num[610] = 7.486;
			num[620] = 5.977;
			num[630] = 4.337;
			num[640] = 2.757;
			num[650] = 1.685;
			num[660] = 0.929;
			num[670] = 0.38;
			num[680] = 0.147;
			num[690] = 0.062;
			num[700] = 0.041;
			return num;
		}
		
		/// <summary>
		/// Returns the F11/10/Gx table. Its only negative entry is -0.145 at 530, while 520 holds
		/// 0.005. Its largest value is 26.264 at 610.
		/// </summary>
		public Dictionary<int, double> get_F11_10_Gx() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.089;
			num[410] = 0.182;
			num[420] = 0.098;
			num[430] = 2.796;
			num[440] = 4.103;
			num[450] = 1.534;
			num[460] = 1.314;
			num[470] = 0.681;
			num[480] = 0.343;
			num[490] = 0.176;
			num[500] = 0.009;
			num[510] = 0.034;
			num[520] = 0.005;
			num[530] = -0.145;
			num[540] = 10.852;
			num[550] = 12.32;
			num[560] = 1.096;
			num[570] = 1.157;
			num[580] = 7.036;
			num[590] = 8.982;
			num[600] = 6.204;
			num[610] = 26.264;
			num[620] = 13.228;
			num[630] = 3.797;
			num[640] = 0.794;
			num[650] = 0.481;
			num[660] = 0.264;
			num[670] = 0.084;
			num[680] = 0.038;
			num[690] = 0.023;
			num[700] = 0.027;
			return num;
		}
		
		/// <summary>
		/// Returns the A/2/Gy table. The entry at 400 is the integer literal 0, stored as 0.0.
		/// Values climb in a single hump to 9.456 at 570.
		/// </summary>
		public Dictionary<int, double> get_A_2_Gy() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0;
			num[410] = 0.002;
			num[420] = 0.008;
			num[430] = 0.027;
			num[440] = 0.061;
			num[450] = 0.117;
			num[460] = 0.209;
			num[470] = 0.362;
			num[480] = 0.618;
			num[490] = 1.039;
			num[500] = 1.802;
			num[510] = 3.091;
			num[520] = 4.756;
			num[530] = 6.32;
			num[540] = 7.599;
			num[550] = 8.571;
			num[560] = 9.219;
			num[570] = 9.456;
			num[580] = 9.224;
			num[590] = 8.543;
			num[600] = 7.547;
			num[610] = 6.36;
			num[620] = 5.061;
			num[630] = 3.716;
			num[640] = 2.559;
			num[650] = 1.639;
			num[660] = 0.971;
			num[670] = 0.533;
			num[680] = 0.289;
			num[690] = 0.147;
			num[700] = 0.154;
			return num;
		}
		
		/// <summary>
		/// Returns the C/2/Gy table, with a single peak of 9.834 at 560 that is barely above 9.831
		/// at 550.
		/// </summary>
		public Dictionary<int, double> get_C_2_Gy() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.003;
			num[410] = 0.009;
			num[420] = 0.038;
			num[430] = 0.123;
			num[440] = 0.261;
			num[450] = 0.443;
			num[460] = 0.692;
			num[470] = 1.061;
			num[480] = 1.612;
			num[490] = 2.358;
			num[500] = 3.414;
			num[510] = 4.842;
			num[520] = 6.449;
			num[530] = 7.936;
			num[540] = 9.145;
			num[550] = 9.831;
			num[560] = 9.834;
			num[570] = 9.148;
			num[580] = 7.99;
			num[590] = 6.629;
			num[600] = 5.321;
			num[610] = 4.177;
			num[620] = 3.146;
			num[630] = 2.196;
			num[640] = 1.442;
			num[650] = 0.887;
			num[660] = 0.503;
			num[670] = 0.261;
			num[680] = 0.132;
			num[690] = 0.062;
			num[700] = 0.055;
			return num;
		}
		
		/// <summary>
		/// Returns the D50/2/Gy table, peaking at 9.65 at 550.
		/// </summary>
		public Dictionary<int, double> get_D50_2_Gy() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.002;
			num[410] = 0.006;
			num[420] = 0.023;
			num[430] = 0.066;
			num[440] = 0.162;
			num[450] = 0.313;
			num[460] = 0.514;
			num[470] = 0.798;
			num[480] = 1.239;
			num[490] = 1.839;
			num[500] = 2.948;
			num[510] = 4.632;
			num[520] = 6.587;
			num[530] = 8.308;
			num[540] = 9.197;
			num[550] = 9.65;
			num[560] = 9.471;
			num[570] = 8.902;
			num[580] = 8.112;
			num[590] = 6.829;
			num[600] = 5.838;
			num[610] = 4.753;
			num[620] = 3.573;
			num[630] = 2.443;
			num[640] = 1.629;
			num[650] = 0.984;
			num[660] = 0.57;
			num[670] = 0.313;
			num[680] = 0.158;
			num[690] = 0.07;
			num[700] = 0.068;
			return num;
		}
		
		/// <summary>
		/// Returns the D65/2/Gy table, peaking at 9.752 at 550, the same key as the D50 peak.
		/// </summary>
		public Dictionary<int, double> get_D65_2_Gy() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.004;
			num[410] = 0.01;
			num[420] = 0.035;
			num[430] = 0.098;
			num[440] = 0.226;
			num[450] = 0.417;
			num[460] = 0.664;
			num[470] = 0.998;
			num[480] = 1.501;
			num[490] = 2.164;
			num[500] = 3.352;
			num[510] = 5.129;
			num[520] = 7.076;
			num[530] = 8.708;
			num[540] = 9.474;
			num[550] = 9.752;
			num[560] = 9.419;
			num[570] = 8.722;
			num[580] = 7.802;
			num[590] = 6.442;
			num[600] = 5.351;
			num[610] = 4.263;
			num[620] = 3.145;
			num[630] = 2.113;
			num[640] = 1.373;
			num[650] = 0.818;
			num[660] = 0.463;
			num[670] = 0.248;
			num[680] = 0.124;
			num[690] = 0.055;
			num[700] = 0.053;
			return num;
		}
		
		/// <summary>
		/// Returns the F2/2/Gy table. The entry at 420 (0.001) is lower than the one at 410
		/// (0.005). Values jump from 4.424 at 530 to 9.137 at 540. Its largest value, 12.872 at
		/// 580, is only slightly above 12.533 at 550 and 12.52 at 570.
		/// </summary>
		public Dictionary<int, double> get_F2_2_Gy() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.002;
			num[410] = 0.005;
			num[420] = 0.001;
			num[430] = 0.136;
			num[440] = 0.234;
			num[450] = 0.162;
			num[460] = 0.294;
			num[470] = 0.47;
			num[480] = 0.723;
			num[490] = 1.078;
			num[500] = 1.614;
			num[510] = 2.425;
			num[520] = 3.466;
			num[530] = 4.424;
			num[540] = 9.137;
			num[550] = 12.533;
			num[560] = 10.676;
			num[570] = 12.52;
			num[580] = 12.872;
			num[590] = 9.655;
			num[600] = 7.125;
			num[610] = 4.746;
			num[620] = 2.85;
			num[630] = 1.529;
			num[640] = 0.753;
			num[650] = 0.341;
			num[660] = 0.143;
			num[670] = 0.055;
			num[680] = 0.021;
			num[690] = 0.008;
			num[700] = 0.004;
			return num;
		}
		
		/// <summary>
		/// Returns the F7/2/Gy table, whose largest value is 13.146 at 550, with a dip to 8.167 at
		/// 560.
		/// </summary>
		public Dictionary<int, double> get_F7_2_Gy() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.003;
			num[410] = 0.007;
			num[420] = 0.009;
			num[430] = 0.183;
			num[440] = 0.331;
			num[450] = 0.3;
			num[460] = 0.534;
			num[470] = 0.854;
			num[480] = 1.318;
			num[490] = 1.964;
			num[500] = 2.979;
			num[510] = 4.507;
			num[520] = 6.177;
			num[530] = 6.924;
			num[540] = 11.327;
			num[550] = 13.146;
			num[560] = 8.167;
			num[570] = 8.839;
			num[580] = 9.176;
			num[590] = 6.553;
			num[600] = 5.241;
			num[610] = 3.991;
			num[620] = 2.892;
			num[630] = 1.947;
			num[640] = 1.213;
			num[650] = 0.735;
			num[660] = 0.404;
			num[670] = 0.164;
			num[680] = 0.066;
			num[690] = 0.028;
			num[700] = 0.019;
			return num;
		}
		
		/// <summary>
		/// Returns the F11/2/Gy table. It has a negative entry, -0.004 at 420, and a local peak of
		/// 1.905 at 490. Its two spikes, 26.955 at 540 and 26.054 at 550, dominate every other
		/// entry.
		/// </summary>
		public Dictionary<int, double> get_F11_2_Gy() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.002;
			num[410] = 0.003;
			num[420] = -0.004;
			num[430] = 0.128;
			num[440] = 0.237;
			num[450] = 0.177;
			num[460] = 0.274;
			num[470] = 0.295;
			num[480] = 0.803;
			num[490] = 1.905;
			num[500] = 1.104;
			num[510] = 0.499;
			num[520] = 0.244;
			num[530] = 0.163;
			num[540] = 26.955;
			num[550] = 26.054;
			num[560] = 1.348;
			num[570] = 1.283;
			num[580] = 6.191;
			num[590] = 6.59;
			num[600] = 3.669;
			num[610] = 13.415;
			num[620] = 6.329;
			num[630] = 1.614;
			num[640] = 0.335;
			num[650] = 0.203;
			num[660] = 0.111;
			num[670] = 0.035;
			num[680] = 0.017;
			num[690] = 0.01;
			num[700] = 0.013;
			return num;
		}
		
		/// <summary>
		/// Returns the A/10/Gy table, a single hump peaking at 8.988 at 570.
		/// </summary>
		public Dictionary<int, double> get_A_10_Gy() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.003;
			num[410] = 0.014;
			num[420] = 0.039;
			num[430] = 0.084;
			num[440] = 0.156;
			num[450] = 0.259;
			num[460] = 0.424;
			num[470] = 0.696;
			num[480] = 1.082;
			num[490] = 1.616;
			num[500] = 2.422;
			num[510] = 3.529;
			num[520] = 4.84;
			num[530] = 6.1;
			num[540] = 7.25;
			num[550] = 8.114;
			num[560] = 8.758;
			num[570] = 8.988;
			num[580] = 8.76;
			num[590] = 8.304;
			num[600] = 7.468;
			num[610] = 6.323;
			num[620] = 5.033;
			num[630] = 3.744;
			num[640] = 2.506;
			num[650] = 1.56;
			num[660] = 0.911;
			num[670] = 0.499;
			num[680] = 0.259;
			num[690] = 0.13;
			num[700] = 0.129;
			return num;
		}
		
		/// <summary>
		/// Returns the C/10/Gy table, peaking at 8.928 at 560.
		/// </summary>
		public Dictionary<int, double> get_C_10_Gy() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.012;
			num[410] = 0.06;
			num[420] = 0.179;
			num[430] = 0.372;
			num[440] = 0.638;
			num[450] = 0.941;
			num[460] = 1.34;
			num[470] = 1.948;
			num[480] = 2.695;
			num[490] = 3.502;
			num[500] = 4.387;
			num[510] = 5.291;
			num[520] = 6.274;
			num[530] = 7.319;
			num[540] = 8.339;
			num[550] = 8.896;
			num[560] = 8.928;
			num[570] = 8.311;
			num[580] = 7.253;
			num[590] = 6.158;
			num[600] = 5.032;
			num[610] = 3.969;
			num[620] = 2.99;
			num[630] = 2.116;
			num[640] = 1.35;
			num[650] = 0.807;
			num[660] = 0.451;
			num[670] = 0.234;
			num[680] = 0.114;
			num[690] = 0.053;
			num[700] = 0.043;
			return num;
		}
		
		/// <summary>
		/// Returns the D50/10/Gy table, peaking at 8.877 at 550.
		/// </summary>
		public Dictionary<int, double> get_D50_10_Gy() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.009;
			num[410] = 0.044;
			num[420] = 0.11;
			num[430] = 0.204;
			num[440] = 0.403;
			num[450] = 0.677;
			num[460] = 1.012;
			num[470] = 1.49;
			num[480] = 2.108;
			num[490] = 2.779;
			num[500] = 3.85;
			num[510] = 5.143;
			num[520] = 6.513;
			num[530] = 7.791;
			num[540] = 8.525;
			num[550] = 8.877;
			num[560] = 8.742;
			num[570] = 8.222;
			num[580] = 7.485;
			num[590] = 6.449;
			num[600] = 5.613;
			num[610] = 4.592;
			num[620] = 3.452;
			num[630] = 2.392;
			num[640] = 1.55;
			num[650] = 0.91;
			num[660] = 0.519;
			num[670] = 0.285;
			num[680] = 0.138;
			num[690] = 0.06;
			num[700] = 0.055;
			return num;
		}
		
		/// <summary>
		/// Returns the D65/10/Gy table, peaking at 8.855 at 550.
		/// </summary>
		public Dictionary<int, double> get_D65_10_Gy() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.015;
			num[410] = 0.069;
			num[420] = 0.168;
			num[430] = 0.3;
			num[440] = 0.554;
			num[450] = 0.89;
			num[460] = 1.29;
			num[470] = 1.838;
			num[480] = 2.52;
			num[490] = 3.226;
			num[500] = 4.32;
			num[510] = 5.621;
			num[520] = 6.907;
			num[530] = 8.059;
			num[540] = 8.668;
			num[550] = 8.855;
			num[560] = 8.581;
			num[570] = 7.951;
			num[580] = 7.106;
			num[590] = 6.004;
			num[600] = 5.079;
			num[610] = 4.065;
			num[620] = 2.999;
			num[630] = 2.042;
			num[640] = 1.29;
			num[650] = 0.746;
			num[660] = 0.417;
			num[670] = 0.223;
			num[680] = 0.107;
			num[690] = 0.047;
			num[700] = 0.043;
			return num;
		}
		
		/// <summary>
		/// Returns the F2/10/Gy table, with its largest value, 12.191, at 580 and a near-equal
		/// 11.867 at 570.
		/// </summary>
		public Dictionary<int, double> get_F2_10_Gy() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.013;
			num[410] = 0.032;
			num[420] = 0.025;
			num[430] = 0.395;
			num[440] = 0.617;
			num[450] = 0.354;
			num[460] = 0.593;
			num[470] = 0.9;
			num[480] = 1.261;
			num[490] = 1.671;
			num[500] = 2.165;
			num[510] = 2.764;
			num[520] = 3.517;
			num[530] = 4.262;
			num[540] = 8.685;
			num[550] = 11.838;
			num[560] = 10.117;
			num[570] = 11.867;
			num[580] = 12.191;
			num[590] = 9.357;
			num[600] = 7.032;
			num[610] = 4.707;
			num[620] = 2.825;
			num[630] = 1.537;
			num[640] = 0.736;
			num[650] = 0.324;
			num[660] = 0.134;
			num[670] = 0.052;
			num[680] = 0.019;
			num[690] = 0.007;
			num[700] = 0.004;
			return num;
		}
		
		/// <summary>
		/// Returns the F7/10/Gy table, whose largest value is 12.041 at 550.
		/// </summary>
		public Dictionary<int, double> get_F7_10_Gy() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.016;
			num[410] = 0.05;
			num[420] = 0.067;
			num[430] = 0.524;
			num[440] = 0.842;
			num[450] = 0.639;
			num[460] = 1.046;
			num[470] = 1.587;
			num[480] = 2.23;
			num[490] = 2.951;
			num[500] = 3.873;
			num[510] = 4.979;
			num[520] = 6.08;
			num[530] = 6.466;
			num[540] = 10.438;
			num[550] = 12.041;
			num[560] = 7.501;
			num[570] = 8.122;
			num[580] = 8.424;
			num[590] = 6.158;
			num[600] = 5.015;
			num[610] = 3.837;
			num[620] = 2.78;
			num[630] = 1.897;
			num[640] = 1.149;
			num[650] = 0.676;
			num[660] = 0.367;
			num[670] = 0.149;
			num[680] = 0.057;
			num[690] = 0.024;
			num[700] = 0.016;
			return num;
		}
		
		/// <summary>
		/// Returns the F11/10/Gy table. Unlike its 2 counterpart it has no negative entries. It
		/// shows a local peak of 2.955 at 490 and spikes of 25.656 and 24.661 at 540 and 550.
		/// </summary>
		public Dictionary<int, double> get_F11_10_Gy() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.009;
			num[410] = 0.019;
			num[420] = 0.003;
			num[430] = 0.372;
			num[440] = 0.625;
			num[450] = 0.388;
			num[460] = 0.554;
			num[470] = 0.578;
			num[480] = 1.38;
			num[490] = 2.955;
			num[500] = 1.506;
			num[510] = 0.564;
			num[520] = 0.257;
			num[530] = 0.17;
			num[540] = 25.656;
			num[550] = 24.661;
			num[560] = 1.274;
			num[570] = 1.214;
			num[580] = 5.881;
			num[590] = 6.382;
			num[600] = 3.629;
			num[610] = 13.321;
			num[620] = 6.279;
			num[630] = 1.631;
			num[640] = 0.329;
			num[650] = 0.192;
			num[660] = 0.104;
			num[670] = 0.033;
			num[680] = 0.015;
			num[690] = 0.009;
			num[700] = 0.01;
			return num;
		}
		
		/// <summary>
		/// Returns the A/2/Gz table, peaking at 5.838 at 460. Every key from 640 through 700 holds
		/// 0, so those keys contribute nothing to any product with this table.
		/// </summary>
		public Dictionary<int, double> get_A_2_Gz() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.11;
			num[410] = 0.333;
			num[420] = 1.309;
			num[430] = 3.144;
			num[440] = 4.635;
			num[450] = 5.461;
			num[460] = 5.838;
			num[470] = 5.128;
			num[480] = 3.639;
			num[490] = 2.332;
			num[500] = 1.513;
			num[510] = 0.962;
			num[520] = 0.533;
			num[530] = 0.305;
			num[540] = 0.162;
			num[550] = 0.075;
			num[560] = 0.036;
			num[570] = 0.021;
			num[580] = 0.017;
			num[590] = 0.013;
			num[600] = 0.01;
			num[610] = 0.005;
			num[620] = 0.002;
			num[630] = 0.001;
			num[640] = 0;
			num[650] = 0;
			num[660] = 0;
			num[670] = 0;
			num[680] = 0;
			num[690] = 0;
			num[700] = 0;
			return num;
		}
		
		/// <summary>
		/// Returns the C/2/Gz table, peaking at 20.728 at 450. It holds 0 from 630 through 700.
		/// </summary>
		public Dictionary<int, double> get_C_2_Gz() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.463;
			num[410] = 1.547;
			num[420] = 6.207;
			num[430] = 14.496;
			num[440] = 19.86;
			num[450] = 20.728;
			num[460] = 19.286;
			num[470] = 15.022;
			num[480] = 9.479;
			num[490] = 5.286;
			num[500] = 2.868;
			num[510] = 1.512;
			num[520] = 0.72;
			num[530] = 0.381;
			num[540] = 0.195;
			num[550] = 0.086;
			num[560] = 0.038;
			num[570] = 0.02;
			num[580] = 0.015;
			num[590] = 0.01;
			num[600] = 0.007;
			num[610] = 0.003;
			num[620] = 0.001;
			num[630] = 0;
			num[640] = 0;
			num[650] = 0;
			num[660] = 0;
			num[670] = 0;
			num[680] = 0;
			num[690] = 0;
			num[700] = 0;
			return num;
		}
		
		/// <summary>
		/// Returns the D50/2/Gz table, peaking at 14.647 at 450. It holds 0 from 640 through 700.
		/// </summary>
		public Dictionary<int, double> get_D50_2_Gz() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.361;
			num[410] = 1.113;
			num[420] = 3.723;
			num[430] = 7.862;
			num[440] = 12.309;
			num[450] = 14.647;
			num[460] = 14.346;
			num[470] = 11.299;
			num[480] = 7.309;
			num[490] = 4.128;
			num[500] = 2.466;
			num[510] = 1.447;
			num[520] = 0.736;
			num[530] = 0.401;
			num[540] = 0.196;
			num[550] = 0.085;
			num[560] = 0.037;
			num[570] = 0.02;
			num[580] = 0.015;
			num[590] = 0.01;
			num[600] = 0.007;
			num[610] = 0.004;
			num[620] = 0.002;
			num[630] = 0.001;
			num[640] = 0;
			num[650] = 0;
			num[660] = 0;
			num[670] = 0;
			num[680] = 0;
			num[690] = 0;
			num[700] = 0;
			return num;
		}
		
		/// <summary>
		/// Returns the D65/2/Gz table, peaking at 19.506 at 450. It holds 0 from 630 through 700.
		/// </summary>
		public Dictionary<int, double> get_D65_2_Gz() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.618;
			num[410] = 1.788;
			num[420] = 5.765;
			num[430] = 11.698;
			num[440] = 17.15;
			num[450] = 19.506;
			num[460] = 18.52;
			num[470] = 14.137;
			num[480] = 8.85;
			num[490] = 4.856;
			num[500] = 2.802;
			num[510] = 1.602;
			num[520] = 0.791;
			num[530] = 0.42;
			num[540] = 0.202;
			num[550] = 0.086;
			num[560] = 0.037;
			num[570] = 0.019;
			num[580] = 0.014;
			num[590] = 0.01;
			num[600] = 0.007;
			num[610] = 0.003;
			num[620] = 0.001;
			num[630] = 0;
			num[640] = 0;
			num[650] = 0;
			num[660] = 0;
			num[670] = 0;
			num[680] = 0;
			num[690] = 0;
			num[700] = 0;
			return num;
		}
		
		/// <summary>
		/// Returns the F2/2/Gz table. It jumps from 0.806 at 420 to 14.065 at 430 and peaks at
		/// 19.588 at 440. It holds 0 from 630 on.
		/// </summary>
		public Dictionary<int, double> get_F2_2_Gz() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.388;
			num[410] = 0.802;
			num[420] = 0.806;
			num[430] = 14.065;
			num[440] = 19.588;
			num[450] = 7.114;
			num[460] = 8.161;
			num[470] = 6.652;
			num[480] = 4.257;
			num[490] = 2.418;
			num[500] = 1.356;
			num[510] = 0.757;
			num[520] = 0.387;
			num[530] = 0.223;
			num[540] = 0.175;
			num[550] = 0.122;
			num[560] = 0.039;
			num[570] = 0.028;
			num[580] = 0.024;
			num[590] = 0.015;
			num[600] = 0.009;
			num[610] = 0.004;
			num[620] = 0.001;
			num[630] = 0;
			num[640] = 0;
			num[650] = 0;
			num[660] = 0;
			num[670] = 0;
			num[680] = 0;
			num[690] = 0;
			num[700] = 0;
			return num;
		}
		
		/// <summary>
		/// Returns the F7/2/Gz table, peaking at 27.269 at 440, the largest value in any Gz table
		/// with the 2 part. It holds 0 from 630 on.
		/// </summary>
		public Dictionary<int, double> get_F7_2_Gz() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.546;
			num[410] = 1.282;
			num[420] = 2.249;
			num[430] = 19.408;
			num[440] = 27.269;
			num[450] = 13.501;
			num[460] = 14.846;
			num[470] = 12.103;
			num[480] = 7.764;
			num[490] = 4.405;
			num[500] = 2.499;
			num[510] = 1.404;
			num[520] = 0.691;
			num[530] = 0.347;
			num[540] = 0.217;
			num[550] = 0.13;
			num[560] = 0.029;
			num[570] = 0.019;
			num[580] = 0.017;
			num[590] = 0.01;
			num[600] = 0.007;
			num[610] = 0.003;
			num[620] = 0.001;
			num[630] = 0;
			num[640] = 0;
			num[650] = 0;
			num[660] = 0;
			num[670] = 0;
			num[680] = 0;
			num[690] = 0;
			num[700] = 0;
			return num;
		}
		
		/// <summary>
		/// Returns the F11/2/Gz table. It holds a negative entry, -0.007 at 560, followed by small
		/// positive values up to 0.009 at 610 before the zeros begin at 630. Its largest value is
		/// 19.705 at 440.
		/// </summary>
		public Dictionary<int, double> get_F11_2_Gz() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.261;
			num[410] = 0.463;
			num[420] = 0.087;
			num[430] = 13.207;
			num[440] = 19.705;
			num[450] = 7.819;
			num[460] = 7.621;
			num[470] = 4.685;
			num[480] = 4.044;
			num[490] = 4.458;
			num[500] = 1.005;
			num[510] = 0.121;
			num[520] = 0.038;
			num[530] = 0.037;
			num[540] = 0.483;
			num[550] = 0.291;
			num[560] = -0.007;
			num[570] = 0.002;
			num[580] = 0.011;
			num[590] = 0.01;
			num[600] = 0.005;
			num[610] = 0.009;
			num[620] = 0.003;
			num[630] = 0;
			num[640] = 0;
			num[650] = 0;
			num[660] = 0;
			num[670] = 0;
			num[680] = 0;
			num[690] = 0;
			num[700] = 0;
			return num;
		}
		
		/// <summary>
		/// Returns the A/10/Gz table. It has near-equal peaks of 5.806 at 450 and 5.812 at 460.
		/// Like every 10 Gz table, it reaches 0 earlier than the 2 tables, here from 570 through
		/// 700.
		/// </summary>
		public Dictionary<int, double> get_A_10_Gz() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.118;
			num[410] = 0.615;
			num[420] = 1.792;
			num[430] = 3.386;
			num[440] = 4.944;
			num[450] = 5.806;
			num[460] = 5.812;
			num[470] = 4.919;
			num[480] = 3.3;
			num[490] = 1.973;
			num[500] = 1.152;
			num[510] = 0.658;
			num[520] = 0.382;
			num[530] = 0.211;
			num[540] = 0.102;
			num[550] = 0.032;
			num[560] = 0.001;
			num[570] = 0;
			num[580] = 0;
			num[590] = 0;
			num[600] = 0;
			num[610] = 0;
			num[620] = 0;
			num[630] = 0;
			num[640] = 0;
			num[650] = 0;
			num[660] = 0;
			num[670] = 0;
			num[680] = 0;
			num[690] = 0;
			num[700] = 0;
			return num;
		}
		
		/// <summary>
		/// Returns the C/10/Gz table, peaking at 21.068 at 450. It holds 0 from 570 on.
		/// </summary>
		public Dictionary<int, double> get_C_10_Gz() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.48;
			num[410] = 2.728;
			num[420] = 8.117;
			num[430] = 14.933;
			num[440] = 20.229;
			num[450] = 21.068;
			num[460] = 18.361;
			num[470] = 13.768;
			num[480] = 8.218;
			num[490] = 4.273;
			num[500] = 2.088;
			num[510] = 0.986;
			num[520] = 0.493;
			num[530] = 0.252;
			num[540] = 0.117;
			num[550] = 0.035;
			num[560] = 0.001;
			num[570] = 0;
			num[580] = 0;
			num[590] = 0;
			num[600] = 0;
			num[610] = 0;
			num[620] = 0;
			num[630] = 0;
			num[640] = 0;
			num[650] = 0;
			num[660] = 0;
			num[670] = 0;
			num[680] = 0;
			num[690] = 0;
			num[700] = 0;
			return num;
		}
		
		/// <summary>
		/// Returns the D50/10/Gz table, peaking at 15.129 at 450. It holds 0 from 570 on.
		/// </summary>
		public Dictionary<int, double> get_D50_10_Gz() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.386;
			num[410] = 1.966;
			num[420] = 4.989;
			num[430] = 8.231;
			num[440] = 12.758;
			num[450] = 15.129;
			num[460] = 13.886;
			num[470] = 10.528;
			num[480] = 6.442;
			num[490] = 3.392;
			num[500] = 1.824;
			num[510] = 0.96;
			num[520] = 0.513;
			num[530] = 0.269;
			num[540] = 0.12;
			num[550] = 0.035;
			num[560] = 0.001;
			num[570] = 0;
			num[580] = 0;
			num[590] = 0;
			num[600] = 0;
			num[610] = 0;
			num[620] = 0;
			num[630] = 0;
			num[640] = 0;
			num[650] = 0;
			num[660] = 0;
			num[670] = 0;
			num[680] = 0;
			num[690] = 0;
			num[700] = 0;
			return num;
		}
		
		/// <summary>
		/// Returns the D65/10/Gz table, peaking at 19.888 at 450. The entry at 470 is the integer
		/// literal 13, stored as 13.0.
		/// </summary>
		public Dictionary<int, double> get_D65_10_Gz() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.643;
			num[410] = 3.11;
			num[420] = 7.627;
			num[430] = 12.095;
			num[440] = 17.537;
			num[450] = 19.888;
			num[460] = 17.695;
			num[470] = 13;
			num[480] = 7.699;
			num[490] = 3.938;
			num[500] = 2.046;
			num[510] = 1.049;
			num[520] = 0.544;
			num[530] = 0.278;
			num[540] = 0.122;
			num[550] = 0.035;
			num[560] = 0.001;
			num[570] = 0;
			num[580] = 0;
			num[590] = 0;
			num[600] = 0;
			num[610] = 0;
			num[620] = 0;
			num[630] = 0;
			num[640] = 0;
			num[650] = 0;
			num[660] = 0;
			num[670] = 0;
			num[680] = 0;
			num[690] = 0;
			num[700] = 0;
			return num;
		}
		
		/// <summary>
		/// Returns the F2/10/Gz table, peaking at 20.711 at 440. It holds a small negative entry,
		/// -0.001 at 560, just before the zeros from 570.
		/// </summary>
		public Dictionary<int, double> get_F2_10_Gz() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.561;
			num[410] = 1.425;
			num[420] = 1.418;
			num[430] = 14.861;
			num[440] = 20.711;
			num[450] = 7.553;
			num[460] = 8.103;
			num[470] = 6.363;
			num[480] = 3.852;
			num[490] = 2.039;
			num[500] = 1.03;
			num[510] = 0.515;
			num[520] = 0.277;
			num[530] = 0.154;
			num[540] = 0.107;
			num[550] = 0.055;
			num[560] = -0.001;
			num[570] = 0;
			num[580] = 0;
			num[590] = 0;
			num[600] = 0;
			num[610] = 0;
			num[620] = 0;
			num[630] = 0;
			num[640] = 0;
			num[650] = 0;
			num[660] = 0;
			num[670] = 0;
			num[680] = 0;
			num[690] = 0;
			num[700] = 0;
			return num;
		}
		
		/// <summary>
		/// Returns the F7/10/Gz table, peaking at 27.981 at 440. It has -0.002 at 560 before the
		/// zeros from 570.
		/// </summary>
		public Dictionary<int, double> get_F7_10_Gz() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.722;
			num[410] = 2.229;
			num[420] = 3.341;
			num[430] = 19.933;
			num[440] = 27.981;
			num[450] = 13.889;
			num[460] = 14.292;
			num[470] = 11.224;
			num[480] = 6.81;
			num[490] = 3.603;
			num[500] = 1.84;
			num[510] = 0.927;
			num[520] = 0.479;
			num[530] = 0.232;
			num[540] = 0.129;
			num[550] = 0.059;
			num[560] = -0.002;
			num[570] = 0;
			num[580] = 0;
			num[590] = 0;
			num[600] = 0;
			num[610] = 0;
			num[620] = 0;
			num[630] = 0;
			num[640] = 0;
			num[650] = 0;
			num[660] = 0;
			num[670] = 0;
			num[680] = 0;
			num[690] = 0;
			num[700] = 0;
			return num;
		}
		
		/// <summary>
		/// Returns the F11/10/Gz table, peaking at 20.873 at 440. It has a negative entry of -0.01
		/// at 560, the most negative value among the Gz tables.
		/// </summary>
		public Dictionary<int, double> get_F11_10_Gz() {
			Dictionary<int, double> num = new Dictionary<int, double>();
			num[400] = 0.407;
			num[410] = 0.829;
			num[420] = 0.415;
			num[430] = 13.964;
			num[440] = 20.873;
			num[450] = 8.31;
			num[460] = 7.586;
			num[470] = 4.498;
			num[480] = 3.625;
			num[490] = 3.789;
			num[500] = 0.773;
			num[510] = 0.074;
			num[520] = 0.028;
			num[530] = 0.027;
			num[540] = 0.293;
			num[550] = 0.148;
			num[560] = -0.01;
			num[570] = 0;
			num[580] = 0;
			num[590] = 0;
			num[600] = 0;
			num[610] = 0;
			num[620] = 0;
			num[630] = 0;
			num[640] = 0;
			num[650] = 0;
			num[660] = 0;
			num[670] = 0;
			num[680] = 0;
			num[690] = 0;
			num[700] = 0;
			return num;
		}
		
        /// <summary>
        /// Selects one of the 42 tables by name parts. Only 7 × 2 × 3 combinations match a table
        /// method: a first part of A, C, D50, D65, F2, F7 or F11; a second part of 2 or 10; and a
        /// third part of Gx, Gy or Gz. For example, ("F11", "2", "Gy") returns the table holding
        /// 26.955 at key 540.
        /// </summary>
        public Dictionary<int, double> getNumDic(string p_illuminant, string p_observer, string p_GxGyGz) {
			// Builds the target name with underscores between the parts. For example, ("D65",
			// "10", "Gz") becomes "get_D65_10_Gz". String concatenation turns a null argument into
			// an empty piece, so a null part yields a name such as "get__10_Gz", which matches no
			// table.
			string m_method_name = "get_" + p_illuminant + "_" + p_observer + "_" + p_GxGyGz;
			// GetMethod(string) searches public methods by exact, case-sensitive name. A spelling
			// such as "d65" or "Y" therefore finds nothing and returns null, and calling Invoke on
			// that null throws a NullReferenceException. Passing null as the argument array fits
			// the table methods because none of them takes parameters.
			object ret = GetType().GetMethod(m_method_name).Invoke(this, null);
			// The cast succeeds for every table method because each one is declared to return
			// Dictionary<int, double>. The caller receives that freshly built dictionary directly.
			return (Dictionary<int, double>)ret;
		}
    }
}
