using System;
using System.IO;

// TEMP and APPDATA belong to the whole process, so the tests run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VisuLabel_HQ {
	static class TestFolder {
		/// <summary>
		/// Points TEMP and APPDATA, which the program reads, at a new folder.
		/// </summary>
		public static string New() {
			string strFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(strFolder);
			Environment.SetEnvironmentVariable("TEMP", strFolder);
			Environment.SetEnvironmentVariable("APPDATA", strFolder);
			return strFolder;
		}

		/// <summary>
		/// Writes a PDF whose page i is (i + 2) * 100 points wide and 100 high.
		/// </summary>
		public static string Pdf(string strFolder, int iPages) {
			string strKids = "";
			string strPages = "";
			for (int i = 0; i < iPages; i++) {
				strKids += (i + 3) + " 0 R ";
				strPages += (i + 3) + " 0 obj<</Type/Page/Parent 2 0 R/MediaBox[0 0 " + (i + 2) * 100 + " 100]>>endobj\n";
			}
			string strFilename = Path.Combine(strFolder, "label.pdf");
			File.WriteAllText(strFilename, "%PDF-1.4\n1 0 obj<</Type/Catalog/Pages 2 0 R>>endobj\n2 0 obj<</Type/Pages/Count " + iPages + "/Kids[" + strKids + "]>>endobj\n" + strPages + "trailer<</Root 1 0 R>>\n%%EOF\n");
			return strFilename;
		}
	}
}
