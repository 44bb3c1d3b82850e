using System;
using System.Buffers.Binary;
using WpfHexaEditor.Core.Checksum;
using Xunit;
using static WpfHexaEditor.Tests.Dump;

namespace WpfHexaEditor.Tests
{
	public class ChecksumTests
	{
		[Fact]
		public void Valeo_writes_the_byte_sums_of_both_areas()
		{
			byte[] dump = Random(524288);
			var (cks, editor) = Open(dump);

			Assert.True(cks.save(cksMethodes.ecu_type_1.Valeo_S2000));

			byte[] output = editor.GetAllBytes(true);
			Assert.Equal(ByteSum(dump, 468998, 524288) & 0xFFFF, Get16(output, 468996));
			Assert.Equal((ByteSum(dump, 8192, 16384) + ByteSum(dump, 65536, 458750)) & 0xFFFF, Get16(output, 458750));
		}

		[Fact]
		public void Sagem_writes_the_byte_sums_of_both_areas()
		{
			byte[] dump = Random(262144);
			var (cks, editor) = Open(dump);

			Assert.True(cks.save(cksMethodes.ecu_type_1.Sagem_));

			byte[] output = editor.GetAllBytes(true);
			Assert.Equal(ByteSum(dump, 32896, 65472) & 0xFFFF, Get16(output, 65472));
			Assert.Equal(ByteSum(dump, 65536, 261568) & 0xFFFF, Get16(output, 261568));
		}

		[Fact]
		public void Ezu_writes_its_fixed_bytes()
		{
			byte[] dump = Random(262144);
			var (cks, editor) = Open(dump);

			Assert.True(cks.save(cksMethodes.ecu_type_1.EZU));

			byte[] output = editor.GetAllBytes(true);
			Assert.Equal(new byte[8], output[131840..131848]);
			Assert.Equal(new byte[] { 3, 255, 236 }, output[131853..131856]);
			Assert.Equal(239, output[131870]);
			Assert.Equal(new byte[4], output[262124..262128]);
		}

		// The range at 131852 is masked to 24 bits.
		[Fact]
		public void EasyU_writes_the_crc_of_its_range_with_the_table_it_finds()
		{
			byte[] dump = Random(262144);
			Crc32Table().CopyTo(dump, 0x30000);
			BinaryPrimitives.WriteUInt32BigEndian(dump.AsSpan(131852), 0xFF038000);
			BinaryPrimitives.WriteUInt32BigEndian(dump.AsSpan(131856), 0xFF038FFF);
			var (cks, editor) = Open(dump);

			Assert.True(cks.save(cksMethodes.ecu_type_1.EasyU));

			Assert.Equal(Crc32(dump, 0xFFFFFFFF, (0x38000, 0x39000)), BinaryPrimitives.ReadUInt32BigEndian(editor.GetAllBytes(true).AsSpan(131844)));
		}

		// Case 1 leaves out 770048-770055; the carries of the odd sum go into the even one.
		[Fact]
		public void Delphi_mt22_writes_the_even_and_odd_byte_sums()
		{
			byte[] dump = Random(786432);
			uint even_sum = 0;
			uint odd_sum = 0;
			for (int index = 0; index < 786432; index++)
			{
				if (index <= 770047 || index >= 770056)
				{
					if (index % 2 == 0)
					{
						even_sum += dump[index];
					}
					else
					{
						odd_sum += dump[index];
					}
				}
			}
			var (cks, editor) = Open(dump);

			cks.DC_DELPHI_CheckSumDump(1, editor);

			Assert.Equal(new[] { (byte)(even_sum + (odd_sum >> 8)), (byte)odd_sum }, editor.GetAllBytes(true)[770054..770056]);
		}

		// The negated 16-bit sum of the words of both ranges, written in the gap between them.
		[Theory]
		[InlineData("MT38", 131104)]
		[InlineData("MT80", 131150)]
		public void Delphi_mt_writes_the_negated_word_sum(string ecu, int cs_address)
		{
			byte[] dump = Random(262144);
			var (cks, editor) = Open(dump);

			typeof(cksMethodes).GetMethod($"DC_Delphi_{ecu}_checksum").Invoke(cks, new object[] { editor });

			Assert.Equal((0 - WordSum(dump, 131072, cs_address) - WordSum(dump, cs_address + 2, 262138)) & 0xFFFF, Get16(editor.GetAllBytes(true), cs_address));
		}
	}
}
