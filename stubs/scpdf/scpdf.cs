// Stand-in for scpdf.exe, the converter that clsPdfTask.Execute starts, which can't be had here.
// It reads <job folder>\job.xml, hands each PDF of the task "PdfToPng" to pdftoppm (Debian's
// poppler-utils), one PNG a page, and writes job.xml back with Results or ErrorCode and
// ErrorDescription.
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;

namespace scpdf {
	static class Program {
		static void Main(string[] args) {
			// clsPdfTask builds the folder with backslashes.
			string strJobFolder = args[0].Replace('\\', Path.DirectorySeparatorChar);
			string strJobFile = Path.Combine(strJobFolder, "job.xml");

			XmlDocument doc = new XmlDocument();
			doc.Load(strJobFile);
			XmlNode root = doc.SelectSingleNode("/Job");

			if (root["Task"].InnerText != "PdfToPng") {
				root["ErrorCode"].InnerText = "-1";
				root["ErrorDescription"].InnerText = "Unbekannte Aufgabe: " + root["Task"].InnerText;
			} else {
				string strPrefix = Path.GetFileNameWithoutExtension(root["TargetFilename"].InnerText);
				int iFile = 0;
				foreach (XmlNode file in root.SelectNodes("Files/File")) {
					// Each file gets a fresh folder, so only the pages of this job become results.
					string strPages = Path.Combine(strJobFolder, (iFile++).ToString());
					Directory.CreateDirectory(strPages);

					ProcessStartInfo startInfo = new ProcessStartInfo("pdftoppm");
					startInfo.Arguments = "-png \"" + file.InnerText + "\" \"" + Path.Combine(strPages, strPrefix) + "\"";
					startInfo.UseShellExecute = false;
					startInfo.RedirectStandardError = true;
					Process proc = Process.Start(startInfo);
					string strError = proc.StandardError.ReadToEnd();
					proc.WaitForExit();

					if (proc.ExitCode != 0) {
						root["Results"].RemoveAll();
						root["ErrorCode"].InnerText = proc.ExitCode.ToString();
						root["ErrorDescription"].InnerText = strError.Trim();
						break;
					}

					// pdftoppm pads the page numbers, so the names sort in page order.
					string[] lPages = Directory.GetFiles(strPages);
					Array.Sort(lPages, StringComparer.Ordinal);
					foreach (string strPage in lPages) {
						string strResult = Path.Combine(root["TargetFolder"].InnerText, Path.GetFileName(strPage));
						File.Copy(strPage, strResult, true);
						root["Results"].AppendChild(doc.CreateElement("Result")).InnerText = strResult;
					}
				}
			}

			doc.Save(strJobFile);
		}
	}
}
