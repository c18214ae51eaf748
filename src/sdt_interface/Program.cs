/*
 * Entry point: runs Form1 until it closes, on an STA thread.
 */
namespace sdt_interface
{
	using System;
	using System.Windows.Forms;

	public class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
