using System;
using System.Buffers.Binary;
using System.IO;
using WpfHexaEditor.Core.Checksum;
using Xunit;

namespace WpfHexaEditor.Tests
{
	// Builds dumps in code and computes the checksums that the routines must write, each its own way.
	internal static class Dump
	{
		public static byte[] Random(int size)
		{
			byte[] data = new byte[size];
			new Random(size).NextBytes(data);
			return data;
		}

		public static (cksMethodes, HexEditor) Open(byte[] data)
		{
			HexEditor editor = new HexEditor(new MemoryStream(data));
			return (new cksMethodes { _editor = editor }, editor);
		}

		public static uint Get16(byte[] data, long position)
		{
			return (uint)(data[position] | data[position + 1] << 8);
		}

		public static uint Get32(byte[] data, long position)
		{
			return Get16(data, position) | Get16(data, position + 2) << 16;
		}

		// A table entry's start and end, low byte first.
		public static void PutRange(byte[] data, long position, uint start, uint end)
		{
			BitConverter.GetBytes(start).CopyTo(data, position);
			BitConverter.GetBytes(end).CopyTo(data, position + 4);
		}

		public static uint Crc16(byte[] data, uint crc, params (long start, long end)[] blocks)
		{
			foreach (var (start, end) in blocks)
			{
				for (long index = start; index < end; index++)
				{
					crc ^= data[index];
					for (int bit = 0; bit < 8; bit++)
					{
						crc = (crc & 1) != 0 ? crc >> 1 ^ 0xA001 : crc >> 1;
					}
				}
			}
			return crc;
		}

		public static uint Crc32Reflected(byte[] data, uint crc, long start, long end)
		{
			for (long index = start; index < end; index++)
			{
				crc ^= data[index];
				for (int bit = 0; bit < 8; bit++)
				{
					crc = (crc & 1) != 0 ? crc >> 1 ^ 0xEDB88320 : crc >> 1;
				}
			}
			return crc;
		}

		public static uint Crc32(byte[] data, uint crc, params (long start, long end)[] blocks)
		{
			foreach (var (start, end) in blocks)
			{
				for (long index = start; index < end; index++)
				{
					crc ^= (uint)data[index] << 24;
					for (int bit = 0; bit < 8; bit++)
					{
						crc = (crc & 0x80000000) != 0 ? crc << 1 ^ 0x04C11DB7 : crc << 1;
					}
				}
			}
			return crc;
		}

		// The table of the CRC-32 above, one entry a byte value, high byte first: 00 00 00 00 04 C1 1D B7 ...
		public static byte[] Crc32Table()
		{
			byte[] table = new byte[1024];
			for (int value = 0; value < 256; value++)
			{
				BinaryPrimitives.WriteUInt32BigEndian(table.AsSpan(4 * value), Crc32(new[] { (byte)value }, 0, (0, 1)));
			}
			return table;
		}

		public static uint WordSum(byte[] data, long start, long end)
		{
			uint sum = 0;
			for (long index = start; index < end; index += 2)
			{
				sum += Get16(data, index);
			}
			return sum;
		}

		// A Bosch table entry's checksum: the sum low byte first, then its complement.
		public static void AssertSum(uint sum, byte[] output, long position)
		{
			Assert.Equal(sum, Get32(output, position));
			Assert.Equal(~sum, Get32(output, position + 4));
		}

		// The checksum of a block over the table, summed once the table holds its own checksum,
		// whose words with their complements add 0x1FFFE.
		public static void AssertSumOverTable(byte[] output, long start, long end, int position)
		{
			byte[] without_own_sum = (byte[])output.Clone();
			Array.Clear(without_own_sum, position, 8);
			AssertSum(WordSum(without_own_sum, start, end) + 0x1FFFE, output, position);
		}

		public static uint ByteSum(byte[] data, long start, long end)
		{
			uint sum = 0;
			for (long index = start; index < end; index++)
			{
				sum += data[index];
			}
			return sum;
		}
	}
}
