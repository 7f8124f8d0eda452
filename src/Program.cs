/*
 * Runs Form1 as the application's main window on an STA thread.
 */
namespace calc_z_p_byIntgrl
{
	internal static class Program
	{
		[System.STAThread]
		private static void Main()
		{
			System.Windows.Forms.Application.Run(new Form1());
		}
	}
}
