using System;
using System.Buffers.Binary;
using WpfHexaEditor.Core.Checksum;
using Xunit;
using static WpfHexaEditor.Tests.Dump;

namespace WpfHexaEditor.Tests
{
	public class SiemensTests
	{
		// 24-bit block addresses (Ssat_Bosch, whose three blocks carry the CRC on), 16-bit ones over 393216 (CGE_NoFlash), ones shifted by 466944 (CCX48_NoFlash).
		[Theory]
		[InlineData(cksMethodes.ecu_type_1.Ssat_Bosch, 98016, 0, 3)]
		[InlineData(cksMethodes.ecu_type_1.CGE_NoFlash, 409312, -393216, 1)]
		[InlineData(cksMethodes.ecu_type_1.CCX48_NoFlash, 5746, 466944, 1)]
		public void Block_table_gets_the_crc_of_its_blocks_seeded_from_the_first(cksMethodes.ecu_type_1 ecu, int table, int shift, int count)
		{
			byte[] dump = Random(524288);
			var blocks = new (long, long)[count];
			dump[table + 2] = (byte)count;
			for (int block = 0; block < count; block++)
			{
				int start = table + 64 + 256 * block;
				blocks[block] = (start, start + 200);
				PutRange(dump, table + 4 + 8 * block, (uint)(start + shift), (uint)(start + 199 + shift));
			}
			var (cks, editor) = Open(dump);

			Assert.True(cks.save(ecu));

			Assert.Equal(Crc16(dump, Get16(dump, table + 76), blocks), Get16(editor.GetAllBytes(true), table));
		}

		// SSAT maps addresses under and over 0x880000, Ssat_NoFlash masks them to 20 bits less 0x72000.
		[Theory]
		[InlineData(cksMethodes.ecu_type_1.SSAT, 0x17EE0, 0x80000u, 0x880000u)]
		[InlineData(cksMethodes.ecu_type_1.Ssat_NoFlash, 0x5EE0, 0xF72000u, 0xF72000u)]
		public void Header_gets_the_crc_of_its_mapped_blocks(cksMethodes.ecu_type_1 ecu, uint header, uint first_base, uint second_base)
		{
			byte[] dump = Random(131072);
			dump[header + 2] = 2;
			dump[header + 3] = 0;
			PutRange(dump, header + 4, first_base + header + 64, first_base + header + 263);
			PutRange(dump, header + 12, second_base + header + 512, second_base + header + 711);
			var (cks, editor) = Open(dump);

			Assert.True(cks.save(ecu));

			uint crc = Crc16(dump, Get16(dump, header + 76), (header + 64, header + 264), (header + 512, header + 712));
			Assert.Equal(crc, Get16(editor.GetAllBytes(true), header));
		}

		// The CRC at the address, low byte first.
		[Fact]
		public void Sim2k_241_writes_the_crc_of_the_listed_blocks()
		{
			byte[] dump = Random(131072);
			PutRange(dump, 0x10008, 0x1000, 0x10FF);
			PutRange(dump, 0x10010, 0x3000, 0x30FF);
			var (cks, editor) = Open(dump);

			cks.DC_SIM2k_241_checksum(0x10000, 2, editor);

			Assert.Equal(Crc32(dump, 0, (0x1000, 0x1100), (0x3000, 0x3100)), Get32(editor.GetAllBytes(true), 0x10000));
		}

		// The table is found in the dump; two blocks from 0xFFFFFFFF at 524548, one from 0 at 262596.
		[Fact]
		public void Sim2k_341_writes_both_crcs_with_the_table_it_finds()
		{
			byte[] dump = Random(1048576);
			Crc32Table().CopyTo(dump, 0x4000);
			dump[524555] = 2;
			BinaryPrimitives.WriteUInt32BigEndian(dump.AsSpan(524556), 0xEE0000);
			BinaryPrimitives.WriteUInt32BigEndian(dump.AsSpan(524560), 0xEE00FF);
			BinaryPrimitives.WriteUInt32BigEndian(dump.AsSpan(524564), 0x30000);
			BinaryPrimitives.WriteUInt32BigEndian(dump.AsSpan(524568), 0x301FF);
			dump[262603] = 1;
			BinaryPrimitives.WriteUInt32BigEndian(dump.AsSpan(262604), 0x50000);
			BinaryPrimitives.WriteUInt32BigEndian(dump.AsSpan(262608), 0x500FF);
			var (cks, editor) = Open(dump);

			cks.DC_SIM2K_CheckSumSim2k_341(editor);

			byte[] output = editor.GetAllBytes(true);
			Assert.Equal(Crc32(dump, 0xFFFFFFFF, (0xE0000, 0xE0100), (0x30000, 0x30200)), BinaryPrimitives.ReadUInt32BigEndian(output.AsSpan(524548)));
			Assert.Equal(Crc32(dump, 0, (0x50000, 0x50100)), BinaryPrimitives.ReadUInt32BigEndian(output.AsSpan(262596)));
		}

		// EMS3134_L90_AUTO is seeded by the version after "RE" (marked), else by 0 though 0x70063 holds 'R';
		// EMS3132_L90 by 0x3434 where 0x805A holds "43" (marked), else 0x3334.
		[Theory]
		[InlineData(cksMethodes.DTC_ECU_NAME1.DTC_ECU_NAME_EMS3134_L90_AUTO, true)]
		[InlineData(cksMethodes.DTC_ECU_NAME1.DTC_ECU_NAME_EMS3134_L90_AUTO, false)]
		[InlineData(cksMethodes.DTC_ECU_NAME1.DTC_ECU_NAME_EMS3132_L90, false)]
		[InlineData(cksMethodes.DTC_ECU_NAME1.DTC_ECU_NAME_EMS3132_L90, true)]
		public void L90_writes_the_crc_of_its_range(cksMethodes.DTC_ECU_NAME1 ecu, bool marked)
		{
			byte[] dump = Random(524288);
			Array.Clear(dump, 0x70000, 100);
			if (marked)
			{
				dump[0x7000A] = 0x52;
				dump[0x7000B] = 0x45;
				dump[0x7000D] = 0x12;
				dump[0x7000E] = 0x34;
			}
			else
			{
				dump[0x70063] = 0x52;
			}
			PutRange(dump, 0x77FE0, 0x60000, 0x60FFF);
			PutRange(dump, 0xF7F4, 0x1000, 0x1FFF);
			dump[0x805A] = (byte)(marked ? 52 : 0);
			dump[0x805B] = (byte)(marked ? 51 : 0);
			var (cks, editor) = Open(dump);

			Assert.True(cks.DC_siemens_l90_Checksum(ecu));

			byte[] output = editor.GetAllBytes(true);
			if (ecu == cksMethodes.DTC_ECU_NAME1.DTC_ECU_NAME_EMS3134_L90_AUTO)
			{
				Assert.Equal(Crc16(dump, marked ? 0x3412u : 0, (0x60000, 0x61000)), Get16(output, 0x77FDC));
			}
			else
			{
				Assert.Equal(Crc16(dump, marked ? 0x3434u : 0x3334u, (0x1000, 0x2000)), Get16(output, 0xF7F0));
			}
		}
	}
}
