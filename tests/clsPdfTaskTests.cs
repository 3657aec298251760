/*
 * Tests clsPdfTask's job file and the converter it starts: a save and load round trip, Execute on
 * an empty folder, and real conversions whose pages and errors come back through Results and
 * ErrorCode.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace VisuLabel_HQ {
	public class clsPdfTaskTests {
		[Fact]
		public void SaveThenLoadKeepsEveryElement() {
			string strFolder = TestFolder.New();
			clsPdfTask task = new clsPdfTask();
			task.Task = "PdfToPng";
			task.SetTargetPathAndFilename(@"C:\Etiketten\label.png");
			task.AddOption("-r 300");
			task.AddFile(@"C:\Etiketten\label.pdf");
			task.AddResult(@"C:\Etiketten\label-1.png");
			task.ErrorCode = "3";
			task.ErrorDescription = "Fehler";
			task.Save(Path.Combine(strFolder, "a.xml"));

			clsPdfTask loaded = new clsPdfTask();
			Assert.Equal(0, loaded.Load(Path.Combine(strFolder, "a.xml")));
			// Saving the loaded task again must give the same text, so Load reads back every
			// element that Save writes.
			loaded.Save(Path.Combine(strFolder, "b.xml"));

			string strSaved = File.ReadAllText(Path.Combine(strFolder, "a.xml"));
			Assert.Equal(strSaved, File.ReadAllText(Path.Combine(strFolder, "b.xml")));
			// SetTargetPathAndFilename splits the path into TargetFolder and TargetFilename.
			foreach (string strValue in new[] { "PdfToPng", @"<TargetFolder>C:\Etiketten<", "<TargetFilename>label.png<", "-r 300", "label.pdf", "label-1.png", "<ErrorCode>3<", "Fehler" }) {
				Assert.Contains(strValue, strSaved);
			}
		}

		[Fact]
		public void ExecuteWithoutJobFileReturnsMinusOne() {
			// A new folder holds no job file, so Execute must return -1.
			Assert.Equal(-1, new clsPdfTask().Execute(TestFolder.New()));
		}

		static clsPdfTask Convert(string strFolder, string strFile) {
			clsPdfTask task = new clsPdfTask();
			task.Task = "PdfToPng";
			task.AddFile(strFile);
			task.TargetFolder = strFolder;
			task.TargetFilename = "label.png";
			// Execute returns 0 here even for a file that fails to convert; failures show in
			// ErrorCode.
			Assert.Equal(0, task.Execute(task.SaveAndGetPathJob()));
			return task;
		}

		[Fact]
		public void ConverterGivesOnePngAPageInPageOrder() {
			string strFolder = TestFolder.New();
			// A leftover PNG in the target folder must not show up among the results.
			File.WriteAllText(Path.Combine(strFolder, "label-3.png"), "from an older job");

			clsPdfTask task = Convert(strFolder, TestFolder.Pdf(strFolder, 2));

			Assert.Equal("", task.ErrorCode);
			Assert.Equal(new[] { Path.Combine(strFolder, "label-1.png"), Path.Combine(strFolder, "label-2.png") }, new[] { task.GetResult(0), task.GetResult(1) });
			Assert.Equal(2, task.ResultCount);
			using (Image page1 = Image.FromFile(task.GetResult(0)), page2 = Image.FromFile(task.GetResult(1))) {
				// Page 1 is 200 points wide and page 2 is 300, so the smaller width proves page
				// order.
				Assert.True(page1.Width < page2.Width);
			}
		}

		[Fact]
		public void ConverterReportsAFileThatIsNoPdf() {
			string strFolder = TestFolder.New();
			File.WriteAllText(Path.Combine(strFolder, "label.pdf"), "kein PDF");

			clsPdfTask task = Convert(strFolder, Path.Combine(strFolder, "label.pdf"));

			Assert.NotEqual("", task.ErrorCode);
			Assert.NotEqual("", task.ErrorDescription);
			Assert.Equal(0, task.ResultCount);
		}
	}
}
