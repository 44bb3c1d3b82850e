// Stand-in for WPF's System.Windows.MessageBox, compiled only into the net10.0 build,
// where WPF does not exist: Show writes the text to standard output.
namespace System.Windows
{
	internal static class MessageBox
	{
		public static void Show(string messageBoxText)
		{
			Console.WriteLine(messageBoxText);
		}
	}
}
