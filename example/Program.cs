/*
 * Opens the options dialog with fifteen preset values, waits until the user closes it, then prints
 * the dialog result and every setting the dialog exposes, one per line.
 */
namespace BirthDayManager
{
	using System;

	// The caller's part: create the dialog with its settings, show it, read the fields back.
	public class Example
	{
		/// <summary>
		/// Windows Forms dialogs expect a single-threaded apartment thread, and the modal dialog
		/// runs on this one.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			options dlg = new options(true, 5, false, true, true, false, true, true, true, true, true, true, true, true, false);
			Console.WriteLine(dlg.ShowDialog());
			// The fields are read only after ShowDialog returns, once the user has closed the
			// dialog.
			Console.WriteLine("save=" + dlg.save);
			Console.WriteLine("predays=" + dlg.predays);
			Console.WriteLine("showpopup=" + dlg.showpopup);
			Console.WriteLine("genstatistic=" + dlg.genstatistic);
			Console.WriteLine("FN=" + dlg.FN);
			Console.WriteLine("MN=" + dlg.MN);
			Console.WriteLine("LN=" + dlg.LN);
			Console.WriteLine("NN=" + dlg.NN);
			Console.WriteLine("BIRTH=" + dlg.BIRTH);
			Console.WriteLine("ICQ=" + dlg.ICQ);
			Console.WriteLine("MAIL=" + dlg.MAIL);
			Console.WriteLine("HOMEP=" + dlg.HOMEP);
			Console.WriteLine("MOBP=" + dlg.MOBP);
			Console.WriteLine("WORKP=" + dlg.WORKP);
			Console.WriteLine("OTHER=" + dlg.OTHER);
		}
	}
}
