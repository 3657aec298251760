/*
 * Starts the Windows Forms message loop with visual styles on and a VisuLabel_HQ form as the main
 * window.
 */
using System;
using System.Windows.Forms;

namespace VisuLabel_HQ {
	static class Program {
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new VisuLabel_HQ());
		}
	}
}
