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
	}
}
