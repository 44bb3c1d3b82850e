using System;
using System.Linq;
using System.Windows;

namespace WpfHexaEditor.Core.Checksum
{
	public class cksMethodes
	{
		public readonly static int DC_DTC_OFF_START_ADDR_744 = 65536;
		public readonly static int DC_DTC_OFF_STOP_ADDR_744 = 786177;
		public readonly static int DC_DTC_OFF_START_ADDR_7411 = 589824;
		public readonly static int DC_DTC_OFF_STOP_ADDR_7411 = 786177;
		public readonly static int DC_DTC_OFF_START_ADDR_MAW = 262144;
		public readonly static int DC_DTC_OFF_STOP_ADDR_MAW = 413697;
		public readonly static int DC_DTC_OFF_START_ADDR_LZNF = 786432;
		public readonly static int DC_DTC_OFF_STOP_ADDR_LZNF = 851968;
		public readonly static int DC_DTC_OFF_START_ADDR_SAGEM_S2000 = 253952;
		public readonly static int DC_DTC_OFF_START_ADDR_VALEO_S2000 = 453632;
		public readonly static int DC_DTC_OFF_START_ADDR_SIM2K341 = 262144;
		public readonly static int DC_DTC_OFF_STOP_ADDR_SIM2K341 = 327680;
		public readonly static int DC_DTC_OFF_START_ADDR_HYUNDAI_MT38 = 131072;
		public readonly static int DC_DTC_OFF_STOP_ADDR_HYUNDAI_MT38 = 192512;
		public readonly static int DC_DTC_OFF_START_ADDR_ME17_IR = 131072;
		public readonly static int DC_DTC_OFF_STOP_ADDR_ME17_IR = 139264;
		public readonly static int DC_DTC_OFF_START_ADDR_SIM2K241 = 1376256;
		public readonly static int DC_DTC_OFF_STOP_ADDR_SIM2K241 = 2097152;
		public readonly static int DC_DTC_OFF_START_ADDR_ME797_FLASH = 86016;
		public readonly static int DC_DTC_OFF_STOP_ADDR_ME797_FLASH = 131072;
		public readonly static int DC_DTC_OFF_START_ADDR_EASYU2x = 208896;
		public readonly static int DC_DTC_OFF_STOP_ADDR_EASYU2x = 221184;

		private static readonly byte[] template_DTC_me7_chinies = new byte[]
		{
			33, 3, 33, 3, 33, 3
		};

		private static readonly byte[] template_start_me7_briliance_AT = new byte[]
		{
			156, 0, 127, 0
		};

		private static readonly byte[] template_start_me7_briliance_MT = new byte[]
		{
			130, 125, 0, 11, 0
		};

		private static readonly byte[] template_start_me7_ario_AT = new byte[]
		{
			120, 0, 117, 0
		};

		private static readonly byte[] template_start_me7_ario_MT = new byte[]
		{
			171, 171, 0, 117, 0
		};

		private static readonly byte[] template_Stop_me7_ario_AT = new byte[]
		{
			0, 0, 0, 20
		};

		private static readonly byte[] template_start_me7_x33_new = new byte[]
		{
			160, 0, 117, 0
		};

		private static readonly byte[] template_Stop_me7_x33_new = new byte[]
		{
			0, 0, 0, 16
		};

		private static readonly byte[] template_start_me7_geely_MT = new byte[]
		{
			125, 114, 104, 0, 11,
		};

		private static readonly byte[] template_start_me7_sabrina_e150 = new byte[]
		{
			163, 163, 0, 127, 0
		};

		private static readonly byte[] template_start_me7_volex_c30_AT = new byte[]
		{
			219, 250, 0, 117, 0
		};

		private static readonly byte[] template_start_me7_jac_s5_turbo = new byte[]
		{
			2, 9, 9, 9, 9, 9, 9, 9, 9, 9, 0
		};

		private static readonly byte[] template_DTC_me7_jac_s5_turbo = new byte[]
		{
			121, 20, 121, 20, 121, 20
		};

		private static readonly byte[] template_start_me7_jac_j5 = new byte[]
		{
			167, 208, 0, 11, 0
		};

		private static readonly byte[] template_start_me7_h30cross = new byte[]
		{
			200, 0, 117, 0
		};

		private static readonly byte[] template_start_me7_changan_cs35 = new byte[]
		{
			0, 117, 0, 5, 3
		};

		private static readonly byte[] template_start_me7_lifan_x50 = new byte[]
		{
			4, 9, 9, 9, 9, 0
		};

		private static readonly byte[] template_start_me781_jac_j3 = new byte[]
		{
			197, 64, 64, 64, 64, 0
		};

		private static readonly byte[] template_start_me781_mazda_cara = new byte[]
		{
			77, 91, 0, 0, 0, 0, 0
		};

		private static readonly byte[] template_start_me797_mvm530 = new byte[]
		{
			15, 0, 117, 0
		};

		private static readonly byte[] template_Stop_me797_mvm530 = new byte[]
		{
			0, 0, 0, 10
		};

		private static readonly byte[] template_Start_me797_mvm550 = new byte[]
		{
			240, 0, 117, 0
		};

		private static readonly byte[] template_Stop_me797_mvm550 = new byte[]
		{
			0, 0, 0, 20
		};

		private static readonly byte[] template_start_me797_mvm_x33 = new byte[]
		{
			114, 0, 117, 0
		};

		private static readonly byte[] template_start_hyundai_MT38 = new byte[]
		{
			4, 5, 0, 0, 64, 3, 0, 0, 65, 3
		};

		private static readonly byte[] template_Stop_hyundai_MT38 = new byte[]
		{
			8, 255, 39, 255, 34
		};

		private static readonly byte[] template_start_SIM2K341 = new byte[]
		{
			4, 69, 4, 69, 4, 68
		};

		private static readonly byte[] template_Stop_SIM2K341 = new byte[]
		{
			5, 51, 5, 50, 0, 0
		};

		private static readonly byte[] template_start_easyu2x = new byte[]
		{
			0, 0, 4, 99, 0, 0, 4, 98
		};

		private static readonly byte[] template_stop_easyu2x = new byte[]
		{
			5, 1,
			0, 0, 12,
		};

		private static readonly byte[] template_start_SIM2K241 = new byte[]
		{
			17, 209, 17, 209, 17, 209
		};

		private static readonly byte[] template_Stop_SIM2K241 = new byte[]
		{
			98, 6, 97, 6, 97, 6
		};

		//-------------------------------------------------------------------------------------
		//NOTE : EEC_DTC_OFF_ECU (start) : 
		//-------------------------------------------------------------------------------------


		private static readonly byte[] start_temperature_me781_mazda_cara = new byte[]
		{
			5, 240, 240, 240, 240
		};

		private static readonly byte[] start_temperature_me7_ario_AT = new byte[]
		{
			5, 200, 200, 200, 200
		};

		private static readonly byte[] start_temperature_me7_besturn_b50 = new byte[]
		{
			5, 255, 255, 255, 255, 2
		};

		private static readonly byte[] start_temperature_me7_changan_cs35 = new byte[]
		{
			10, 200, 200, 200, 200
		};

		private static readonly byte[] start_temperature_me781_mvm315_MT = new byte[]
		{
			10, 255, 255, 255, 255, 10
		};

		private static readonly byte[] start_temperature_me7_volex_c30_AT = new byte[]
		{
			10, 255, 255, 255, 255, 0
		};

		private static readonly byte[] start_temperature_me7_jac_j5 = new byte[]
		{
			10, 240, 240, 240, 240
		};

		private static readonly byte[] start_temperature_me7_lifan_x50 = new byte[]
		{
			10, 160, 160, 160, 160
		};

		private static readonly byte[] template_DTC_744 = new byte[]
		{
			0, 3, 0, 3, 0, 3, 0, 3,
			1, 3, 1, 3, 1, 3, 1, 3
		};

		private static readonly byte[] template_start_744 = new byte[]
		{
			0, 0, 35, 35, 35
		};

		private static readonly byte[] template_Stop_744 = new byte[]
		{
			0, 255
		};

		private static readonly byte[] template_DTC_745 = new byte[]
		{
			56, 3, 55, 3
		};

		private static readonly byte[] template_start_745 = new byte[]
		{
			12, 0, 13, 0, 0, 0
		};

		private static readonly byte[] template_Stop_745 = new byte[]
		{
			0, 0, 0, 16, 20
		};

		private static readonly byte[] template_DTC_749 = new byte[]
		{
			154, 51, 155, 51
		};

		private static readonly byte[] template_DTC_749_type2 = new byte[]
		{
			32, 3, 35, 3
		};


		private static readonly byte[] template_DTC_749_type3 = new byte[]
		{
			128, 51, 129, 51
		};

		private static readonly byte[] template_start_749 = new byte[]
		{
			15, 15, 25, 0
		};

		private static readonly byte[] template_Stop_749 = new byte[]
		{
			0, 0, 0, 10
		};

		private static readonly byte[] template_DTC_7411 = new byte[]
		{
			128, 51, 129, 51
		};

		private static readonly byte[] template_start_7411 = new byte[]
		{
			0, 15, 15, 25, 85, 0
		};

		private static readonly byte[] template_DTC_MAW = new byte[]
		{
			1, 89, 1, 89, 1, 89
		};

		private static readonly byte[] template_Stop_MAW = new byte[]
		{
			5, 1, 0, 0
		};

		private static readonly byte[] template_DTC_LZNF = new byte[]
		{
			4, 69, 4, 69, 4, 68
		};

		private static readonly byte[] template_Stop_LZNF = new byte[]
		{
			5, 1, 5, 1, 5, 1, 5, 1
		};

		private static readonly byte[] template_DTC_797_type1 = new byte[]
		{
			53, 3, 53, 3, 53, 3, 53, 3
		};

		private static readonly byte[] template_start_7971 = new byte[]
		{
			1, 10, 30, 0, 0
		};

		private static readonly byte[] template_Stop_7971 = new byte[]
		{
			0, 0, 0, 0, 0, 10
		};

		private static readonly byte[] template_start_SAGEM_S2000 = new byte[]
		{
			65, 3
		};

		private static readonly byte[] template_Stop_SAGEM_S2000 = new byte[]
		{
			64, 3
		};

		private static readonly byte[] template_start_VALEO_S2000 = new byte[]
		{
			34, 21
		};
		private static readonly byte[] template_Stop_VALEO_S2000 = new byte[]
		{
			1, 5, 3, 5
		};
		private static readonly byte[] template_Stop_VALEO_S2000_type2 = new byte[]
		{
			1, 5, 3, 5, 32, 22, 32, 22
		};

		private static readonly byte[] template_start_VALEO_j34_type1 = new byte[]
		{
			134, 6, 133, 6
		};

		private static readonly byte[] template_start_VALEO_j34_type2 = new byte[]
		{
			65, 3, 1, 22
		};

		private static readonly byte[] template_Stop_VALEO_j34 = new byte[]
		{
			1, 5, 3, 5
		};

		private static readonly byte[] template_start_me797_mvm530_flash = new byte[]
		{
			1, 117, 1, 25, 0
		};

		private static readonly byte[] template_Stop_me797_mvm530_flash = new byte[]
		{
			0, 255
		};

		private static readonly byte[] template_start_me7_haima_s7 = new byte[]
		{
			208, 0, 117, 0
		};

		private static readonly byte[] template_start_hyundai_MT60 = new byte[]
		{
			4, 5, 136, 0, 64, 3, 136, 0, 65, 3
		};

		private static readonly byte[] template_Stop_hyundai_MT60 = new byte[]
		{
			0, 1, 80, 8
		};

		private static readonly byte[] template_start_hyundai_MT80 = new byte[]
		{
			0, 0, 51, 5, 0, 0, 50, 5
		};

		private static readonly byte[] template_Stop_hyundai_MT80 = new byte[]
		{
			8, 0, 35, 0, 30
		};


		private static readonly byte[] template_DTC_MT22_1 = new byte[]
		{
			1, 113, 1, 114
		};

		private static readonly byte[] template_start_iranian_bosch = new byte[] {
			0x55, 0x00, 0x10, 0x00
		};

		private static readonly byte[] template_start_chinies_bosch = new byte[] {
			0x55, 0x00, 0x10, 0x00
		};

		private static readonly byte[] template_start_ME17_ir = new byte[] {
			0x41, 0x06, 0x06, 0x06
		};

		private static readonly byte[] template_Stop_ME17_ir = new byte[] {
			0x23, 0x16, 0x64, 0x00
		};

		private static readonly byte[] template_DTC_ME17_ir = new byte[] {
			0x0F, 0x00, 0xFF, 0xFF
		};

		private static readonly byte[] template_DTC_ME17_ir_dena = new byte[] {
			0x00, 0x0F, 0x00, 0xFF, 0xFF
		};

		public struct ECU_DTC_OFF
		{
			public DTC_ECU_NAME1 _ecu_name;
			public int? start_addr_search;
			public int? stop_addr_search;
			public readonly byte[] dtc_start_temp;
			public int? size_of_dtc_start_temp;
			public readonly byte[] dtc_stop_temp;
			public int? size_of_dtc_stop_temp;
			public readonly byte[] dtc_temp;
			public int? size_of_dtc_temp;
			public int addition_offset_1;
			public int addition_offset_2;
			public int addition_offset_3;
			public int _algorithm_type;

			public ECU_DTC_OFF(DTC_ECU_NAME1 eCU_NAME1, int? Start_addr_search, int? Stop_addr_search, byte[] Dtc_start_temp, int? Size_of_dtc_start_temp, byte[] Dtc_stop_temp, int? Size_of_dtc_stop_temp, byte[] Dtc_temp, int? Size_of_dtc_temp, int Addition_offset_1, int Addition_offset_2, int Addition_offset_3, int _Algorithm_type)
			{
				_ecu_name = eCU_NAME1;
				start_addr_search = Start_addr_search;
				stop_addr_search = Stop_addr_search;
				dtc_start_temp = Dtc_start_temp;
				size_of_dtc_start_temp = Size_of_dtc_start_temp;
				dtc_stop_temp = Dtc_stop_temp;
				size_of_dtc_stop_temp = Size_of_dtc_stop_temp;
				dtc_temp = Dtc_temp;
				size_of_dtc_temp = Size_of_dtc_temp;
				addition_offset_1 = Addition_offset_1;
				addition_offset_2 = Addition_offset_2;
				addition_offset_3 = Addition_offset_3;
				this._algorithm_type = _Algorithm_type;
			}
		};

		public struct DC_DTC_ECU_THROTTLE_TABLE
		{
			DTC_ECU_NAME1 _ecu_name;
			int start_addr_search;
			int stop_addr_search;
			readonly byte[] dtc_start_temp;
			int size_of_dtc_start_temp;
			int addition_offset_1;
			int _algorithm_type;

			public DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1 eCU_NAME1, int Start_addr_search, int Stop_addr_search, byte[] Dtc_start_temp, int Size_of_dtc_start_temp, int Addition_offset_1, int _Algorithm_type)
			{
				_ecu_name = eCU_NAME1;
				start_addr_search = Start_addr_search;
				stop_addr_search = Stop_addr_search;
				dtc_start_temp = Dtc_start_temp;
				size_of_dtc_start_temp = Size_of_dtc_start_temp;
				addition_offset_1 = Addition_offset_1;
				this._algorithm_type = _Algorithm_type;
			}
		};

		public struct DC_DTC_ECU_TEMPERATURE_CHANGE
		{
			DTC_ECU_NAME1 _ecu_name;
			int start_addr_search;
			int stop_addr_search;
			readonly byte[] dtc_start_template;
			int size_of_dtc_start_template;
			int addition_offset_1;

			public DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1 eCU_NAME1, int Start_addr_search, int Stop_addr_search, byte[] Dtc_start_template, int Size_of_dtc_start_template, int Addition_offset_1)
			{
				_ecu_name = eCU_NAME1;
				start_addr_search = Start_addr_search;
				stop_addr_search = Stop_addr_search;
				dtc_start_template = Dtc_start_template;
				size_of_dtc_start_template = Size_of_dtc_start_template;
				addition_offset_1 = Addition_offset_1;
			}
		};

		public enum DTC_ECU_NAME1
		{
			DTC_ECU_NAME_ERROR = 0,
			DTC_ECU_NAME_IRANIAN_BOSCH,
			DTC_ECU_NAME_CHINIES_BOSCH,
			DTC_ECU_NAME_BOSCH744,
			DTC_ECU_NAME_BOSCH7411,
			DTC_ECU_NAME_BOSCH745,
			DTC_ECU_NAME_BOSCH749,
			DTC_ECU_NAME_BOSCH749_TYPE1,
			DTC_ECU_NAME_BOSCH749_TYPE2,
			DTC_ECU_NAME_BOSCH749_TYPE3,
			DTC_ECU_NAME_BOSCH797_IR,
			DTC_ECU_NAME_BOSCH7971,
			DTC_ECU_NAME_MAW,
			DTC_ECU_NAME_LZNF,
			DTC_ECU_NAME_VALEO_S2000_1,
			DTC_ECU_NAME_SAGEM_S2000_1,
			DTC_ECU_NAME_VALEO_j34_1,
			DTC_ECU_NAME_SIM2K241,
			DTC_ECU_NAME_SIM2K341,
			DTC_ECU_NAME_LIFAN_X60,
			DTC_ECU_NAME_LIFAN_620,
			DTC_ECU_NAME_GEELYMG,
			DTC_ECU_NAME_LIFAN820,
			DTC_ECU_NAME_ME7_BRILIANCE_H230_AMT,
			DTC_ECU_NAME_ME7_BRILIANCE_H320_AT,
			DTC_ECU_NAME_ME7_BRILIANCE_H330,
			DTC_ECU_NAME_ME7_BRILIANCE_H330_AT,
			DTC_ECU_NAME_ME7_BRILIANCE_H330_F9C,
			DTC_ECU_NAME_ME7_ARIO_AT,
			DTC_ECU_NAME_ME7_ARIO_Z300,
			DTC_ECU_NAME_ME7_ARIO_MT,
			DTC_ECU_NAME_ME7_MVM_X33_NEW,
			DTC_ECU_NAME_ME7_GEELY_MT,
			DTC_ECU_NAME_ME7_SABRINA_E150,
			DTC_ECU_NAME_ME7_VOLEX_C30_AT,
			DTC_ECU_NAME_ME7_JAC_S5_TURBO,
			DTC_ECU_NAME_ME7_JAC_J5,
			DTC_ECU_NAME_ME7_JAC_J5_AT,
			DTC_ECU_NAME_ME7_H30_CROSS,
			DTC_ECU_NAME_ME7_CHANGAN_CS35,
			DTC_ECU_NAME_ME7_LIFAN_X50,
			DTC_ECU_NAME_ME7_LIFAN_X50_AT,
			DTC_ECU_NAME_ME7_BESTURN_B50,
			DTC_ECU_NAME_ME781_JAC_J3,
			DTC_ECU_NAME_ME781_MAZDA_CARA,
			DTC_ECU_NAME_ME781_MVM315_MT,
			DTC_ECU_NAME_ME797_MVM530,
			DTC_ECU_NAME_ME797_MVM550,
			DTC_ECU_NAME_ME797_MVM_X33,
			DTC_ECU_NAME_ME797_MVM550_AT,
			DTC_ECU_NAME_EASYU2x,
			DTC_ECU_NAME_HYUNDAI_MT38,
			DTC_ECU_NAME_HYUNDAI_MT86,
			DTC_ECU_NAME_HYUNDAI_MT60,
			DTC_ECU_NAME_HYUNDAI_MT80,
			DTC_ECU_NAME_ME17971_206,
			DTC_ECU_NAME_ME17971_SAMAND_DENA,
			DTC_ECU_NAME_ME7_HAIMA_S7,
			DTC_ECU_NAME_ME797_MVM530_FLASH,
			DTC_ECU_NAME_EMS3132_L90,
			DTC_ECU_NAME_EMS3134_L90_AUTO,
		};

		public struct ECU_DTC_OFF_ADDR_TYPE
		{
			DTC_ECU_NAME1 _ecu_name;
			readonly int[] dtc_number;
			int sizeof_dtc_number;
			readonly int[] dtc_addr;
			int sizeof_dtc_addr;
			public ECU_DTC_OFF_ADDR_TYPE(DTC_ECU_NAME1 eCU_NAME1, int[] Dtc_number, int Sizeof_dtc_number, int[] Dtc_addr, int Sizeof_dtc_addr)
			{
				_ecu_name = eCU_NAME1;
				dtc_number = Dtc_number;
				sizeof_dtc_number = Sizeof_dtc_number;
				dtc_addr = Dtc_addr;
				sizeof_dtc_addr = Sizeof_dtc_addr;
			}
		};

		private static readonly cksMethodes.ECU_DTC_OFF[] ecu_dtc_off_database = new cksMethodes.ECU_DTC_OFF[]
		{
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_BOSCH744,              DC_DTC_OFF_START_ADDR_744,              DC_DTC_OFF_STOP_ADDR_744,              template_start_744,              template_start_744.Length,              template_Stop_744,              template_Stop_744.Length,              template_DTC_744,              template_DTC_744.Length,              2, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_BOSCH7411,             DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_7411,             template_start_7411.Length,             template_Stop_749,              template_Stop_749.Length,              template_DTC_7411,              template_DTC_7411.Length,              6, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_BOSCH745,              DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_745,              template_start_745.Length,              template_Stop_745,              template_Stop_745.Length,              template_DTC_745,              template_DTC_745.Length,              6, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_BOSCH749,              default(int?),                          default(int?),                         null,                            default(int?),                          null,                            default(int?),                         null,                            default(int?),                         0, 0, 0, 3),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_BOSCH749_TYPE1,        DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_749,              template_start_749.Length,              template_Stop_749,              template_Stop_749.Length,              template_DTC_749,              template_DTC_749.Length,              4, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_BOSCH749_TYPE2,        DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_749,              template_start_749.Length,              template_Stop_749,              template_Stop_749.Length,              template_DTC_749_type2,          template_DTC_749_type2.Length,         4, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_BOSCH749_TYPE3,        DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_749,              template_start_749.Length,              template_Stop_749,              template_Stop_749.Length,              template_DTC_749_type3,          template_DTC_749_type3.Length,         4, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_BOSCH797_IR,           DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_7411,             template_start_7411.Length,             template_Stop_749,              template_Stop_749.Length,              template_DTC_797_type1,          template_DTC_797_type1.Length,         6, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_BOSCH7971,             DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_7971,             template_start_7971.Length,             template_Stop_7971,             template_Stop_7971.Length,             template_DTC_745,                template_DTC_745.Length,               5, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_BRILIANCE_H230_AMT,DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_briliance_MT, template_start_me7_briliance_MT.Length, template_Stop_749,              template_Stop_749.Length,              template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       5, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_BRILIANCE_H320_AT, DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_lifan_x50,    template_start_me7_lifan_x50.Length,    template_Stop_749,              template_Stop_749.Length,              template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       5, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_BRILIANCE_H330_F9C,DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_lifan_x50,    template_start_me7_lifan_x50.Length,    template_Stop_749,              template_Stop_749.Length,              template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       5, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_BRILIANCE_H330_AT, DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_briliance_AT, template_start_me7_briliance_AT.Length, template_Stop_749,              template_Stop_749.Length,              template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       4, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_BRILIANCE_H330,    DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_briliance_AT, template_start_me7_briliance_AT.Length, template_Stop_749,              template_Stop_749.Length,              template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       4, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_ARIO_AT,           DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_ario_AT,      template_start_me7_ario_AT.Length,      template_Stop_me7_ario_AT,      template_Stop_me7_ario_AT.Length,      template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       4, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_ARIO_MT,           DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_ario_MT,      template_start_me7_ario_MT.Length,      template_Stop_749,              template_Stop_749.Length,              template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       5, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_MVM_X33_NEW,       DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_x33_new,      template_start_me7_x33_new.Length,      template_Stop_me7_x33_new,      template_Stop_me7_x33_new.Length,      template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       6, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_GEELY_MT,          DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_geely_MT,     template_start_me7_geely_MT.Length,     template_Stop_749,              template_Stop_749.Length,              template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       9, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_SABRINA_E150,      DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_sabrina_e150, template_start_me7_sabrina_e150.Length, template_Stop_749,              template_Stop_749.Length,              template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       5, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_VOLEX_C30_AT,      DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_volex_c30_AT, template_start_me7_volex_c30_AT.Length, template_Stop_749,              template_Stop_749.Length,              template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       5, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_JAC_S5_TURBO,      DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_jac_s5_turbo, template_start_me7_jac_s5_turbo.Length, template_Stop_749,              template_Stop_749.Length,              template_DTC_me7_jac_s5_turbo,   template_DTC_me7_jac_s5_turbo.Length,  11, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_JAC_J5,            DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_jac_j5,       template_start_me7_jac_j5.Length,       template_Stop_me7_ario_AT,      template_Stop_me7_ario_AT.Length,      template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       5, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_JAC_J5_AT,         DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_jac_j5,       template_start_me7_jac_j5.Length,       template_Stop_me7_ario_AT,      template_Stop_me7_ario_AT.Length,      template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       5, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_H30_CROSS,         DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_h30cross,     template_start_me7_h30cross.Length,     template_Stop_749,              template_Stop_749.Length,              template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       4, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_CHANGAN_CS35,      DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_changan_cs35, template_start_me7_changan_cs35.Length, template_Stop_me7_x33_new,      template_Stop_me7_x33_new.Length,      template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       5, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_LIFAN_X50,         DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_lifan_x50,    template_start_me7_lifan_x50.Length,    template_Stop_749,              template_Stop_749.Length,              template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       6, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_LIFAN_X50_AT,      DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_lifan_x50,    template_start_me7_lifan_x50.Length,    template_Stop_749,              template_Stop_749.Length,              template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       6, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_HAIMA_S7,          DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_haima_s7,     template_start_me7_haima_s7.Length,     template_Stop_me7_x33_new,      template_Stop_me7_x33_new.Length,      template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       6, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_EASYU2x,               DC_DTC_OFF_START_ADDR_EASYU2x,          DC_DTC_OFF_STOP_ADDR_EASYU2x,          template_start_easyu2x,          template_start_easyu2x.Length,          template_stop_easyu2x,          template_stop_easyu2x.Length,          null,                            default(int?),                         4, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME781_JAC_J3,          DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me781_jac_j3,     template_start_me781_jac_j3.Length,     template_Stop_749,              template_Stop_749.Length,              template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       6, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME781_MAZDA_CARA,      DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me781_mazda_cara, template_start_me781_mazda_cara.Length, template_Stop_749,              template_Stop_749.Length,              template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       7, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME781_MVM315_MT,       DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me781_mazda_cara, template_start_me781_mazda_cara.Length, template_Stop_me7_ario_AT,      template_Stop_me7_ario_AT.Length,      template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       7, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_MAW,                   DC_DTC_OFF_START_ADDR_MAW,              DC_DTC_OFF_STOP_ADDR_MAW,              null,                            0,                                     template_Stop_MAW,              template_Stop_MAW.Length,              template_DTC_MAW,                template_DTC_MAW.Length,               12,20, 20, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_LZNF,                  DC_DTC_OFF_START_ADDR_LZNF,             DC_DTC_OFF_STOP_ADDR_LZNF,             null,                            0,                                     template_Stop_LZNF,             template_Stop_LZNF.Length,             template_DTC_LZNF,               template_DTC_LZNF.Length,              0, 12, 2, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_SAGEM_S2000_1,         DC_DTC_OFF_START_ADDR_SAGEM_S2000,      default(int?),                         template_start_SAGEM_S2000,      template_start_SAGEM_S2000.Length,      template_Stop_SAGEM_S2000,      template_Stop_SAGEM_S2000.Length,      null,                            0,                                     2, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_VALEO_S2000_1,         DC_DTC_OFF_START_ADDR_VALEO_S2000,      default(int?),                         template_start_VALEO_S2000,      template_start_VALEO_S2000.Length,      template_Stop_VALEO_S2000,      template_Stop_VALEO_S2000.Length,      null,                            0,                                     2, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_VALEO_j34_1,           DC_DTC_OFF_START_ADDR_VALEO_S2000,      default(int?),                         null,                            default(int?),                         null,                           default(int?),                         null,                            0,                                     0, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME17971_206,           DC_DTC_OFF_START_ADDR_ME17_IR,          DC_DTC_OFF_STOP_ADDR_ME17_IR,          template_start_ME17_ir,          template_start_ME17_ir.Length,          template_Stop_ME17_ir,          template_Stop_ME17_ir.Length,          template_DTC_ME17_ir,            template_DTC_ME17_ir.Length,           2, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME17971_SAMAND_DENA,   DC_DTC_OFF_START_ADDR_ME17_IR,          DC_DTC_OFF_STOP_ADDR_ME17_IR,          template_start_ME17_ir,          template_start_ME17_ir.Length,          template_Stop_ME17_ir,          template_Stop_ME17_ir.Length,          template_DTC_ME17_ir_dena,       template_DTC_ME17_ir_dena.Length,      2, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME797_MVM550,          DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_Start_me797_mvm550,    template_start_me797_mvm530.Length,    template_Stop_me797_mvm530,     template_Stop_me797_mvm530.Length,     template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       4, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME797_MVM530_FLASH,    DC_DTC_OFF_START_ADDR_744,              DC_DTC_OFF_STOP_ADDR_744,              template_start_me797_mvm530_flash, template_start_me797_mvm530_flash.Length, template_Stop_me797_mvm530_flash,     template_Stop_me797_mvm530_flash.Length,     template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       5, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME797_MVM530,          DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me797_mvm530,     template_start_me797_mvm530.Length,     template_Stop_me797_mvm530,     template_Stop_me797_mvm530.Length,     template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       4, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME797_MVM550_AT,       DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me797_mvm530,     template_start_me797_mvm530.Length,     template_Stop_me797_mvm550,     template_Stop_me797_mvm550.Length,     template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       4, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME797_MVM_X33,         DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me797_mvm_x33,    template_start_me797_mvm_x33.Length,    template_Stop_me797_mvm530,     template_Stop_me797_mvm530.Length,     template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       4, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_SIM2K341,              DC_DTC_OFF_START_ADDR_SIM2K341,         DC_DTC_OFF_STOP_ADDR_SIM2K341,         template_start_SIM2K341,         template_start_SIM2K341.Length,         template_Stop_SIM2K341,         template_Stop_SIM2K341.Length,         null,                            0,                                     18, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_SIM2K241,              DC_DTC_OFF_START_ADDR_SIM2K241,         DC_DTC_OFF_STOP_ADDR_SIM2K241,         template_start_SIM2K241,         template_start_SIM2K241.Length,         template_Stop_SIM2K241,         template_Stop_SIM2K241.Length,         null,                            0,                                     20, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_ARIO_Z300,         DC_DTC_OFF_START_ADDR_7411,             DC_DTC_OFF_STOP_ADDR_7411,             template_start_me7_ario_AT,      template_start_me7_ario_AT.Length,      template_Stop_me7_ario_AT,      template_Stop_me7_ario_AT.Length,      template_DTC_me7_chinies,        template_DTC_me7_chinies.Length,       4, 0, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_HYUNDAI_MT38,          DC_DTC_OFF_START_ADDR_HYUNDAI_MT38,     DC_DTC_OFF_STOP_ADDR_HYUNDAI_MT38,     template_start_hyundai_MT38,     template_start_hyundai_MT38.Length,     template_Stop_hyundai_MT38,     template_Stop_hyundai_MT38.Length,     null,                            default(int?),                         14, 1, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_HYUNDAI_MT86,          DC_DTC_OFF_START_ADDR_HYUNDAI_MT38,     DC_DTC_OFF_STOP_ADDR_HYUNDAI_MT38,     template_start_hyundai_MT38,     template_start_hyundai_MT38.Length,     template_Stop_hyundai_MT38,     template_Stop_hyundai_MT38.Length,     null,                            default(int?),                         14, 1, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_HYUNDAI_MT60,          DC_DTC_OFF_START_ADDR_HYUNDAI_MT38,     DC_DTC_OFF_STOP_ADDR_HYUNDAI_MT38,     template_start_hyundai_MT60,     template_start_hyundai_MT60.Length,     template_Stop_hyundai_MT60,     template_Stop_hyundai_MT60.Length,     null,                            default(int?),                         14, 1, 0, 0),
			new ECU_DTC_OFF(DTC_ECU_NAME1.DTC_ECU_NAME_HYUNDAI_MT80,          DC_DTC_OFF_START_ADDR_HYUNDAI_MT38,     DC_DTC_OFF_STOP_ADDR_HYUNDAI_MT38,     template_start_hyundai_MT80,     template_start_hyundai_MT80.Length,     template_Stop_hyundai_MT80,     template_Stop_hyundai_MT80.Length,     null,                            default(int?),                         0, 1, 0, 0)
		};

		private static readonly int[] lifanx60_dtc_number_array = new int[]
		{
			49,50,55,56,305,306,307,308,309,311,312,320,369,370,1056,321,321
		};

		private static readonly int[] lifanx60_dtc_addr_array = new int[]
		{
			295609,295613,295617,295621,295349,295365,295369,295373,295353,295385,295389,295393,295213,295217,295037,295617,295621
		};

		private static readonly int[] lifanx820_dtc_number_array = new int[]
		{
			49,50,55,56,305,306,307,308,309,311,312,320,369,370,1056,321,1056
		};

		private static readonly int[] lifanx820_dtc_addr_array = new int[]
		{
			295661,295665,295669,295673,295377,295393,295397,295401,295381,295413,295417,295421,295241,295245,295037,295389,295041
		};

		private static readonly ECU_DTC_OFF_ADDR_TYPE[] ecu_dtc_off_database_addr_type = new ECU_DTC_OFF_ADDR_TYPE[] {
				new ECU_DTC_OFF_ADDR_TYPE(DTC_ECU_NAME1.DTC_ECU_NAME_LIFAN_X60, lifanx60_dtc_number_array, lifanx60_dtc_number_array.Length, lifanx60_dtc_addr_array, lifanx60_dtc_addr_array.Length),
				new ECU_DTC_OFF_ADDR_TYPE(DTC_ECU_NAME1.DTC_ECU_NAME_LIFAN_620, lifanx60_dtc_number_array, lifanx60_dtc_number_array.Length, lifanx60_dtc_addr_array, lifanx60_dtc_addr_array.Length)
			};

		private static readonly DC_DTC_ECU_THROTTLE_TABLE[] ecu_throttle_table_database = new cksMethodes.DC_DTC_ECU_THROTTLE_TABLE[]
		{
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_IRANIAN_BOSCH,                DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length, 6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_CHINIES_BOSCH,                 DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_chinies_bosch, template_start_chinies_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_BOSCH744,                      DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_BOSCH745,                      DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_BOSCH749,                      DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_BRILIANCE_H230_AMT,        DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_BRILIANCE_H320_AT,         DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_BRILIANCE_H330_F9C,        DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_BRILIANCE_H330_AT,         DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_BRILIANCE_H330,            DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_ARIO_AT,                   DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_ARIO_MT,                   DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_MVM_X33_NEW,               DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_GEELY_MT,                  DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_SABRINA_E150,              DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_VOLEX_C30_AT,              DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_JAC_S5_TURBO,              DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_JAC_J5,                    DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_JAC_J5_AT,                 DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_H30_CROSS,                 DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_CHANGAN_CS35,              DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_LIFAN_X50,                 DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0),
			new DC_DTC_ECU_THROTTLE_TABLE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_BESTURN_B50,               DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, template_start_iranian_bosch, template_start_iranian_bosch.Length,   6, 0)
		};

		private static readonly DC_DTC_ECU_TEMPERATURE_CHANGE[] dc_dtc_temperature_database = new cksMethodes.DC_DTC_ECU_TEMPERATURE_CHANGE[] {
			new DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1.DTC_ECU_NAME_ME781_MAZDA_CARA,          DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, start_temperature_me781_mazda_cara, start_temperature_me781_mazda_cara.Length, 6),
			new DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_ARIO_AT,               DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, start_temperature_me7_ario_AT, start_temperature_me7_ario_AT.Length,   6),
			new DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_ARIO_MT,               DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, start_temperature_me7_ario_AT, start_temperature_me7_ario_AT.Length,   6),
			new DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_BESTURN_B50,           DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, start_temperature_me7_besturn_b50, start_temperature_me7_besturn_b50.Length,   6),
			new DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_CHANGAN_CS35,          DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, start_temperature_me7_changan_cs35, start_temperature_me7_changan_cs35.Length,   6),
			new DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_H30_CROSS,             DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, start_temperature_me7_ario_AT, start_temperature_me7_ario_AT.Length,   6),
			new DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_MVM_X33_NEW,           DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, start_temperature_me7_changan_cs35, start_temperature_me7_changan_cs35.Length,   6),
			new DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1.DTC_ECU_NAME_ME781_JAC_J3,              DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, start_temperature_me7_changan_cs35, start_temperature_me7_changan_cs35.Length,   6),
			new DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1.DTC_ECU_NAME_ME781_MVM315_MT,           DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, start_temperature_me781_mvm315_MT, start_temperature_me781_mvm315_MT.Length,   6),
			new DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_GEELY_MT,              DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, start_temperature_me7_changan_cs35, start_temperature_me7_changan_cs35.Length,   6),
			new DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_VOLEX_C30_AT,          DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, start_temperature_me7_volex_c30_AT, start_temperature_me7_volex_c30_AT.Length,   6),
			new DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_JAC_J5,                DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, start_temperature_me7_jac_j5, start_temperature_me7_jac_j5.Length,   6),
			new DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_LIFAN_X50,             DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, start_temperature_me7_lifan_x50, start_temperature_me7_lifan_x50.Length,   6),
			new DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_JAC_J5_AT,             DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, start_temperature_me7_jac_j5, start_temperature_me7_jac_j5.Length,   6),
			new DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_BRILIANCE_H230_AMT,    DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, start_temperature_me7_ario_AT, start_temperature_me7_ario_AT.Length,   6),
			new DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_BRILIANCE_H320_AT,     DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, start_temperature_me7_ario_AT, start_temperature_me7_ario_AT.Length,   6),
			new DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_BRILIANCE_H330,        DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, start_temperature_me7_ario_AT, start_temperature_me7_ario_AT.Length,   6),
			new DC_DTC_ECU_TEMPERATURE_CHANGE(DTC_ECU_NAME1.DTC_ECU_NAME_ME7_BRILIANCE_H330_AT,     DC_DTC_OFF_START_ADDR_7411, DC_DTC_OFF_STOP_ADDR_7411, start_temperature_me7_ario_AT, start_temperature_me7_ario_AT.Length,   6)
		};

		//-------------------------------------------------------------------------------------
		//NOTE : EEC_DTC_OFF_ECU (end) : 
		//-------------------------------------------------------------------------------------

		private uint EAX;
		private uint EBX;
		private uint ECX;
		private uint EDX;
		private uint TempRegDump;
		private uint sec;
		private uint checksum2_val;
		private uint START;
		private uint END;
		private uint b749_end_addr;
		private uint address_num;
		private uint b749_ch_addr;
		private ushort NUM1_tu;
		private ushort NUM2_tu;
		private bool Addr1_present;
		private bool Addr2_present;
		private bool Addr3_present;
		private bool o2_sensor;
		private bool cam_sensor;
		private uint addr1_start;
		private uint addr2_start;
		private uint addr1_stop;
		private uint addr2_stop;
		private uint Address_dmp;
		private uint addr3_start;
		private uint addr3_stop;
		private uint sum_tu;
		private uint loop_index;
		private byte NUM1;
		private byte NUM2;
		private byte NUM3;
		private byte NUM4;

		private uint[] Temp = new uint[14];
		private uint[] start = new uint[25];
		private uint[] end = new uint[25];

		public cksMethodes()
		{ }

		public HexEditor _editor
		{
			get;
			set;
		} = null;

		private readonly uint[] dc_mt22_ecu_info_start_of_read_flash_address_delphi_mt22_1 = new uint[]
		{
			1,
			0x740000
		};

		private readonly uint[] dc_mt22_ecu_info_stop_of_read_flash_address_delphi_mt22_1 = new uint[]
		{
			1,
			0x800000
		};

		private readonly uint[] dc_mt20_ecu_info_start_of_read_flash_address_delphi_mt20u = new uint[]
		{
			8,
			0x8000,
			0x18000,
			0x28000,
			0x38000,
			0x48000,
			0x58000,
			0x68000,
			0x78000
		};

		private readonly uint[] dc_mt20_ecu_info_stop_of_read_flash_address_delphi_mt20u = new uint[]
		{
			8,
			0xC000,
			0x1C000,
			0x2C000,
			0x3C000,
			0x4C000,
			0x5C000,
			0x6C000,
			0x7C000
		};

		private readonly uint[] dc_mt20ued_ecu_info_start_of_read_flash_address_delphi_mt20ued = new uint[]
		{
			16,
			0x308000,
			0x318000,
			0x328000,
			0x338000,
			0x348000,
			0x358000,
			0x368000,
			0x378000,
			0x388000,
			0x398000,
			0x3A8000,
			0x3B8000,
			0x3C8000,
			0x3D8000,
			0x3E8000,
			0x3F8000
		};

		private readonly uint[] dc_mt20ued_ecu_info_stop_of_read_flash_address_delphi_mt20ued = new uint[]
		{
			16,
			0x30C000,
			0x31C000,
			0x32C000,
			0x33C000,
			0x34C000,
			0x35C000,
			0x36C000,
			0x37C000,
			0x38C000,
			0x39C000,
			0x3AC000,
			0x3BC000,
			0x3CC000,
			0x3DC000,
			0x3EC000,
			0x3FC000
		};

		private readonly uint[] dc_mt22_ecu_info_start_of_read_flash_address_delphi_mt22u = new uint[]
		{
			2,
			0x780000,
			0x7E0000
		};

		private readonly uint[] dc_mt22_ecu_info_stop_of_read_flash_address_delphi_mt22u = new uint[]
		{
			2,
			0x7A0000,
			0x800000
		};

		private readonly uint[] dc_mt20u2_capra_ecu_info_start_of_read_flash_address_delphi_mt20u2_capra = new uint[]
		{
			16,
			0x308000,
			0x318000,
			0x328000,
			0x338000,
			0x348000,
			0x358000,
			0x368000,
			0x378000,
			0x388000,
			0x398000,
			0x3A8000,
			0x3B8000,
			0x3C8000,
			0x3D8000,
			0x3E8000,
			0x3F8000
		};

		private readonly uint[] dc_mt20u2_capra_ecu_info_stop_of_read_flash_address_delphi_mt20u2_capra = new uint[]
		{
			16,
			0x30C000,
			0x31C000,
			0x32C000,
			0x33C000,
			0x34C000,
			0x35C000,
			0x36C000,
			0x37C000,
			0x38C000,
			0x39C000,
			0x3AC000,
			0x3BC000,
			0x3CC000,
			0x3DC000,
			0x3EC000,
			0x3FC000
		};

		private readonly uint[] dc_mt20u2_wingle_ecu_info_start_of_read_flash_address_delphi_mt20u2_wingle = new uint[]
		{
			16,
			0x308000,
			0x318000,
			0x328000,
			0x338000,
			0x348000,
			0x358000,
			0x368000,
			0x378000,
			0x388000,
			0x398000,
			0x3A8000,
			0x3B8000,
			0x3C8000,
			0x3D8000,
			0x3E8000,
			0x3F8000
		};

		private readonly uint[] dc_mt20u2_wingle_ecu_info_stop_of_read_flash_address_delphi_mt20u2_wingle = new uint[]
		{
			16,
			0x30C000,
			0x31C000,
			0x32C000,
			0x33C000,
			0x34C000,
			0x35C000,
			0x36C000,
			0x37C000,
			0x38C000,
			0x39C000,
			0x3AC000,
			0x3BC000,
			0x3CC000,
			0x3DC000,
			0x3EC000,
			0x3FC000
		};

		private readonly uint[] dc_mt38_ecu_info_start_of_read_flash_address_delphi_mt38 = new uint[]
		{
			1,
			0
		};

		private readonly uint[] dc_mt38_ecu_info_stop_of_read_flash_address_delphi_mt38 = new uint[]
		{
			1,
			0x1F0000
		};

		enum DC_DTC_OPR_SELECTION
		{
			dc_dtc_get_temp,
			dc_dtc_set_temp
		};

		private readonly byte[] me744_base_ptrn = new byte[]
		{
			0x00, 0x00, 0x0A, 0x00, 0x01, 0x00, 0xFA, 0x00, 0x01, 0x00, 0x88, 0x13, 0x00, 0x00, 0x0A, 0x00
		};

		private readonly byte[] m744_base_ptrn = new byte[]
		{
			0x00, 0x00, 0x0A, 0x00, 0x01, 0x00, 0xFA, 0x00, 0x01, 0x00, 0x88, 0x13, 0x00, 0x00, 0x0A, 0x00
		};

		private readonly byte[] me745_base_ptrn = new byte[]
		{
			0x96, 0x52, 0x55, 0x23, 0x80, 0x00, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x00, 0xFF
		};

		private static readonly uint[] ecu_info_start_of_checksum_address = new UInt32[] 
		{
			2,
			686080,
			684282
		};

		private static readonly uint[] ecu_info_stop_of_checksum_address = new UInt32[] 
		{
			2,
			686848,
			685050
		};

		public enum ecu_type_1
		{
			EZU,
			EasyU,
			Bosch7411,
			CGE_NoFlash,
			CGE_Flash,
			BiFeul,
			CBR,
			CIM,
			Petrol,
			Ssat_Biful,
			Ssat_Bosch,
			Valeo_j34,
			Valeo_S2000,
			Sagem_,
			Bosch_me744,
			Bosch749,
			Bosch745,
			Bosch_m744,
			Bosch_ME17_9_71,
			Bosch797,
			BoschME797,
			Bosch7971,
			ME797_MVM550,
			ME797_MVM530,
			ME797_MVM_X33,
			me7,
			m7_8,
			CIX48,
			CCX48_NoFlash,
			Ssat_NoFlash,
			SSAT,
			l90,
		};

		public bool save(ecu_type_1 ecu)
		{
			byte[] data = this._editor._provider.GetAllBytes(true);

			if (ecu == ecu_type_1.CGE_NoFlash)
			{
				Address_dmp = 409312;
			}
			else if (ecu == ecu_type_1.CCX48_NoFlash)
			{
				Address_dmp = 5746;
			}
			else if (ecu == ecu_type_1.CIX48)
			{
				Address_dmp = 98016;
			}
			else if (ecu == ecu_type_1.BiFeul)
			{
				Address_dmp = 98016;
			}
			else if (ecu == ecu_type_1.CBR)
			{
				Address_dmp = 79474;
			}
			else if ((ecu == ecu_type_1.CIM) || (ecu == ecu_type_1.CGE_Flash))
			{
				Address_dmp = 98016;
			}
			else if (ecu == ecu_type_1.Petrol)
			{
				Address_dmp = 57056;
			}
			else if (ecu == ecu_type_1.Ssat_Biful)
			{
				Address_dmp = 98016;
			}
			else if (ecu == ecu_type_1.Ssat_Bosch)
			{
				Address_dmp = 98016;
			}
			else if (ecu == ecu_type_1.Valeo_j34)
			{
				Address_dmp = 468996;
			}
			else if (ecu == ecu_type_1.Valeo_S2000)
			{
				Address_dmp = 468996;
			}
			else if (ecu == ecu_type_1.Sagem_)
			{
				Address_dmp = 65472;
			}
			else if (ecu == ecu_type_1.EasyU)
			{
				easyU_checksum();
			}
			else if ((ecu == ecu_type_1.Ssat_NoFlash) || (ecu == ecu_type_1.CIX48) || (ecu == ecu_type_1.SSAT) || (ecu == ecu_type_1.CCX48_NoFlash))
			{
				DC_SIEMENS_CorrectChecksum(ecu);
			}
			else if (ecu == ecu_type_1.Bosch_me744)
			{
				Address_dmp = search_me744_ADDR(98560, 98304, 98832, data);
			}

			Addr1_present = false;
			Addr2_present = false;
			Addr3_present = false;

			bool read_block_addresses = (ecu == ecu_type_1.CGE_NoFlash) || (ecu == ecu_type_1.BiFeul) || (ecu == ecu_type_1.CBR) ||
				(ecu == ecu_type_1.CIM) || (ecu == ecu_type_1.Petrol) || (ecu == ecu_type_1.Ssat_Biful) ||
				(ecu == ecu_type_1.CGE_Flash) || (ecu == ecu_type_1.CCX48_NoFlash) || (ecu == ecu_type_1.CIX48) || (ecu == ecu_type_1.Ssat_Bosch);

			if (read_block_addresses)
			{
				address_num = data[Address_dmp + 2];

				if (address_num >= 1)
				{
					Addr1_present = true;
					if (ecu == ecu_type_1.CGE_NoFlash)
					{
						addr1_start = Convert.ToUInt32(393216 + (data[Address_dmp + 5] << 8) + data[Address_dmp + 4]);
						addr1_stop = Convert.ToUInt32(393216 + (data[Address_dmp + 9] << 8) + data[Address_dmp + 8]);
					}
					else
					{
						addr1_start = Convert.ToUInt32((data[Address_dmp + 6] << 16) + (data[Address_dmp + 5] << 8) + data[Address_dmp + 4]);
						addr1_stop = Convert.ToUInt32((data[Address_dmp + 10] << 16) + (data[Address_dmp + 9] << 8) + data[Address_dmp + 8]);
					}
				}

				if (address_num >= 2)
				{
					Addr2_present = true;
					if (ecu == ecu_type_1.CGE_NoFlash)
					{
						addr2_start = Convert.ToUInt32(393216 + (data[Address_dmp + 13] << 8) + data[Address_dmp + 12]);
						addr2_stop = Convert.ToUInt32(393216 + (data[Address_dmp + 17] << 8) + data[Address_dmp + 16]);
					}
					else
					{
						addr2_start = Convert.ToUInt32((data[Address_dmp + 14] << 16) + (data[Address_dmp + 13] << 8) + data[Address_dmp + 12]);
						addr2_stop = Convert.ToUInt32((data[Address_dmp + 18] << 16) + (data[Address_dmp + 17] << 8) + data[Address_dmp + 16]);
					}
				}

				if (address_num >= 3)
				{
					Addr3_present = true;
					if (ecu == ecu_type_1.CGE_NoFlash)
					{
						addr3_start = Convert.ToUInt32(393216 + (data[Address_dmp + 21] << 8) + data[Address_dmp + 20]);
						addr3_stop = Convert.ToUInt32(393216 + (data[Address_dmp + 25] << 8) + data[Address_dmp + 24]);
					}
					else
					{
						addr3_start = Convert.ToUInt32((data[Address_dmp + 22] << 16) + (data[Address_dmp + 21] << 8) + data[Address_dmp + 20]);
						addr3_stop = Convert.ToUInt32((data[Address_dmp + 26] << 16) + (data[Address_dmp + 25] << 8) + data[Address_dmp + 24]);
					}
				}

				addr1_stop++;
				addr2_stop++;
				addr3_stop++;

				addr1_start &= 0x7FFFF;
				addr2_start &= 0x7FFFF;
				addr3_start &= 0x7FFFF;
				addr1_stop &= 0x7FFFF;
				addr2_stop &= 0x7FFFF;
				addr3_stop &= 0x7FFFF;

				if ((ecu == ecu_type_1.CCX48_NoFlash) || (ecu == ecu_type_1.Ssat_NoFlash))
				{
					if (Addr1_present)
					{
						addr1_start -= 466944;
						addr1_stop -= 466944;
					}
					if (Addr2_present)
					{
						addr2_start -= 466944;
						addr2_stop -= 466944;
					}
					if (Addr3_present)
					{
						addr3_start -= 466944;
						addr3_stop -= 466944;
					}
				}

				NUM1_tu = Convert.ToUInt16((data[addr1_start + 13] << 8) + data[addr1_start + 12]);
			}

			if ((ecu == ecu_type_1.Valeo_j34) || (ecu == ecu_type_1.Valeo_S2000))
			{
				Addr1_present = true;
				Addr2_present = false;
				Addr3_present = false;
				addr1_start = 468998;
				addr1_stop = 524288;
			}

			if (ecu == ecu_type_1.EZU)
			{
				cs_EZU();
			}

			if (ecu == ecu_type_1.Sagem_)
			{
				Addr1_present = true;
				Addr2_present = false;
				Addr3_present = false;
				addr1_start = 32896;
				addr1_stop = 65472;
			}

			if (ecu == ecu_type_1.Bosch749)
			{
				Addr1_present = false;
				Addr2_present = false;
				Addr3_present = false;
			}

			if (ecu == ecu_type_1.Bosch745)
			{
				Addr1_present = false;
				Addr2_present = false;
				Addr3_present = false;
				addr1_start = Address_dmp - 65536;
				addr1_stop = b749_end_addr - 65536;
				checksum2_val = 513;
			}

			if ((ecu == ecu_type_1.Bosch_m744) || (ecu == ecu_type_1.Bosch_ME17_9_71))
			{
				Addr1_present = false;
				Addr2_present = false;
				Addr3_present = false;
			}

			if (ecu == ecu_type_1.Bosch_me744)
			{
				Addr1_present = false;
				Addr2_present = false;
				Addr3_present = false;
				addr1_start = Address_dmp & 0xFFFFF;
				addr1_stop = b749_end_addr & 0xFFFFF;
				checksum2_val = 256;
			}

			bool result = (ecu == ecu_type_1.EasyU) || (ecu == ecu_type_1.EZU) || (ecu == ecu_type_1.Ssat_NoFlash) || (ecu == ecu_type_1.SSAT) ||
				(ecu == ecu_type_1.Bosch_m744);

			if (Addr1_present)
			{
				result = SEND2MIC(ecu, addr1_start, addr1_stop - addr1_start, 0);
			}
			if (Addr2_present && result)
			{
				result = SEND2MIC(ecu, addr2_start, addr2_stop - addr2_start, 1);
			}
			if (Addr3_present && result)
			{
				result = SEND2MIC(ecu, addr3_start, addr3_stop - addr3_start, 1);
			}

			if ((ecu == ecu_type_1.Bosch749) || (ecu == ecu_type_1.Bosch7411))
			{
				result = cs_correct_749(ecu_type_1.Bosch749);
			}
			if (ecu == ecu_type_1.Bosch797)
			{
				result = cs_correct_749(ecu_type_1.Bosch797);
			}
			if (ecu == ecu_type_1.Bosch7971)
			{
				result = cs_correct_749(ecu_type_1.Bosch7971);
			}
			if (ecu == ecu_type_1.Bosch745)
			{
				result = cs_correct_745();
			}
			if (ecu == ecu_type_1.Bosch_me744)
			{
				result = cs_correct_me744();
			}
			if ((ecu == ecu_type_1.Bosch745) || (ecu == ecu_type_1.Bosch_me744) || (ecu == ecu_type_1.Bosch_m744))
			{
				SEND2MIC_B745(ecu);
			}
			if (ecu == ecu_type_1.Bosch_ME17_9_71)
			{
				result = cs_correct_me17();
			}
			if (ecu == ecu_type_1.Sagem_)
			{
				cs_correct_sagem2();
			}
			if ((ecu == ecu_type_1.Valeo_S2000) || (ecu == ecu_type_1.Valeo_j34))
			{
				cs_correct_valeo2();
			}

			return result;
		}

		private bool cs_correct_745()
		{
			byte[] data = this._editor._provider.GetAllBytes(true);
			bool result = false;
			uint cs_index, block_start, block_end;
			uint table_start = 785620;
			uint table_end = 786372;

			for (uint index = table_start; index < table_end; index += 16)
			{
				block_start = Convert.ToUInt32(data[index] + (data[index + 1] << 8) + (data[index + 2] << 16) + (data[index + 3] << 24));
				block_end = Convert.ToUInt32(data[index + 4] + (data[index + 5] << 8) + (data[index + 6] << 16) + (data[index + 7] << 24));
				cs_index = index + 8;

				if (block_start != block_end)
				{
					if (block_start >= 131072)
					{
						result = SEND2MIC_B749_win(block_start - 65536, block_end - 65536 + 1, cs_index);
					}
					else
					{
						result = SEND2MIC_B749_win(block_start, block_end + 1, cs_index);
					}
				}

				if (!result)
				{
					return false;
				}
			}

			for (uint index = table_start; index < table_end; index += 16)
			{
				block_start = Convert.ToUInt32(data[index] + (data[index + 1] << 8) + (data[index + 2] << 16) + (data[index + 3] << 24));
				block_end = Convert.ToUInt32(data[index + 4] + (data[index + 5] << 8) + (data[index + 6] << 16) + (data[index + 7] << 24));

				if (block_start >= 131072)
				{
					block_start -= 65536;
					block_end -= 65536;
				}

				cs_index = index + 8;

				if (block_start != block_end)
				{
					if ((block_start < table_start && block_end > table_start) || (block_start < table_end && block_end > table_end) || (block_start > table_start && block_end < table_end))
					{
						result = SEND2MIC_B749_win(block_start, block_end + 1, cs_index);
						if (!result)
						{
							return false;
						}
					}
				}
			}

			return true;
		}

		private bool cs_correct_me17()
		{
			byte[] data = this._editor._provider.GetAllBytes(true);
			uint block_start, block_end;
			uint table_start = 131584;
			uint table_end = 131678;

			for (uint index = table_start; index < table_end; index += 16)
			{
				block_start = (uint)data[index] + ((uint)data[index + 1] << 8) + ((uint)data[index + 2] << 16);
				block_end = (uint)data[index + 4] + ((uint)data[index + 5] << 8) + ((uint)data[index + 6] << 16);
				block_start &= 0xFFFFFF;
				block_end &= 0xFFFFFF;

				if (!SEND2MIC_B749_win(block_start, block_end + 1, index + 8))
				{
					return false;
				}
			}

			for (uint index = 131072; index < 655360; index += 16)
			{
				if (data[index] == 52 && data[index + 1] == 0 && data[index + 2] == 0 && data[index + 3] == 128 && data[index + 4] == 111)
				{
					table_start = index;
					table_end = index + 272;
					break;
				}
			}

			for (uint index = table_start; index < table_end; index += 16)
			{
				block_start = (uint)data[index] + ((uint)data[index + 1] << 8) + ((uint)data[index + 2] << 16) + ((uint)data[index + 3] << 24);
				block_end = (uint)data[index + 4] + ((uint)data[index + 5] << 8) + ((uint)data[index + 6] << 16) + ((uint)data[index + 7] << 24);
				block_start &= 0xFFFFFF;
				block_end &= 0xFFFFFF;

				if (!SEND2MIC_B749_win(block_start, block_end + 1, index + 8))
				{
					return false;
				}
			}

			return true;
		}

		private void SEND2MIC_B745(ecu_type_1 ecu)
		{
			byte[] data = this._editor._provider.GetAllBytes(true);
			byte[] table = new byte[1024];
			uint cs_location, base_address, block_start, block_end;

			if (ecu == ecu_type_1.Bosch_me744)
			{
				cs_location = 131066;
				base_address = search_base_address(130816, me744_base_ptrn, data);
				block_start = 65536;
				block_end = 131054;
			}
			else if (ecu == ecu_type_1.Bosch_m744)
			{
				cs_location = 131066;
				base_address = search_base_address(130816, m744_base_ptrn, data);
				block_start = 65536;
				block_end = 131054;
			}
			else
			{
				cs_location = 786388;
				base_address = search_base_address(786176, me745_base_ptrn, data);
				block_start = 655360;
				block_end = 786388;
			}

			for (uint index = base_address; index < base_address + 1024; index++)
			{
				table[index - base_address] = data[index];
			}

			ushort crc_low = 0xFFFF;
			ushort crc_high = 0xFFFF;
			sum_tu = 0;
			loop_index = 0;

			for (uint index = block_start; index < block_end; index++)
			{
				ushort data_high = (ushort)((data[index] << 8) & 0xFF00);
				ushort crc_high_part = (ushort)(crc_high & 0xFF00);
				uint table_index = (uint)(((data_high ^ crc_high_part) >> 8) << 2);
				ushort low_shifted = (ushort)(crc_low >> 8);
				ushort low_moved = (ushort)(crc_low << 8);
				ushort high_moved = (ushort)(crc_high << 8);
				ushort mixed = (ushort)(low_shifted | high_moved);

				crc_low = (ushort)(low_moved ^ ((table[table_index + 2] << 8) + table[table_index + 3]));
				crc_high = (ushort)(mixed ^ ((table[table_index] << 8) + table[table_index + 1]));
			}

			uint low_value = (uint)crc_low ^ 0xFFFF;
			uint high_value = (uint)crc_high ^ 0xFFFF;

			this._editor._provider.FillWithByte(cs_location, 1, (byte)(high_value >> 8));
			this._editor._provider.FillWithByte(cs_location + 1, 1, (byte)(high_value & 0xFF));
			this._editor._provider.FillWithByte(cs_location + 2, 1, (byte)(low_value >> 8));
			this._editor._provider.FillWithByte(cs_location + 3, 1, (byte)(low_value & 0xFF));
		}

		private uint search_base_address(uint end_addr, byte[] temp, byte[] data)
		{
			for (uint position = 32768; position < end_addr; position++)
			{
				int matches = 0;
				for (uint index = position; index < position + 16; index++)
				{
					if (data[index] == temp[index - position])
					{
						matches++;
					}
				}
				if (matches >= 16)
				{
					return position + 16;
				}
			}
			return 0;
		}

		private bool cs_correct_749(ecu_type_1 _ecu_cs)
		{
			bool result = false;
			uint cs_index, block_start, block_end, table_start, table_end;

			if ((_ecu_cs == ecu_type_1.Bosch749) || (_ecu_cs == ecu_type_1.Bosch7411))
			{
				table_start = 719838;
				table_end = 720606;
			}
			else if (_ecu_cs == ecu_type_1.Bosch797)
			{
				table_start = 685578;
				table_end = 686330;
			}
			else
			{
				table_start = 686080;
				table_end = 686832;
			}

			byte[] data = this._editor._provider.GetAllBytes(true);

			for (uint index = table_start; index < table_end; index += 16)
			{
				block_start = Convert.ToUInt32(data[index] + (data[index + 1] << 8) + (data[index + 2] << 16) + (data[index + 3] << 24));
				block_end = Convert.ToUInt32(data[index + 4] + (data[index + 5] << 8) + (data[index + 6] << 16) + (data[index + 7] << 24));
				cs_index = index + 8;

				if (block_start != block_end)
				{
					if (block_start >= 98304)
					{
						result = SEND2MIC_B749_win(block_start - 65536, block_end - 65536 + 1, cs_index);
					}
					else
					{
						result = SEND2MIC_B749_win(block_start, block_end + 1, cs_index);
					}
				}

				if (!result)
				{
					return false;
				}
			}

			for (uint index = table_start; index < table_end; index += 16)
			{
				block_start = Convert.ToUInt32(data[index] + (data[index + 1] << 8) + (data[index + 2] << 16) + (data[index + 3] << 24));
				block_end = Convert.ToUInt32(data[index + 4] + (data[index + 5] << 8) + (data[index + 6] << 16) + (data[index + 7] << 24));

				if (block_start >= 98304)
				{
					block_start -= 65536;
					block_end -= 65536;
				}

				cs_index = index + 8;

				if (block_start != block_end)
				{
					if ((block_start < table_start && block_end > table_start) || (block_start < table_end && block_end > table_end) || (block_start > table_start && block_end < table_end))
					{
						result = SEND2MIC_B749_win(block_start, block_end + 1, cs_index);
						if (!result)
						{
							return false;
						}
					}
				}
			}

			return true;
		}

		private bool SEND2MIC_B749_win(long start_addr, long stop_addr, long cs_index)
		{
			long sum = 0;
			byte[] data = this._editor._provider.GetAllBytes(true);

			for (long index = start_addr; index < stop_addr; index += 2)
			{
				sum += (data[index + 1] << 8) + data[index];
			}

			if ((stop_addr - start_addr) % 2 != 0)
			{
				sum += data[stop_addr - 1];
			}

			NUM1 = (byte)(sum & 0xFF);
			NUM2 = (byte)((sum >> 8) & 0xFF);
			NUM3 = (byte)((sum >> 16) & 0xFF);
			NUM4 = (byte)((sum >> 24) & 0xFF);

			this._editor._provider.FillWithByte(cs_index, 1, NUM1);
			this._editor._provider.FillWithByte(cs_index + 1, 1, NUM2);
			this._editor._provider.FillWithByte(cs_index + 2, 1, NUM3);
			this._editor._provider.FillWithByte(cs_index + 3, 1, NUM4);
			this._editor._provider.FillWithByte(cs_index + 4, 1, (byte)(255 - NUM1));
			this._editor._provider.FillWithByte(cs_index + 5, 1, (byte)(255 - NUM2));
			this._editor._provider.FillWithByte(cs_index + 6, 1, (byte)(255 - NUM3));
			this._editor._provider.FillWithByte(cs_index + 7, 1, (byte)(255 - NUM4));

			return true;
		}

		private void cs_correct_valeo2()
		{
			ushort sum = 0;
			byte[] data = this._editor._provider.GetAllBytes(true);

			for (uint index = 8192; index <= 16383; index++)
			{
				sum += data[index];
			}
			for (uint index = 65536; index <= 458749; index++)
			{
				sum += data[index];
			}

			NUM1 = (byte)(sum >> 8);
			NUM2 = (byte)sum;

			this._editor._provider.FillWithByte(458750, 1, NUM2);
			this._editor._provider.FillWithByte(458751, 1, NUM1);
		}

		private uint search_me744_ADDR(uint Addr, uint start, uint end, byte[] data)
		{
			for (uint index = start; index < end; index += 16)
			{
				uint block_start = Convert.ToUInt32(data[index] + (data[index + 1] << 8) + (data[index + 2] << 16) + (data[index + 3] << 24));
				uint block_end = Convert.ToUInt32(data[index + 4] + (data[index + 5] << 8) + (data[index + 6] << 16) + (data[index + 7] << 24));
				block_start &= 0xFFFFF;
				block_end &= 0xFFFFF;

				if ((Addr > block_start) && (Addr < block_end))
				{
					b749_ch_addr = index + 8;
					b749_end_addr = block_end + 1;
					return block_start;
				}
			}
			return 0;
		}

		private bool SEND2MIC(ecu_type_1 ecu, uint start_addr, uint length, int num_packet)
		{
			try
			{
				byte[] data = this._editor._provider.GetAllBytes(true);

				if ((ecu == ecu_type_1.Valeo_j34) || (ecu == ecu_type_1.Valeo_S2000) || (ecu == ecu_type_1.Sagem_))
				{
					NUM1_tu = 0;
					for (uint index = start_addr; index < start_addr + length; index++)
					{
						NUM1_tu += data[index];
					}

					NUM1 = (byte)(NUM1_tu & 0xFF);
					NUM2 = (byte)(NUM1_tu >> 8);
					this._editor._provider.FillWithByte(Address_dmp, 1, NUM1);
					this._editor._provider.FillWithByte(Address_dmp + 1, 1, NUM2);
					return true;
				}

				if ((ecu == ecu_type_1.Bosch749) || (ecu == ecu_type_1.Bosch745) || (ecu == ecu_type_1.Bosch_me744))
				{
					uint sum = 0;
					for (uint index = start_addr; index < start_addr + length; index += 2)
					{
						sum += ((uint)data[index + 1] << 8) + data[index];
					}

					NUM1 = (byte)(sum & 0xFF);
					NUM2 = (byte)((sum >> 8) & 0xFF);
					NUM3 = (byte)((sum >> 16) & 0xFF);
					NUM4 = (byte)((sum >> 24) & 0xFF);

					this._editor._provider.FillWithByte(b749_ch_addr, 1, NUM1);
					this._editor._provider.FillWithByte(b749_ch_addr + 1, 1, NUM2);
					this._editor._provider.FillWithByte(b749_ch_addr + 2, 1, NUM3);
					this._editor._provider.FillWithByte(b749_ch_addr + 3, 1, NUM4);
					this._editor._provider.FillWithByte(b749_ch_addr + 4, 1, (byte)(255 - NUM1));
					this._editor._provider.FillWithByte(b749_ch_addr + 5, 1, (byte)(255 - NUM2));
					this._editor._provider.FillWithByte(b749_ch_addr + 6, 1, (byte)(255 - NUM3));
					this._editor._provider.FillWithByte(b749_ch_addr + 7, 1, (byte)(255 - NUM4));
					return true;
				}

				if (num_packet == 0)
				{
					NUM1_tu = (ushort)(data[start_addr + 13] * 256 + data[start_addr + 12]);
				}

				for (uint index = start_addr; index < start_addr + length; index++)
				{
					NUM2_tu = data[index];
					for (int bit = 0; bit < 8; bit++)
					{
						chk_8(NUM1_tu, NUM2_tu);
					}
				}

				NUM1 = (byte)(NUM1_tu & 0xFF);
				NUM2 = (byte)(NUM1_tu >> 8);
				this._editor._provider.FillWithByte(Address_dmp, 1, NUM1);
				this._editor._provider.FillWithByte(Address_dmp + 1, 1, NUM2);
				return true;
			}
			catch
			{
				return false;
			}
		}

		private void chk_8(ushort high_value, ushort low_value)
		{
			if (((high_value ^ low_value) & 0x0001) == 0)
			{
				NUM1_tu = (ushort)(high_value >> 1);
			}
			else
			{
				NUM1_tu = (ushort)((high_value >> 1) ^ 0xA001);
			}

			ushort top_bit = (ushort)(0x8000 & low_value);
			ushort shifted = (ushort)(low_value >> 1);

			if (top_bit == 0)
			{
				NUM2_tu = (ushort)(0x8000 | shifted);
			}
			else
			{
				NUM2_tu = (ushort)(shifted & 0x7FFF);
			}
		}

		public bool cs_correct_me744()
		{
			byte[] data = this._editor._provider.GetAllBytes(true);
			bool result = false;
			uint cs_index, block_start, block_end;
			uint table_start = 98336;
			uint table_end = 98832;

			for (uint index = table_start; index < table_end; index += 16)
			{
				block_start = Convert.ToUInt32(data[index] + (data[index + 1] << 8) + (data[index + 2] << 16) + (data[index + 3] << 24));
				block_end = Convert.ToUInt32(data[index + 4] + (data[index + 5] << 8) + (data[index + 6] << 16) + (data[index + 7] << 24));
				cs_index = index + 8;
				block_start &= 0xFFFFF;
				block_end &= 0xFFFFF;

				if (block_start != block_end)
				{
					result = SEND2MIC_B749_win(block_start, block_end + 1, cs_index);
				}

				if (!result)
				{
					return false;
				}
			}

			for (uint index = table_start; index < table_end; index += 16)
			{
				block_start = Convert.ToUInt32(data[index] + (data[index + 1] << 8) + (data[index + 2] << 16) + (data[index + 3] << 24));
				block_end = Convert.ToUInt32(data[index + 4] + (data[index + 5] << 8) + (data[index + 6] << 16) + (data[index + 7] << 24));
				block_start &= 0xFFFFF;
				block_end &= 0xFFFFF;
				cs_index = index + 8;

				if (block_start != block_end)
				{
					if ((block_start < table_start && block_end > table_start) || (block_start < table_end && block_end > table_end) || (block_start > table_start && block_end < table_end))
					{
						if (block_start >= 131072)
						{
							result = SEND2MIC_B749_win(block_start - 65536, block_end - 65536 + 1, cs_index);
						}
						else
						{
							result = SEND2MIC_B749_win(block_start, block_end + 1, cs_index);
						}

						if (!result)
						{
							return false;
						}
					}
				}
			}

			return true;
		}

		public void cs_EZU()
		{
			for (uint index = 131840; index <= 131847; index++)
			{
				this._editor._provider.FillWithByte(index, 1, 0);
			}

			this._editor._provider.FillWithByte(131853, 1, 3);
			this._editor._provider.FillWithByte(131854, 1, 255);
			this._editor._provider.FillWithByte(131855, 1, 236);
			this._editor._provider.FillWithByte(131870, 1, 239);

			for (uint index = 262124; index <= 262127; index++)
			{
				this._editor._provider.FillWithByte(index, 1, 0);
			}
		}

		public void cs_correct_sagem2()
		{
			ushort sum = 0;
			byte[] data = this._editor._provider.GetAllBytes(true);

			for (uint index = 65536; index <= 261567; index++)
			{
				sum += data[index];
			}

			NUM1 = (byte)(sum >> 8);
			NUM2 = (byte)sum;

			this._editor._provider.FillWithByte(261568, 1, NUM2);
			this._editor._provider.FillWithByte(261569, 1, NUM1);
		}

		public byte[] SubArray(byte[] data, uint index, int length)
		{
			byte[] result = new byte[length];
			Array.Copy(data, index, result, 0, length);
			return result;
		}

		private bool memcmp(byte[] A, byte[] B, int num)
		{
			if ((A == null) || (B == null))
			{
				return false;
			}

			if ((A.Length < num) || (B.Length < num))
			{
				return false;
			}

			for (int index = 0; index < num; index++)
			{
				if (A[index] != B[index])
				{
					return false;
				}
			}
			return true;
		}

		private uint DC_SIM2K_ConvertByteArrayToInt(byte[] _in)
		{
			uint result = 0;
			for (int index = 0; index < 4; index++)
			{
				result <<= 8;
				result |= _in[index];
			}
			return result;
		}

		private int DC_SIM2K_GetEBX(HexEditor _editor)
		{
			byte[] buffer = new byte[2048];
			byte[] crc_pattern = new byte[] { 0, 0, 0, 0, 4, 193, 29, 183, 9, 130, 59, 110, 13, 67, 38, 217 };
			uint position = 0;

			for (uint block = 0; block < 37; block++)
			{
				_editor._provider.Position = position;
				Array.Copy(_editor._provider.Read(buffer.Length), buffer, buffer.Length);

				for (uint offset = 0; offset + crc_pattern.Length <= buffer.Length; offset++)
				{
					if (memcmp(SubArray(buffer, offset, crc_pattern.Length), crc_pattern, crc_pattern.Length))
					{
						EBX = position + offset;
						return 0;
					}
				}

				position += (uint)buffer.Length;
			}
			return 1;
		}

		private void DC_SIM2K_SetStartEnd(int _add, HexEditor _editor)
		{
			byte[] buffer = new byte[2048];
			int offset = 0;

			_editor._provider.Position = _add;
			Array.Copy(_editor._provider.Read(buffer.Length), buffer, buffer.Length);

			for (byte index = 0; index < 24; index++)
			{
				start[index] = DC_SIM2K_ConvertByteArrayToInt(SubArray(buffer, (uint)offset, 4)) & 0x1FFFFF;
				end[index] = DC_SIM2K_ConvertByteArrayToInt(SubArray(buffer, (uint)(offset + 4), 4)) & 0x1FFFFF;
				offset += 8;
			}
		}

		public void DC_SIM2K_CallE4_BASE(HexEditor _editor)
		{
			byte[] buffer = new byte[2048];
			byte[] crc_table = new byte[1024];
			uint index, length, block_count, block, read_size;
			bool partial = false;

			Temp[0] = ECX;
			Temp[1] = EDX;
			Temp[5] = EDX;
			Temp[6] = EDX;
			length = ECX - EDX + 1;
			read_size = (uint)buffer.Length;

			_editor._provider.Position = EBX;
			Array.Copy(_editor._provider.Read(crc_table.Length), crc_table, crc_table.Length);

			block_count = length / (uint)buffer.Length;
			if (length % buffer.Length != 0)
			{
				block_count++;
				partial = true;
			}

			for (block = 0; block < block_count; block++)
			{
				if ((block == block_count - 1) && partial)
				{
					read_size = length % (uint)buffer.Length;
					partial = false;
				}

				_editor._provider.Position = Temp[6];
				Array.Copy(_editor._provider.Read((int)read_size), buffer, read_size);

				for (index = 0; index < read_size; index++)
				{
					EDX = Temp[4] >> 24;
					Temp[8] = EDX & 0xFF;
					ECX = buffer[index];
					Temp[6]++;
					Temp[8] = Temp[8] ^ ECX;
					EAX = Temp[8] & 0xFF;
					Temp[9] = EAX;
					EDX = Temp[4] << 8;
					Temp[10] = EDX;
					ECX = Temp[9] << 2;
					Temp[7] = ECX;
					Temp[11] = DC_SIM2K_ConvertByteArrayToInt(SubArray(crc_table, ECX, 4));
					Temp[4] = Temp[10] ^ Temp[11];
					Temp[5]++;
				}
			}

			EAX = Temp[4];
		}

		private void DC_SIM2K_ConvertIntToByteArray(uint _in, ref byte[] _out)
		{
			for (int index = 4; index != 0; index--)
			{
				_out[4 - index] = (byte)(_in >> ((index - 1) * 8));
			}
		}

		private void DC_DTC_OFF_SearchAndMakeData(DTC_ECU_NAME1 _ecu_name, ref int _stract_number)
		{
			for (int index = 0; index < ecu_dtc_off_database.Length; index++)
			{
				if (ecu_dtc_off_database[index]._ecu_name == _ecu_name)
				{
					_stract_number = index;
					return;
				}
			}
		}

		public void boshME7_checksum()
		{
			byte[] data = this._editor.GetAllBytes(true);
			long length = data.Length;
			long table_address = 0;
			uint entry = 0;

			for (long position = 0; position < length; position++)
			{
				if (data[position] == 0 && data[position + 1] == 0 && data[position + 2] == 0 && data[position + 3] == 0 &&
					data[position + 4] == 255 && data[position + 5] == 63 && data[position + 6] == 0 && data[position + 7] == 0)
				{
					table_address = position;
					break;
				}
			}

			MessageBox.Show("start of checksum address is : " + table_address.ToString() + "done!");

			for (int offset = (int)table_address; offset < table_address + 768; offset += 16)
			{
				uint block_start = (uint)data[offset] | ((uint)data[offset + 1] << 8) | ((uint)data[offset + 2] << 16) | ((uint)data[offset + 3] << 24);
				uint block_end = (uint)data[offset + 4] | ((uint)data[offset + 5] << 8) | ((uint)data[offset + 6] << 16) | ((uint)data[offset + 7] << 24);

				if (entry > 1)
				{
					block_start -= 65536;
					block_end -= 65536;
				}

				long sum = 0;
				if (block_start != block_end)
				{
					for (uint index = block_start; index <= block_end; index += 2)
					{
						sum += (data[index + 1] << 8) | data[index];
					}
				}

				long byte0 = sum % 256;
				this._editor._provider.FillWithByte(8 + offset, 1, (byte)byte0);
				sum /= 256;
				long byte1 = sum % 256;
				this._editor._provider.FillWithByte(9 + offset, 1, (byte)byte1);
				sum /= 256;
				long byte2 = sum % 256;
				this._editor._provider.FillWithByte(10 + offset, 1, (byte)byte2);
				sum /= 256;
				long byte3 = sum % 256;
				this._editor._provider.FillWithByte(11 + offset, 1, (byte)byte3);

				this._editor._provider.FillWithByte(12 + offset, 1, (byte)(byte0 ^ 255));
				this._editor._provider.FillWithByte(13 + offset, 1, (byte)(byte1 ^ 255));
				this._editor._provider.FillWithByte(14 + offset, 1, (byte)(byte2 ^ 255));
				this._editor._provider.FillWithByte(15 + offset, 1, (byte)(byte3 ^ 255));

				entry++;
			}
		}

		public void easyU_checksum()
		{
			uint cs_address = 131844;
			uint search_start = 131072;
			uint search_end = 1048576;
			byte pattern_size = 8;
			uint crc = uint.MaxValue;
			byte[] crc_table = new byte[1024];
			byte[] crc_pattern = new byte[] { 0, 0, 0, 0, 4, 193, 29, 183 };
			byte[] buffer = new byte[8];
			byte[] result = new byte[8];
			byte[] data = this._editor._provider.GetAllBytes(true);

			for (uint index = search_start; index < search_end - pattern_size; index++)
			{
				Array.Copy(data, index, buffer, 0, pattern_size);
				if (memcmp(buffer, crc_pattern, pattern_size))
				{
					Array.Copy(data, index, crc_table, 0, crc_table.Length);
					break;
				}
			}

			Array.Copy(data, cs_address + 8, buffer, 0, 8);

			uint range_start = 0;
			uint range_end = 0;
			for (int shift = 3; shift >= 0; shift--)
			{
				range_start |= (uint)buffer[3 - shift] << shift * 8;
				range_end |= (uint)buffer[7 - shift] << shift * 8;
			}

			range_start &= 0xFFFFFF;
			range_end &= 0xFFFFFF;

			for (uint index = range_start; index <= range_end; index++)
			{
				uint table_index = ((crc >> 24) ^ data[index]) << 2;
				uint table_value = ((uint)crc_table[table_index] << 24) | ((uint)crc_table[table_index + 1] << 16) | ((uint)crc_table[table_index + 2] << 8) | crc_table[table_index + 3];
				crc = (crc << 8) ^ table_value;

				for (int shift = 3; shift >= 0; shift--)
				{
					result[3 - shift] = (byte)(crc >> shift * 8);
				}
			}

			for (int index = 0; index < 4; index++)
			{
				this._editor._provider.FillWithByte(cs_address + index, 1, result[index]);
			}
		}

		public void boshME7_9_7_noFlash()
		{
			byte[] data = this._editor._provider.GetAllBytes(true);
			long length = data.Length;
			long table_address = 0;

			for (int position = 0; position < length; position++)
			{
				if (data[position + 3] == 0 && data[position + 4] == 255 && data[position + 5] == 63 && data[position + 6] == 0 && data[position + 7] == 0)
				{
					table_address = position;
					break;
				}
			}

			MessageBox.Show("start of checksum address is : " + table_address.ToString() + " done!");

			for (long offset = table_address + 32; offset < table_address + 768; offset += 16)
			{
				uint block_start = (uint)data[offset] | ((uint)data[offset + 1] << 8) | ((uint)data[offset + 2] << 16) | ((uint)data[offset + 3] << 24);
				uint block_end = (uint)data[offset + 4] | ((uint)data[offset + 5] << 8) | ((uint)data[offset + 6] << 16) | ((uint)data[offset + 7] << 24);

				block_start -= 0x800000;
				block_end -= 0x800000;

				MessageBox.Show("start address is : " + block_start.ToString() + "stop address is : " + block_end.ToString());

				long sum = 0;
				if (block_start != block_end)
				{
					for (uint index = block_start; index <= block_end; index += 2)
					{
						long word = (data[index + 1] << 8) | data[index];
						sum += word * 2;
					}
				}

				MessageBox.Show("checksum of start:" + block_start.ToString() + " and stop address:" + block_end.ToString() + " is :" + sum.ToString());

				int byte0 = (int)(sum % 256);
				this._editor._provider.FillWithByte(8 + offset, 1, (byte)byte0);
				sum /= 256;
				int byte1 = (int)(sum % 256);
				this._editor._provider.FillWithByte(9 + offset, 1, (byte)byte1);
				sum /= 256;
				int byte2 = (int)(sum % 256);
				this._editor._provider.FillWithByte(10 + offset, 1, (byte)byte2);
				sum /= 256;
				int byte3 = (int)(sum % 256);
				this._editor._provider.FillWithByte(11 + offset, 1, (byte)byte3);

				this._editor._provider.FillWithByte(12 + offset, 1, (byte)(byte0 ^ 255));
				this._editor._provider.FillWithByte(13 + offset, 1, (byte)(byte1 ^ 255));
				this._editor._provider.FillWithByte(14 + offset, 1, (byte)(byte2 ^ 255));
				this._editor._provider.FillWithByte(15 + offset, 1, (byte)(byte3 ^ 255));
			}
		}

		public void DC_SIM2k_241_checksum(uint checksum_Address, int number, HexEditor _editor)
		{
			byte[] data = _editor.GetAllBytes(true);
			uint crc = 0;

			for (int block = 0; block < number; block++)
			{
				uint block_start = Convert.ToUInt32(data[checksum_Address + 10 + 8 * block] << 16 | data[checksum_Address + 9 + 8 * block] << 8 | data[checksum_Address + 8 + 8 * block]);
				uint block_end = Convert.ToUInt32(data[checksum_Address + 14 + 8 * block] << 16 | data[checksum_Address + 13 + 8 * block] << 8 | data[checksum_Address + 12 + 8 * block]);

				for (uint index = block_start; index <= block_end; index++)
				{
					uint value = data[index];
					for (int bit = 0; bit < 8; bit++)
					{
						crc = ((value >> 7) != 0) ^ ((crc >> 31) != 0) ? (crc << 1) ^ 0x04C11DB7 : crc << 1;
						value = (value << 1) & 0xFF;
					}
				}
			}

			if (BitConverter.IsLittleEndian)
			{
				byte[] crc_bytes = BitConverter.GetBytes(crc);
				for (int index = 0; index < 4; index++)
				{
					_editor._provider.FillWithByte(checksum_Address + index, 1, crc_bytes[index]);
				}
			}
		}

		public void ME7_9_7_flash_checksum()
		{
			this._editor._provider.Position = 0;
			byte[] data = this._editor._provider.Read((int)this._editor._provider.Length);
			uint sum = 0;
			uint value, complement;

			for (uint index = 130054; index <= 131062; index += 16)
			{
				value = ((uint)data[index + 3] << 24) | ((uint)data[index + 2] << 16) | ((uint)data[index + 1] << 8) | data[index];
				sum += value;
			}

			sum += 91989;
			this._editor._provider.FillWithByte(1048552, 1, (byte)sum);
			this._editor._provider.FillWithByte(1048553, 1, (byte)(sum >> 8));
			this._editor._provider.FillWithByte(1048554, 1, (byte)(sum >> 16));
			this._editor._provider.FillWithByte(1048555, 1, (byte)(sum >> 24));

			complement = (sum % 256) ^ 255;
			value = sum / 256;
			this._editor._provider.FillWithByte(1048556, 1, (byte)complement);

			complement = (value % 256) ^ 255;
			value /= 256;
			this._editor._provider.FillWithByte(1048557, 1, (byte)complement);

			complement = (value % 256) ^ 255;
			value /= 256;
			this._editor._provider.FillWithByte(1048558, 1, (byte)complement);

			complement = (value % 256) ^ 255;
			this._editor._provider.FillWithByte(1048559, 1, (byte)complement);
		}

		public void DC_DELPHI_CheckSumFunc(uint _address_one, uint _address_two, HexEditor _editor)
		{
			byte[] buffer = new byte[4096];
			byte[] result = new byte[2];
			bool partial = false;
			uint total_length = 0;
			uint block_count, offset, index, block, read_size;
			uint even_sum = 0;
			uint odd_sum = 0;
			uint odd_carry_exact = 0;
			uint odd_carry_over = 0;

			for (byte range = 1; range <= dc_mt22_ecu_info_stop_of_read_flash_address_delphi_mt22_1[0]; range++)
			{
				total_length += dc_mt22_ecu_info_stop_of_read_flash_address_delphi_mt22_1[range] - dc_mt22_ecu_info_start_of_read_flash_address_delphi_mt22_1[range];
			}

			read_size = (uint)buffer.Length;
			block_count = total_length / read_size;
			if (total_length % read_size != 0)
			{
				partial = true;
				block_count++;
			}

			for (block = 0; block < block_count; block++)
			{
				if (partial && (block == block_count - 1))
				{
					read_size = total_length % read_size;
				}

				offset = block * (uint)buffer.Length;
				_editor._provider.Position = offset;
				Array.Copy(_editor._provider.Read((int)read_size), buffer, read_size);

				for (index = 0; index < read_size; index++)
				{
					if ((offset + index <= _address_one) || (offset + index >= _address_two))
					{
						if (index % 2 == 0)
						{
							even_sum += buffer[index];
							if (even_sum == 256)
							{
								even_sum = 0;
							}
							else if (even_sum > 256)
							{
								even_sum -= 256;
							}
						}
						else
						{
							odd_sum += buffer[index];
							if (odd_sum == 256)
							{
								odd_sum = 0;
								odd_carry_exact++;
							}
							else if (odd_sum > 256)
							{
								odd_sum -= 256;
								odd_carry_over++;
							}
						}
					}
				}
			}

			even_sum = (even_sum + odd_carry_exact + odd_carry_over) & 0xFF;
			result[0] = (byte)even_sum;
			result[1] = (byte)odd_sum;

			_editor._provider.FillWithByte(770054, 1, result[0]);
			_editor._provider.FillWithByte(770055, 1, result[1]);
		}

		private void DC_Delphi_MT_checksum(HexEditor _editor, int first_end, int second_start, int second_end, long cs_address)
		{
			uint even_sum = 0;
			uint odd_sum = 0;
			int borrow = 0;

			for (int index = 131072; index < first_end; index += 2)
			{
				_editor._provider.Position = index;
				int value = BitConverter.ToInt16(_editor._provider.Read(2), 0) & 0xFF;
				if (value > even_sum)
				{
					borrow++;
				}
				even_sum = (even_sum - (uint)value) & 0xFF;
			}

			for (int index = second_start; index < second_end; index += 2)
			{
				_editor._provider.Position = index;
				int value = BitConverter.ToInt16(_editor._provider.Read(2), 0) & 0xFF;
				if (value > even_sum)
				{
					borrow++;
				}
				even_sum = (even_sum - (uint)value) & 0xFF;
			}

			for (int index = 131072; index < first_end; index++)
			{
				index++;
				_editor._provider.Position = index;
				int value = BitConverter.ToInt16(_editor._provider.Read(2), 0) & 0xFF;
				odd_sum = (odd_sum - (uint)value) & 0xFF;
			}

			for (int index = second_start; index < second_end; index++)
			{
				index++;
				_editor._provider.Position = index;
				int value = BitConverter.ToInt16(_editor._provider.Read(2), 0) & 0xFF;
				odd_sum = (odd_sum - (uint)value) & 0xFF;
			}

			_editor._provider.FillWithByte(cs_address, 1, (byte)even_sum);
			_editor._provider.FillWithByte(cs_address + 1, 1, (byte)((odd_sum - borrow) & 0xFF));
		}

		public void DC_Delphi_MT38_checksum(HexEditor _editor)
		{
			DC_Delphi_MT_checksum(_editor, 131103, 131106, 262138, 131104);
		}

		public void DC_Delphi_MT60_checksum(HexEditor _editor)
		{
			DC_Delphi_MT_checksum(_editor, 131111, 131114, 262138, 131112);
		}

		public void DC_Delphi_MT80_checksum(HexEditor _editor)
		{
			DC_Delphi_MT_checksum(_editor, 131150, 131152, 262138, 131150);
		}

		public void DC_Delphi_MT86_checksum(HexEditor _editor)
		{
			DC_Delphi_MT_checksum(_editor, 131111, 131114, 245874, 131112);
		}

		public void DC_DELPHI_CheckSumDump(int temp, HexEditor _editor)
		{
			switch (temp)
			{
				case 0:
					DC_DELPHI_CheckSumFunc(229375, 229384, _editor);
					break;
				case 1:
					DC_DELPHI_CheckSumFunc(770047, 770056, _editor);
					break;
				case 2:
					DC_DELPHI_CheckSumFunc(212991, 213000, _editor);
					break;
				case 3:
					DC_DELPHI_CheckSumFunc(229375, 229378, _editor);
					break;
				default:
					break;
			}
		}

		public void DC_SIM2K_CheckSumSim2k_341(HexEditor _editor)
		{
			byte[] count_buffer = new byte[1];
			byte[] cs_bytes = new byte[4];
			uint cs_location = 524548;
			uint count_location = 524555;
			uint table_location = 524556;

			DC_SIM2K_GetEBX(_editor);

			for (int pass = 0; pass < 2; pass++)
			{
				for (byte index = 0; index < 13; index++)
				{
					Temp[index] = 0;
				}

				Temp[4] = uint.MaxValue;

				if (pass == 1)
				{
					Temp[4] = 0;
					cs_location = 262596;
					count_location = 262603;
					table_location = 262604;
				}

				_editor._provider.Position = count_location;
				if ((count_buffer = _editor._provider.Read(1)) == null)
				{
					MessageBox.Show("temp is null in 4596");
				}

				DC_SIM2K_SetStartEnd(Convert.ToInt32(table_location), _editor);

				ECX = end[0];
				EDX = start[0];
				DC_SIM2K_CallE4_BASE(_editor);

				for (byte index = 1; index < count_buffer[0]; index++)
				{
					Temp[4] = EAX;
					ECX = end[index];
					EDX = start[index];
					DC_SIM2K_CallE4_BASE(_editor);
				}

				DC_SIM2K_ConvertIntToByteArray(EAX, ref cs_bytes);

				for (int index = 0; index < 4; index++)
				{
					_editor._provider.FillWithByte(cs_location + index, 1, cs_bytes[index]);
				}
			}
		}

		public bool DTC_Off_Me17971(DTC_ECU_NAME1 _ecu_name, uint _DTC_num, int _size_of_DTC_num, HexEditor _editor)
		{
			byte[] dtc_table = new byte[1500];
			byte[] buffer = new byte[1500];
			byte[] dtc_flags = new byte[500];
			int position;
			int search_start, search_end;
			int table_start = 0;
			int half_length = 0;
			int table_length = 0;
			bool detected = false;
			bool found = false;
			int entry = 0;

			DC_DTC_OFF_SearchAndMakeData(_ecu_name, ref entry);
			MessageBox.Show("DC_DTC_OFF_SearchAndMakeData");

			search_start = ecu_dtc_off_database[entry].start_addr_search.Value;
			MessageBox.Show("_start = ecu_dtc_off_database" + search_start.ToString());
			search_end = ecu_dtc_off_database[entry].stop_addr_search.Value;
			MessageBox.Show("_end = ecu_dtc_off_database" + search_end.ToString());

			for (position = search_start; position < search_end && !found; position++)
			{
				_editor._provider.Position = position;
				int start_size = ecu_dtc_off_database[entry].size_of_dtc_start_temp.Value;
				Array.Copy(_editor._provider.Read(start_size), buffer, start_size);

				if (memcmp(buffer, ecu_dtc_off_database[entry].dtc_start_temp, start_size))
				{
					table_start = position;
					for (; position < table_start + 500; position++)
					{
						_editor._provider.Position = position;
						int stop_size = ecu_dtc_off_database[entry].size_of_dtc_stop_temp.Value;
						Array.Copy(_editor._provider.Read(stop_size), buffer, stop_size);

						if (memcmp(buffer, ecu_dtc_off_database[entry].dtc_stop_temp, stop_size))
						{
							int table_end = position + ecu_dtc_off_database[entry].addition_offset_1;
							table_length = table_end - table_start;
							half_length = (table_end - table_start) / 2;
							found = true;
							break;
						}
					}
				}
			}

			_editor._provider.Position = table_start;
			Array.Copy(_editor._provider.Read(table_length), dtc_table, table_length);

			if (found)
			{
				search_start = ecu_dtc_off_database[entry].start_addr_search.Value;
				search_end = ecu_dtc_off_database[entry].stop_addr_search.Value;
				found = false;

				for (position = search_start; position < search_end && !found; position++)
				{
					_editor._provider.Position = position;
					int dtc_size = ecu_dtc_off_database[entry].size_of_dtc_temp.Value;
					Array.Copy(_editor._provider.Read(dtc_size), buffer, dtc_size);

					if (memcmp(buffer, ecu_dtc_off_database[entry].dtc_temp, dtc_size))
					{
						_editor._provider.Position = position - half_length;
						Array.Copy(_editor._provider.Read(half_length), buffer, half_length);
						Array.Copy(buffer, dtc_flags, half_length);

						for (byte repeat = 0; repeat < _size_of_DTC_num; repeat++)
						{
							for (int index = 0; index < table_length; index += 2)
							{
								if ((dtc_table[index] == (_DTC_num & 0xFF)) && (dtc_table[index + 1] == _DTC_num / 256))
								{
									dtc_flags[index / 2] = 0;
									detected = true;
								}
							}
						}

						found = true;
						break;
					}
				}
			}

			for (int index = 0; found && index < half_length; index++)
			{
				_editor._provider.FillWithByte(position - half_length + index, 1, dtc_flags[index]);
			}

			MessageBox.Show("_flag_byte_detection" + detected.ToString());
			return detected;
		}

		public uint ME17_China_CRC_calc(uint strt_adrs, uint end_adrs)
		{
			uint crc = 0xFADECAFE;
			uint polynomial = 0xEDB88320;
			uint word = 0;
			uint mask;
			uint address = strt_adrs;
			byte[] data = this._editor._provider.GetAllBytes(true);

			while (address <= end_adrs)
			{
				for (int index = 0; index < 4; index++)
				{
					word |= (uint)data[address + index] << (8 * index);
				}

				for (int bit = 0; bit < 32; bit++)
				{
					if (((word ^ crc) & 1) != 0)
					{
						mask = polynomial;
					}
					else
					{
						mask = 0;
					}
					crc = mask ^ ((crc >> 1) & 0x7FFFFFFF);
					word = (word >> 1) & 0x7FFFFFFF;
				}

				address += 4;
				word = 0;
			}

			return ~crc ^ 683905444u;
		}

		public bool ME17()
		{
			uint[] block_start = new uint[4];
			uint[] block_end = new uint[4];
			uint[] cs_location = new uint[4];
			uint[] crc = new uint[4];

			block_start[0] = 131072;
			block_end[0] = 261883;
			cs_location[0] = 261884;
			block_start[1] = 262144;
			block_end[1] = 1048315;
			cs_location[1] = 1048316;

			for (int index = 0; index < 2; index++)
			{
				crc[index] = ME17_China_CRC_calc(block_start[index], block_end[index]);
				this._editor._provider.FillWithByte(cs_location[index] + 3, 1, (byte)((crc[index] & 0xFF000000) >> 24));
				this._editor._provider.FillWithByte(cs_location[index] + 2, 1, (byte)((crc[index] & 0x00FF0000) >> 16));
				this._editor._provider.FillWithByte(cs_location[index] + 1, 1, (byte)((crc[index] & 0x0000FF00) >> 8));
				this._editor._provider.FillWithByte(cs_location[index], 1, (byte)(crc[index] & 0xFF));
			}

			return true;
		}

		public bool DC_BOSCH_ME7_M7_8_Checksum(ecu_type_1 _ecu_name)
		{
			bool result = false;
			int has_remainder;
			int chunk_size, chunk_count;
			uint block_start = 0;
			uint block_end = 0;
			uint length, table_position, read_position, sum;
			byte entry_count;
			byte[] raw_entry = new byte[20];
			byte[] entry = new byte[20];
			byte[] chunk = new byte[260];
			byte[] probe = new byte[4];
			byte[] zero_probe = new byte[4];
			byte[] data = this._editor._provider.GetAllBytes(true);

			if (data[720893] == 136)
			{
				this._editor._provider.FillWithByte(720893, 1, 0);
			}

			for (int index = 1; index <= ecu_info_start_of_checksum_address[0]; index++)
			{
				result = DC_BOSCH_ME7_ReadDump(ref probe, ecu_info_start_of_checksum_address[index], 4, data);
				if (memcmp(probe, zero_probe, 4))
				{
					block_start = ecu_info_start_of_checksum_address[index];
					block_end = ecu_info_stop_of_checksum_address[index];
					break;
				}
				if (index == ecu_info_start_of_checksum_address[0])
				{
					return false;
				}
			}

			length = block_end - block_start;
			table_position = block_start;
			entry_count = (byte)(length / 16);

			bool mvm_ecu = (_ecu_name == ecu_type_1.ME797_MVM550) || (_ecu_name == ecu_type_1.ME797_MVM530) || (_ecu_name == ecu_type_1.ME797_MVM_X33);

			for (int entry_index = 0; entry_index < entry_count; entry_index++)
			{
				result = DC_BOSCH_ME7_ReadDump(ref raw_entry, table_position, 16, data);
				DC_BOSCH_ME7_Highlow_transform(ref raw_entry, ref entry);

				bool shifted = ((entry_index > 1) && mvm_ecu) || (entry_index > 3);
				if (shifted)
				{
					entry[1] = (byte)(entry[1] - 1);
					entry[5] = (byte)(entry[5] - 1);
				}

				block_start = DC_BOSCH_ME7_ConvertByteArrayToInt(ref entry, 0);
				block_end = DC_BOSCH_ME7_ConvertByteArrayToInt(ref entry, 4);
				length = block_end - block_start + 1;
				if (length == 1)
				{
					length = 0;
				}

				read_position = block_start;
				sum = 0;
				chunk_size = 256;
				has_remainder = (length % chunk_size != 0) ? 1 : 0;
				chunk_count = (int)(length / chunk_size);

				for (int chunk_index = 0; chunk_index < chunk_count + has_remainder; chunk_index++)
				{
					if (chunk_index == chunk_count)
					{
						chunk_size = (int)(length % chunk_size);
					}
					result = DC_BOSCH_ME7_ReadDump(ref chunk, read_position, chunk_size, data);
					sum = Add_Number(ref chunk, (uint)chunk_size) + sum;
					read_position += (uint)chunk_size;
				}

				DC_BOSCH_ME7_ConvertIntToByteArray(sum, ref entry, 8);
				XOR_FunctionForChecksum(ref entry, 8);

				if (shifted)
				{
					entry[1] = (byte)(entry[1] + 1);
					entry[5] = (byte)(entry[5] + 1);
				}

				DC_BOSCH_ME7_Highlow_transform(ref entry, ref raw_entry);

				for (uint index = table_position; index < table_position + 16; index++)
				{
					this._editor._provider.FillWithByte(index, 1, raw_entry[index - table_position]);
				}

				table_position += 16;
			}

			return result;
		}

		public bool DC_BOSCH_ME7_ReadDump(ref byte[] _buffer, uint _address, int _size_of_read, byte[] data)
		{
			byte[] read_buffer = new byte[_size_of_read];
			for (int index = 0; index < _size_of_read; index++)
			{
				read_buffer[index] = data[_address + index];
			}
			Array.Copy(read_buffer, _buffer, _size_of_read);
			return true;
		}

		public bool DC_BOSCH_CalculateDwCheckSum(sbyte _step, ref sbyte[] _cs, byte[] data, int start = 0)
		{
			uint crc = uint.MaxValue;
			uint reflected = 0;
			uint value;
			uint base_address = 0;
			uint length = 0;

			if (_step == 1)
			{
				base_address = 0;
				length = 32768;
			}
			else if (_step == 2)
			{
				base_address = 32768;
				length = 753664;
			}

			byte[] buffer = new byte[512];
			int block_size = 512;
			int read_size = 512;
			uint offset = 0;
			int block_count = (int)length / block_size;
			if (length % block_size != 0)
			{
				block_count++;
			}

			for (int block = 0; block < block_count; block++)
			{
				if ((block == block_count - 1) && (length % block_size != 0))
				{
					read_size = (int)length % block_size;
				}

				for (uint index = base_address + offset; index < base_address + offset + read_size; index++)
				{
					buffer[index - (base_address + offset)] = data[index];
				}

				for (int index = 0; index < read_size; index++)
				{
					value = buffer[index];
					reflected = 0;
					for (int bit = 0; bit < 32; bit++)
					{
						if ((value & 1) == 1)
						{
							reflected = (0x80000000u >> bit) | reflected;
						}
						value >>= 1;
					}

					for (int bit = 8; bit > 0; bit--)
					{
						value = reflected ^ crc;
						if ((value >> 31) == 1)
						{
							crc += crc;
							crc ^= 0x04C11DB7;
							reflected <<= 1;
						}
						else
						{
							crc <<= 1;
							reflected <<= 1;
						}
					}
				}

				offset += (uint)block_size;
			}

			crc = ~crc;
			value = crc;
			reflected = 0;
			for (int bit = 0; bit < 32; bit++)
			{
				if ((value & 1) == 1)
				{
					reflected = (0x80000000u >> bit) | reflected;
				}
				value >>= 1;
			}

			_cs[start] = (sbyte)(reflected >> 24);
			_cs[start + 1] = (sbyte)(reflected >> 16);
			_cs[start + 2] = (sbyte)(reflected >> 8);
			_cs[start + 3] = (sbyte)reflected;
			return true;
		}

		public void XOR_FunctionForChecksum(ref byte[] _data_in, int start)
		{
			for (int index = 0; index < 4; index++)
			{
				_data_in[4 + start + index] = (byte)(_data_in[start + index] ^ 0xFF);
			}
		}

		public uint Add_Number(ref byte[] _data_in, uint _number)
		{
			uint sum = 0;
			for (int index = 0; index < _number; index += 2)
			{
				sum += DC_BOSCH_ME7_ConvertByteArrayToInt_2(ref _data_in, index);
			}
			return sum;
		}

		public void DC_BOSCH_ME7_ConvertIntToByteArray(uint _in, ref byte[] _out, int start)
		{
			int position = start;
			for (int index = 4; index != 0; index--)
			{
				_out[position] = (byte)(_in >> ((index - 1) * 8));
				position++;
			}
		}

		public void DC_BOSCH_ME7_Highlow_transform(ref byte[] _data_in, ref byte[] _data_out)
		{
			int offset = 0;
			for (int index = 0; index < 4; index++)
			{
				_data_out[offset] = _data_in[3 + offset];
				_data_out[1 + offset] = _data_in[2 + offset];
				_data_out[2 + offset] = _data_in[1 + offset];
				_data_out[3 + offset] = _data_in[offset];
				offset += 4;
			}
		}

		public uint DC_BOSCH_ME7_ConvertByteArrayToInt(ref byte[] _in, int start)
		{
			uint result = 0;
			for (int index = 0; index < 4; index++)
			{
				result <<= 8;
				result |= _in[start + index];
			}
			return result;
		}

		public uint DC_BOSCH_ME7_ConvertByteArrayToInt_2(ref byte[] _in, int start)
		{
			return ((uint)_in[start + 1] << 8) | _in[start];
		}

		static bool DC_SIEMENS_GetAddress(ecu_type_1 _ecu_name, uint _in_address, ref uint _out_address)
		{
			bool status = false;
			switch (_ecu_name)
			{
				case ecu_type_1.CIX48:
					{
						if (_in_address >= 0x880000)
						{
							_out_address = (_in_address - 0x880000);
						}
						else
						{
							_out_address = (_in_address - 0x80000);
						}
					}
					break;
	case ecu_type_1.SSAT:
					{
						if (_in_address >= 0x880000)
						{
							_out_address = (_in_address - 0x880000);
						}
						else
						{
							_out_address = (_in_address - 0x80000);
						}
					}
					break;
	case ecu_type_1.Ssat_NoFlash:
					{
						_out_address = ((_in_address & 0x0FFFFF) - 0x72000);
					}
					break;
	case ecu_type_1.CCX48_NoFlash:
					{
						_out_address = (_in_address & 0x0FFFFF) - 0x72000;
					}
					break;
				default:
					{
						status = false;
					}
					break;
			}
			return (status);
		}

		public bool DC_SIEMENS_CalculateChecksum(ecu_type_1 ecu, ref uint _chs_address, ref byte[] _checksum, byte _size)
		{
			byte[] data = this._editor._provider.GetAllBytes(true);

			UInt16[] cs = new UInt16[2] { 0, 0 };
			UInt32[] start_addr = new UInt32[3] { 0, 0, 0 };
			UInt32[] end_addr = new UInt32[3] { 0, 0, 0 };

			uint number_of_addr_checksum_block = 0;
			uint _chs_addres_index = 0;
			byte[] _temp_array = new byte[4];

			if (ecu == ecu_type_1.Ssat_NoFlash)
			{
				_chs_addres_index = 0x5EE0;
			}
			else if ((ecu == ecu_type_1.CIX48) || (ecu == ecu_type_1.SSAT))
			{
				_chs_addres_index = 0x17EE0;
			}

			_temp_array[0] = data[_chs_addres_index + 2];
			_temp_array[1] = data[_chs_addres_index + 3];

			number_of_addr_checksum_block = Convert.ToUInt32(_temp_array[1] << 8) | _temp_array[0];

			uint _block_index = _chs_addres_index + 4;

			for (ushort index1 = 0; index1 < number_of_addr_checksum_block; index1++)
			{
				_temp_array[0] = data[_block_index];
				_temp_array[1] = data[_block_index + 1];
				_temp_array[2] = data[_block_index + 2];
				_temp_array[3] = data[_block_index + 3];

				start_addr[index1] = (UInt32)(((_temp_array[3] & 0xFF) << 24) | ((_temp_array[2] & 0xFF) << 16) | ((_temp_array[1] & 0xFF) << 8) | (_temp_array[0] & 0xFF));

				DC_SIEMENS_GetAddress(ecu, start_addr[index1], ref start_addr[index1]);

				_temp_array[0] = data[_block_index + 4];
				_temp_array[1] = data[_block_index + 5];
				_temp_array[2] = data[_block_index + 6];
				_temp_array[3] = data[_block_index + 7];

				end_addr[index1] = (UInt32)(((_temp_array[3] & 0xFF) << 24) | ((_temp_array[2] & 0xFF) << 16) | ((_temp_array[1] & 0xFF) << 8) | (_temp_array[0] & 0xFF));

				end_addr[index1]++;
				DC_SIEMENS_GetAddress(ecu, end_addr[index1], ref end_addr[index1]);

				_block_index += 8;
			}

			_temp_array[0] = data[start_addr[0] + 12];
			_temp_array[1] = data[start_addr[0] + 13];

			cs[0] = (ushort)((_temp_array[1] << 8) | _temp_array[0]);

			for (ushort index1 = 0; index1 < number_of_addr_checksum_block; index1++)
			{
				for (uint index2 = start_addr[index1]; index2 < end_addr[index1]; index2++)
				{
					cs[1] = data[index2];

					for (byte index3 = 0; index3 < 8; index3++)
					{
						DC_SIEMENS_CalculateChecksum8(ref cs, 2);
					}
				}
			}

			_checksum[0] = (byte)cs[0];
			_checksum[1] = (byte)(cs[0] >> 8);
			_chs_address = _chs_addres_index;

			return true;
		}

		private static bool DC_SIEMENS_CalculateChecksum8(ref UInt16[] _checksum_value, byte _size)
		{
			UInt16 high_value = _checksum_value[0];
			UInt16 low_value = _checksum_value[1];

			if ((((high_value ^ low_value) & 0x0001)) == 0)
			{

				_checksum_value[0] = (UInt16)(high_value >> 1);
			}
			else
			{
				_checksum_value[0] = (UInt16)((high_value >> 1) ^ 0xA001);
			}

			UInt16 top_bit = (UInt16)(0x8000 & low_value);
			UInt16 shifted = (UInt16)(low_value >> 1);

			if (top_bit == 0)
			{
				_checksum_value[1] = (UInt16)(0x8000 | shifted);
			}
			else
			{
				_checksum_value[1] = (UInt16)(shifted & 0x7FFF);
			}
			return true;
		}

		public bool DC_SIEMENS_CorrectChecksum(ecu_type_1 ecu)
		{
			byte[] _checksum = new byte[2] { 0, 0 };
			uint _chs_addr = 0;

			DC_SIEMENS_CalculateChecksum(ecu, ref _chs_addr, ref _checksum, 2);

			this._editor._provider.FillWithByte(_chs_addr, 1, _checksum[0]);
			this._editor._provider.FillWithByte(_chs_addr + 0x01, 1, _checksum[1]);

			return true;
		}

		public bool DC_siemens_l90_Checksum(DTC_ECU_NAME1 ecu)
		{

			byte[] data = this._editor._provider.GetAllBytes(true);

			int start_addr = 0;
			uint end_addr = 0;
			int cs_addr = 0;

			byte[] tmp_array = new byte[10];
			byte[] data_l90 = new byte[2048];

			ushort cs = 0;
			ushort temp_b;

			UInt16 _ecu_version = 0;
			byte[] tmp_array2 = new byte[100];

			if (ecu != DTC_ECU_NAME1.DTC_ECU_NAME_EMS3132_L90)
			{
				for (int index1 = 0x070000; index1 < 0x070064; index1++)
				{
					tmp_array2[index1 - 0x070000] = data.ElementAtOrDefault(index1);
				}

				for (int index1 = 0; index1 < 0x064 - 4; index1++)
				{
					if ((tmp_array2[index1] == 0x52) && (tmp_array2[index1 + 1] == 0x45))
					{
						_ecu_version = tmp_array2[index1 + 4];
						_ecu_version = (UInt16)(_ecu_version << 8);
						_ecu_version = (UInt16)(_ecu_version + tmp_array2[index1 + 3]);
						break;
					}
				}
			}

			if (ecu == DTC_ECU_NAME1.DTC_ECU_NAME_EMS3134_L90_AUTO)
			{
				cs_addr = 0x77FDC;

				for (int index1 = cs_addr + 4; index1 < (cs_addr + 4 + 0x8); index1++)
				{
					tmp_array[index1 - (cs_addr + 4)] = data.ElementAtOrDefault(index1);
				}

				start_addr = tmp_array[2] << 16 | tmp_array[1] << 8 | tmp_array[0];
				end_addr = (uint)(tmp_array[6] << 16 | tmp_array[5] << 8 | tmp_array[4]);

				cs = _ecu_version;
			}
			else if (ecu == DTC_ECU_NAME1.DTC_ECU_NAME_EMS3132_L90)
			{
				byte[] Data_EMS3132 = new byte[2] { 52, 51 };
				byte[] Data_EMS3132_B = new byte[2];

				cs_addr = 0xF7F0;

				for (int index1 = cs_addr + 4; index1 < (cs_addr + 4 + 0x8); index1++)
				{
					tmp_array[index1 - (cs_addr + 4)] = data.ElementAtOrDefault(index1);
				}

				start_addr = (tmp_array[1] << 8 | tmp_array[0]);
				end_addr = (uint)(tmp_array[5] << 8 | tmp_array[4]);

				for (int index1 = 0x805A; index1 < (0x805A + 0x2); index1++)
				{
					Data_EMS3132_B[index1 - (0x805A)] = data.ElementAtOrDefault(index1);
				}

				if (memcmp(Data_EMS3132_B, Data_EMS3132, 2) == false)
				{
					cs = 0x3334;
				}
				else
				{
					cs = 0x3434;
				}
			}

			int block_position = start_addr;
			int block_size = 2048;
			int length = (int)(end_addr - start_addr + 1);
			int block_count = length / block_size;
			byte has_remainder = 0;
			if (length % block_size != 0)
			{
				has_remainder = 1;
			}
			byte blocks = (byte)(block_count + has_remainder);

			for (int block = 0; block < blocks; block++)
			{
				if ((block == blocks - 1) && (has_remainder == 1))
				{
					block_size = length % block_size;
				}

				for (int index1 = block_position; index1 < block_position + block_size; index1++)
				{
					data_l90[index1 - block_position] = data.ElementAtOrDefault(index1);
				}

				for (int index2 = 0; index2 < block_size; index2++)
				{
					temp_b = data_l90[index2];

					for (byte index3 = 0; index3 < 0x8; index3++)
					{
						cs = ((ushort)(((cs ^ temp_b) & 0x1) != 0x0 ? (cs >> 1) ^ 0xA001 : cs >> 1));
						temp_b >>= 1;
					}
				}

				block_position += block_size;
			}

			tmp_array[1] = (byte)(cs >> 0x8);
			tmp_array[0] = (byte)cs;

			this._editor._provider.FillWithByte(cs_addr, 1, tmp_array[0]);
			this._editor._provider.FillWithByte(cs_addr + 1, 1, tmp_array[1]);

			return true;
		}
	}
}
