using System.IO;
using WpfHexaEditor.Core.Bytes;

namespace WpfHexaEditor
{
	public class HexEditor
	{
		internal ByteProvider _provider;

		public HexEditor(Stream stream)
		{
			_provider = new ByteProvider(stream);
		}

		public byte[] GetAllBytes(bool copyChange)
		{
			return _provider.GetAllBytes(copyChange);
		}
	}
}
