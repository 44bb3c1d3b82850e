using System;
using System.IO;

namespace WpfHexaEditor.Core.Bytes
{
	public class ByteProvider
	{
		private readonly byte[] _original;
		private readonly byte[] _bytes;

		public ByteProvider(Stream stream)
		{
			_original = new byte[stream.Length];
			stream.ReadExactly(_original);
			_bytes = (byte[])_original.Clone();
		}

		public long Position { get; set; }

		public long Length => _bytes.Length;

		public byte[] Read(int count)
		{
			byte[] result = new byte[Math.Min(count, Length - Position)];
			Array.Copy(_bytes, Position, result, 0, result.Length);
			Position += result.Length;
			return result;
		}

		public void FillWithByte(long startPosition, long length, byte b)
		{
			Array.Fill(_bytes, b, (int)startPosition, (int)length);
		}

		public byte[] GetAllBytes(bool copyChange)
		{
			return (byte[])(copyChange ? _bytes : _original).Clone();
		}
	}
}
