namespace IxvoRix.Bluetooth.Model
{
	/// <summary>
	/// ZPL pieces of a label sent as text: the label start and end, and the scalable font command
	/// that takes its height and width after it.
	/// </summary>
	public static class PrintItem
	{
		public static string PrintStart = "^XA";
		public static string PrintStop = "^XZ";
		public static string PrintType_Text = "^A0N";
	}
}
