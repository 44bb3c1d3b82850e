using System;
using System.Buffers.Binary;
using WpfHexaEditor.Core.Checksum;
using Xunit;
using static WpfHexaEditor.Tests.Dump;

namespace WpfHexaEditor.Tests
{
	public class BoschTests
	{
		[Fact]
		public void Bosch749_table_gets_the_word_sums_of_its_blocks()
		{
			byte[] dump = Random(1048576);
			Array.Clear(dump, 719838, 768);
			PutRange(dump, 719838, 0x1000, 0x1FFF);
			var (cks, editor) = Open(dump);

			Assert.True(cks.save(cksMethodes.ecu_type_1.Bosch749));

			AssertSum(WordSum(dump, 0x1000, 0x2000), editor.GetAllBytes(true), 719846);
		}

		// An address of 98304 or more is the offset + 65536; a block over the table is summed
		// again once the table holds its checksums, its own among them (whose words with their complements add 0x1FFFE).
		[Fact]
		public void Bosch749_maps_high_addresses_and_sums_blocks_over_the_table_again()
		{
			byte[] dump = Random(1048576);
			Array.Clear(dump, 719838, 768);
			PutRange(dump, 719838, 0x30000, 0x30FFF);
			PutRange(dump, 719854, 719000 + 65536, 720999 + 65536);
			var (cks, editor) = Open(dump);

			Assert.True(cks.save(cksMethodes.ecu_type_1.Bosch749));

			byte[] output = editor.GetAllBytes(true);
			AssertSum(WordSum(dump, 0x20000, 0x21000), output, 719846);
			AssertSumOverTable(output, 719000, 721000, 719862);
		}

		// The marker and, after it, the CRC table that SEND2MIC_B745 searches from 32768.
		private static void PutCrcTable(byte[] dump, byte[] marker)
		{
			marker.CopyTo(dump, 32768);
			Crc32Table().CopyTo(dump, 32784);
		}

		// An address of 131072 or more is the offset + 65536, in the second pass over blocks over the table too.
		[Fact]
		public void Bosch745_sums_its_table_then_writes_the_crc_of_the_last_area()
		{
			byte[] dump = Random(786432);
			Array.Clear(dump, 785620, 752);
			PutRange(dump, 785620, 0x1000, 0x1FFF);
			PutRange(dump, 785636, 0x40000, 0x40FFF);
			PutRange(dump, 785652, 785000 + 65536, 785999 + 65536);
			PutCrcTable(dump, new byte[] { 0x96, 0x52, 0x55, 0x23, 0x80, 0x00, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x00, 0xFF });
			var (cks, editor) = Open(dump);

			Assert.True(cks.save(cksMethodes.ecu_type_1.Bosch745));

			byte[] output = editor.GetAllBytes(true);
			AssertSum(WordSum(dump, 0x1000, 0x2000), output, 785628);
			AssertSum(WordSum(dump, 0x30000, 0x31000), output, 785644);
			AssertSumOverTable(output, 785000, 786000, 785660);
			Assert.Equal(~Crc32(output, 0xFFFFFFFF, (655360, 786388)), BinaryPrimitives.ReadUInt32BigEndian(output.AsSpan(786388)));
		}

		// me744 sums its table (20-bit addresses) before the CRC; m744 writes the CRC only.
		[Theory]
		[InlineData(cksMethodes.ecu_type_1.Bosch_me744)]
		[InlineData(cksMethodes.ecu_type_1.Bosch_m744)]
		public void Me744_writes_the_crc_of_65536_to_131053(cksMethodes.ecu_type_1 ecu)
		{
			byte[] dump = Random(131072);
			Array.Clear(dump, 98304, 528);
			PutRange(dump, 98336, 0x802000, 0x802FFF);
			PutCrcTable(dump, new byte[] { 0x00, 0x00, 0x0A, 0x00, 0x01, 0x00, 0xFA, 0x00, 0x01, 0x00, 0x88, 0x13, 0x00, 0x00, 0x0A, 0x00 });
			var (cks, editor) = Open(dump);

			Assert.True(cks.save(ecu));

			byte[] output = editor.GetAllBytes(true);
			Assert.Equal(~Crc32(output, 0xFFFFFFFF, (65536, 131054)), BinaryPrimitives.ReadUInt32BigEndian(output.AsSpan(131066)));
			if (ecu == cksMethodes.ecu_type_1.Bosch_me744)
			{
				AssertSum(WordSum(dump, 0x2000, 0x3000), output, 98344);
			}
			else
			{
				Assert.Equal(0ul, BitConverter.ToUInt64(output, 98344));
			}
		}

		// 6 entries at 131584 (24-bit), then the 17 of the table that starts 34 00 00 80 6F.
		[Fact]
		public void Me17_9_71_sums_both_tables()
		{
			byte[] dump = Random(262144);
			for (int entry = 0; entry < 6; entry++)
			{
				PutRange(dump, 131584 + 16 * entry, (uint)(0x2000 + 0x200 * entry), (uint)(0x20FF + 0x200 * entry));
			}
			for (int entry = 1; entry < 17; entry++)
			{
				PutRange(dump, 132096 + 16 * entry, (uint)(0x80008000 + 0x200 * entry), (uint)(0x800080FF + 0x200 * entry));
			}
			PutRange(dump, 132096, 0x80000034, 0x16F);
			var (cks, editor) = Open(dump);

			Assert.True(cks.save(cksMethodes.ecu_type_1.Bosch_ME17_9_71));

			byte[] output = editor.GetAllBytes(true);
			for (int entry = 0; entry < 6; entry++)
			{
				AssertSum(WordSum(dump, 0x2000 + 0x200 * entry, 0x2100 + 0x200 * entry), output, 131592 + 16 * entry);
			}
			AssertSum(WordSum(dump, 0x34, 0x170), output, 132104);
			for (int entry = 1; entry < 17; entry++)
			{
				AssertSum(WordSum(dump, 0x8000 + 0x200 * entry, 0x8100 + 0x200 * entry), output, 132104 + 16 * entry);
			}
		}

		// The first two entries as they stand, the others less 65536.
		[Fact]
		public void Me7_finds_its_table_and_writes_the_word_sums()
		{
			byte[] dump = Random(131072);
			Array.Clear(dump, 0x10000, 768);
			PutRange(dump, 0x10000, 0, 0x3FFF);
			PutRange(dump, 0x10010, 0x4000, 0x7FFF);
			PutRange(dump, 0x10020, 0x18000, 0x1BFFF);
			var (cks, editor) = Open(dump);

			cks.boshME7_checksum();

			byte[] output = editor.GetAllBytes(true);
			AssertSum(WordSum(dump, 0, 0x4000), output, 0x10008);
			AssertSum(WordSum(dump, 0x4000, 0x8000), output, 0x10018);
			AssertSum(WordSum(dump, 0x8000, 0xC000), output, 0x10028);
		}

		[Fact]
		public void Me7_9_7_no_flash_writes_twice_the_word_sums_from_table_plus_32()
		{
			byte[] dump = Random(131072);
			Array.Clear(dump, 0x10000, 768);
			PutRange(dump, 0x10000, 0, 0x3FFF);
			PutRange(dump, 0x10020, 0x801000, 0x801FFF);
			var (cks, editor) = Open(dump);

			cks.boshME7_9_7_noFlash();

			AssertSum(2 * WordSum(dump, 0x1000, 0x2000), editor.GetAllBytes(true), 0x10028);
		}

		// The sum and its complement at 1048552, low byte first.
		[Fact]
		public void Me7_9_7_flash_writes_the_dword_sum_at_the_end()
		{
			byte[] dump = Random(1048576);
			uint sum = 91989;
			for (int index = 130054; index <= 131062; index += 16)
			{
				sum += Get32(dump, index);
			}
			var (cks, editor) = Open(dump);

			cks.ME7_9_7_flash_checksum();

			AssertSum(sum, editor.GetAllBytes(true), 1048552);
		}

		// The table at 686080, else at 684282; MVM types shift entries from the third on, the others from the fifth.
		[Theory]
		[InlineData(cksMethodes.ecu_type_1.me7, 686080, 4, true)]
		[InlineData(cksMethodes.ecu_type_1.m7_8, 684282, 2, false)]
		[InlineData(cksMethodes.ecu_type_1.ME797_MVM550, 686080, 2, true)]
		public void Me7_m7_8_sums_the_table_whose_first_bytes_are_zero(cksMethodes.ecu_type_1 ecu, int table, int entry, bool shifted)
		{
			byte[] dump = Random(786432);
			dump[686080] = 1;
			dump[720893] = 136;
			Array.Clear(dump, table, 768);
			PutRange(dump, table, 0, 0x3FFF);
			PutRange(dump, table + 16 * entry, 0x18000, 0x1BFFF);
			var (cks, editor) = Open(dump);

			Assert.True(cks.DC_BOSCH_ME7_M7_8_Checksum(ecu));

			byte[] output = editor.GetAllBytes(true);
			AssertSum(WordSum(dump, 0, 0x4000), output, table + 8);
			uint start = shifted ? 0x8000u : 0x18000u;
			AssertSum(WordSum(dump, start, start + 0x4000), output, table + 16 * entry + 8);
			Assert.Equal(0, output[720893]);
		}

		[Fact]
		public void Me7_m7_8_fails_and_writes_nothing_without_a_table()
		{
			byte[] dump = Random(786432);
			dump[686080] = 1;
			dump[684282] = 1;
			var (cks, editor) = Open(dump);

			Assert.False(cks.DC_BOSCH_ME7_M7_8_Checksum(cksMethodes.ecu_type_1.me7));

			Assert.Equal(dump, editor.GetAllBytes(true));
		}

		// The CRC-32 of zlib, high byte first into cs from start.
		[Theory]
		[InlineData(1, 0, 32768)]
		[InlineData(2, 32768, 786432)]
		public void Dw_checksum_is_the_crc32_of_its_step(int step, int start, int end)
		{
			byte[] dump = Random(786432);
			sbyte[] cs = new sbyte[8];
			var (cks, _) = Open(dump);

			Assert.True(cks.DC_BOSCH_CalculateDwCheckSum((sbyte)step, ref cs, dump, 4));

			Assert.Equal(~Crc32Reflected(dump, 0xFFFFFFFF, start, end), BinaryPrimitives.ReadUInt32BigEndian(((byte[])(object)cs).AsSpan(4)));
		}

		[Fact]
		public void Me17_china_writes_the_crc_of_both_areas()
		{
			byte[] dump = Random(1048576);
			var (cks, editor) = Open(dump);

			Assert.True(cks.ME17());

			byte[] output = editor.GetAllBytes(true);
			Assert.Equal(~Crc32Reflected(dump, 0xFADECAFE, 131072, 261884) ^ 683905444u, Get32(output, 261884));
			Assert.Equal(~Crc32Reflected(dump, 0xFADECAFE, 262144, 1048316) ^ 683905444u, Get32(output, 1048316));
		}

		// A dump with the ME17.9.71 DTC table (start template, DTCs 0x0300 and 0x0171, stop template) at 131200.
		private static byte[] DtcTableDump()
		{
			byte[] dump = Random(262144);
			new byte[] { 0x41, 0x06, 0x06, 0x06, 0x00, 0x03, 0x71, 0x01, 0x23, 0x16, 0x64, 0x00 }.CopyTo(dump, 131200);
			return dump;
		}

		// The flag byte of a DTC in the table is cleared; one not in it clears nothing.
		[Theory]
		[InlineData(0x0171u, true, new byte[] { 1, 1, 1, 0, 1 })]
		[InlineData(0x0172u, false, new byte[] { 1, 1, 1, 1, 1 })]
		public void Dtc_off_me17971_clears_the_flag_of_the_dtc(uint dtc, bool detected, byte[] flags)
		{
			byte[] dump = DtcTableDump();
			new byte[] { 1, 1, 1, 1, 1, 0x0F, 0x00, 0xFF, 0xFF }.CopyTo(dump, 131995);
			var (cks, editor) = Open(dump);

			Assert.Equal(detected, cks.DTC_Off_Me17971(cksMethodes.DTC_ECU_NAME1.DTC_ECU_NAME_ME17971_206, dtc, 1, editor));

			Assert.Equal(flags, editor.GetAllBytes(true)[131995..132000]);
		}

		// A table without the DTC template is left as it is.
		[Fact]
		public void Dtc_off_me17971_writes_nothing_without_the_dtc_template()
		{
			byte[] dump = DtcTableDump();
			var (cks, editor) = Open(dump);

			Assert.False(cks.DTC_Off_Me17971(cksMethodes.DTC_ECU_NAME1.DTC_ECU_NAME_ME17971_206, 0x0171u, 1, editor));

			Assert.Equal(dump, editor.GetAllBytes(true));
		}

		// The BOSCH7971 entry's stop template (6 bytes) is longer than its start template (5 bytes).
		[Fact]
		public void Dtc_off_me17971_matches_a_stop_template_longer_than_the_start_one()
		{
			byte[] dump = Random(786432);
			new byte[] { 1, 10, 30, 0, 0, 0x55, 0x71, 0x01, 0, 0, 0, 0, 0, 10 }.CopyTo(dump, 600000);
			new byte[] { 1, 1, 1, 1, 1, 1, 56, 3, 55, 3 }.CopyTo(dump, 699994);
			var (cks, editor) = Open(dump);

			Assert.True(cks.DTC_Off_Me17971(cksMethodes.DTC_ECU_NAME1.DTC_ECU_NAME_BOSCH7971, 0x0171u, 1, editor));

			Assert.Equal(new byte[] { 1, 1, 1, 0, 1, 1 }, editor.GetAllBytes(true)[699994..700000]);
		}
	}
}
