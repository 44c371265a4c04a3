namespace DRAMETRO
{
	using System;
	using System.Windows.Forms;

	internal static class Program
	{
		/// <summary>
		/// Starts the main window again while the language menu asks for a reload.
		/// </summary>
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			do
			{
				Global.reload = false;
				Global.starting = true;
				Fenestra fenestra = new Fenestra(Array.IndexOf(args, "debug") > -1);
				if (Global.activ && Global.firstInstance)
				{
					Application.Run(fenestra);
				}
			} while (Global.reload);
		}
	}
}
