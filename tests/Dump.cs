using System;
using System.IO;
using WpfHexaEditor;
using WpfHexaEditor.Core.Checksum;

namespace WpfHexaEditor.Tests
{
	// Builds dumps in code and computes the checksums that the jobs must write, each its own way.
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

		public static void Put32(byte[] data, long position, uint value)
		{
			BitConverter.GetBytes(value).CopyTo(data, position);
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
