/*
 * Describes a PDF job as a task name, options, input files, target folder and filename, an
 * optional password, results and error fields, and moves it to and from a job.xml file under a
 * root Job element. The usual path is to fill the fields, call SaveAndGetPathJob to write job.xml
 * into a new folder under TEMP, and pass that folder to Execute, which runs scpdf.exe from the
 * application folder and waits for it. Execute then clears the object and reloads job.xml, so
 * results and error fields written back by that program become readable through ResultCount,
 * GetResult, ErrorCode and ErrorDescription.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace VisuLabel_HQ {
	class clsPdfTask {
		List<string> m_lOptions;
		List<string> m_lFiles;
		List<string> m_lResults;
		string m_strTask;
		string m_strTargetFolder;
		string m_strTargetFilename;
		string m_strPdfPassword;
		string m_strErrorCode;
		string m_strErrorDescription;

		/// <summary>
		/// The lists are not created at declaration, so the constructor relies on Clear to create
		/// them.
		/// </summary>
		public clsPdfTask() {
			this.Clear();
		}

		/// <summary>
		/// Reuses existing lists rather than replacing them and resets every string to empty, which
		/// Save relies on when it reads the Length of the password and error fields.
		/// </summary>
		public void Clear() {
			if (m_lOptions == null) {
				m_lOptions = new List<string>();
			} else {
				m_lOptions.Clear();
			}

			if (m_lFiles == null) {
				m_lFiles = new List<string>();
			} else {
				m_lFiles.Clear();
			}

			if (m_lResults == null) {
				m_lResults = new List<string>();
			} else {
				m_lResults.Clear();
			}

			this.m_strTask = "";
			this.m_strTargetFolder = "";
			this.m_strTargetFilename = "";
			this.m_strPdfPassword = "";

			this.m_strErrorCode = "";
			this.m_strErrorDescription = "";
		}

		public void AddOption(string strOption) {
			this.m_lOptions.Add(strOption);
		}

		public void AddFile(string strFilename) {
			this.m_lFiles.Add(strFilename);
		}

		public void AddResult(string strResult) {
			this.m_lResults.Add(strResult);
		}

		public string TargetFilename {
			get {
				return m_strTargetFilename;
			}
			set {
				m_strTargetFilename = value;
			}
		}

		public string TargetFolder {
			get {
				return m_strTargetFolder;
			}
			set {
				m_strTargetFolder = value;
			}
		}

		public string Task {
			get {
				return this.m_strTask;
			}
			set {
				this.m_strTask = value;
			}
		}

		public string ErrorCode {
			get {
				return this.m_strErrorCode;
			}
			set {
				this.m_strErrorCode = value;
			}
		}

		public string ErrorDescription {
			get {
				return this.m_strErrorDescription;
			}
			set {
				this.m_strErrorDescription = value;
			}
		}

		/// <summary>
		/// Scans from the end for the last backslash (i) and the last dot (j), where -1 means not
		/// found, so a name with no backslash is taken from the start. Example: C:\a\b.pdf gives
		/// i=4 and j=6, so b.pdf with the extension, or Substring(5, 1) = b without it. Without the
		/// extension the last dot must come after the last backslash, or the length goes negative
		/// and Substring throws.
		/// </summary>
		string GetFilenameOnly(string strFilename, bool bWithExtension) {
			int i;
			int j;

			for (i = strFilename.Length - 1; i >= 0; i--) {
				if (strFilename.Substring(i, 1) == @"\") {
					break;
				}
			}
			for (j = strFilename.Length - 1; j >= 0; j--) {
				if (strFilename.Substring(j, 1) == ".") {
					break;
				}
			}

			if (bWithExtension) {
				return strFilename.Substring(i + 1);
			}
			return strFilename.Substring(i + 1, j - i - 1);
		}

		/// <summary>
		/// Returns everything before the last backslash, e.g. C:\a\b.pdf gives C:\a; the path must
		/// contain a backslash, since an index of -1 makes Substring throw.
		/// </summary>
		string GetFolderOnly(string strFilename) {
			string strRetval = "";

			int i;

			i = strFilename.LastIndexOf("\\");
			strRetval = strFilename.Substring(0, i);
			return strRetval;
		}

		/// <summary>
		/// Splits a full path into the target filename with its extension and the target folder,
		/// under the preconditions of the two helpers above.
		/// </summary>
		public void SetTargetPathAndFilename(string strFullPath) {
			string strFilename;
			string strFolder;
			strFilename = GetFilenameOnly(strFullPath, true);
			strFolder = GetFolderOnly(strFullPath);

			m_strTargetFilename = strFilename;
			m_strTargetFolder = strFolder;
		}



		/// <summary>
		/// Reads a job file written by Save or by the external program, returning 0 when a root Job
		/// element exists and -1 otherwise; parse and file errors from XmlDocument.Load are not
		/// caught. Missing child elements leave their fields as they were, and options, files and
		/// results are appended to the lists, so callers clear first to avoid duplicates, as
		/// Execute does.
		/// </summary>
		public int Load(String strFilename) {
			int iRetval = -1;

			XmlDocument doc = new XmlDocument();
			// With no resolver the document does not fetch external resources, such as DTDs, that
			// the file refers to.
			doc.XmlResolver = null;
			doc.Load(strFilename);
			XmlNode root = doc.SelectSingleNode("/Job");
			if (root != null) {

				XmlNode Task = root.SelectSingleNode("Task");
				if (Task != null) {
					m_strTask = Task.InnerText;
				}

				XmlNode PdfPassword = root.SelectSingleNode("PdfPassword");
				if (PdfPassword != null) {
					m_strPdfPassword = PdfPassword.InnerText;
				}

				XmlNode TargetFolder = root.SelectSingleNode("TargetFolder");
				if (TargetFolder != null) {
					m_strTargetFolder = TargetFolder.InnerText;
				}

				XmlNode TargetFilename = root.SelectSingleNode("TargetFilename");
				if (TargetFilename != null) {
					m_strTargetFilename = TargetFilename.InnerText;
				}

				XmlNode Options = root.SelectSingleNode("Options");
				if (Options != null) {
					XmlNodeList nodeList = Options.SelectNodes("Option");
					for (int i = 0; i < nodeList.Count; i++) {
						this.AddOption(nodeList[i].InnerText);
					}
				}

				XmlNode Files = root.SelectSingleNode("Files");
				if (Files != null) {
					XmlNodeList nodeList = Files.SelectNodes("File");
					for (int i = 0; i < nodeList.Count; i++) {
						this.AddFile(nodeList[i].InnerText);
					}
				}

				XmlNode Results = root.SelectSingleNode("Results");
				if (Results != null) {
					XmlNodeList nodeList = Results.SelectNodes("Result");
					for (int i = 0; i < nodeList.Count; i++) {
						this.AddResult(nodeList[i].InnerText);
					}
				}

				XmlNode ErrorCode = root.SelectSingleNode("ErrorCode");
				if (ErrorCode != null) {
					m_strErrorCode = ErrorCode.InnerText;
				}

				XmlNode ErrorDescription = root.SelectSingleNode("ErrorDescription");
				if (ErrorDescription != null) {
					m_strErrorDescription = ErrorDescription.InnerText;
				}

				iRetval = 0;

			}

			return iRetval;
		}

		/// <summary>
		/// Builds %TEMP%\&lt;new GUID&gt; as the job folder, writes job.xml inside it and returns
		/// the folder rather than the file, because Execute expects the folder.
		/// </summary>
		public string SaveAndGetPathJob() {
			string strRetval = "";

			strRetval += System.Environment.GetEnvironmentVariable("TEMP");
			strRetval += @"\";
			strRetval += System.Guid.NewGuid().ToString();

			// If the folder already exists it is deleted with its contents, and any failure there
			// is ignored so CreateDirectory below still runs.
			if (Directory.Exists(strRetval)) {
				try {
					Directory.Delete(strRetval, true);
				} catch (Exception) {
				}
			}
			System.IO.Directory.CreateDirectory(strRetval);

			string strFilename = "";
			strFilename = strRetval;
			strFilename += @"\";
			strFilename += "job.xml";

			this.Save(strFilename);

			return strRetval;
		}

		/// <summary>
		/// Writes every element on each save, even when empty, so the layout never varies; empty
		/// password and error values yield empty elements, which Load reads back as empty strings.
		/// Always returns 0, and I/O errors propagate as exceptions.
		/// </summary>
		public int Save(String strFilename) {
			XmlDocument doc = new XmlDocument();
			XmlNode docNode = doc.CreateXmlDeclaration("1.0", "utf-8", null);
			doc.AppendChild(docNode);

			// root
			XmlElement xe_Job = doc.CreateElement("Job");
			doc.AppendChild(xe_Job);

			// Task
			XmlElement xe_Task = doc.CreateElement("Task");
			xe_Task.AppendChild(doc.CreateTextNode(this.m_strTask));
			xe_Job.AppendChild(xe_Task);

			XmlElement xe_PdfPassword = doc.CreateElement("PdfPassword");
			if (m_strPdfPassword.Length > 0) {
				xe_PdfPassword.AppendChild(doc.CreateTextNode(this.m_strPdfPassword));
			}
			xe_Job.AppendChild(xe_PdfPassword);

			XmlElement xe_TargetFolder = doc.CreateElement("TargetFolder");
			xe_TargetFolder.AppendChild(doc.CreateTextNode(this.m_strTargetFolder));
			xe_Job.AppendChild(xe_TargetFolder);

			XmlElement xe_TargetFilename = doc.CreateElement("TargetFilename");
			xe_TargetFilename.AppendChild(doc.CreateTextNode(this.m_strTargetFilename));
			xe_Job.AppendChild(xe_TargetFilename);

			// Option
			XmlElement xe_Options = doc.CreateElement("Options");
			foreach (string strOption in this.m_lOptions) {
				XmlElement xe_Option = doc.CreateElement("Option");
				xe_Option.AppendChild(doc.CreateTextNode(strOption));
				xe_Options.AppendChild(xe_Option);
			}
			xe_Job.AppendChild(xe_Options);

			// Files
			XmlElement xe_Files = doc.CreateElement("Files");
			foreach (string strFile in this.m_lFiles) {
				XmlElement xe_File = doc.CreateElement("File");
				xe_File.AppendChild(doc.CreateTextNode(strFile));
				xe_Files.AppendChild(xe_File);
			}
			xe_Job.AppendChild(xe_Files);

			// Results
			XmlElement xe_Results = doc.CreateElement("Results");
			foreach (string strResult in this.m_lResults) {
				XmlElement xe_Result = doc.CreateElement("Result");
				xe_Result.AppendChild(doc.CreateTextNode(strResult));
				xe_Results.AppendChild(xe_Result);
			}
			xe_Job.AppendChild(xe_Results);

			// Errors
			XmlElement xe_ErrorCode = doc.CreateElement("ErrorCode");
			if (m_strErrorCode.Length > 0) {
				xe_ErrorCode.AppendChild(doc.CreateTextNode(this.m_strErrorCode));
			}
			xe_Job.AppendChild(xe_ErrorCode);

			XmlElement xe_ErrorDescription = doc.CreateElement("ErrorDescription");
			if (m_strErrorDescription.Length > 0) {
				xe_ErrorDescription.AppendChild(doc.CreateTextNode(this.m_strErrorDescription));
			}
			xe_Job.AppendChild(xe_ErrorDescription);

			// save file
			using (TextWriter sw = new StreamWriter(strFilename, false, new System.Text.UTF8Encoding(false))) {
				// The writer uses UTF8Encoding(false), so no byte order mark is written, and it
				// overwrites any existing file.
				doc.Save(sw);
			}
			return 0;
		}

		/// <summary>
		/// Returns -1 without running anything if the folder, its job.xml or scpdf.exe in the
		/// application base directory is missing. The folder path is passed in quotes as the only
		/// argument so spaces survive, and the call blocks until the process exits.
		/// </summary>
		public int Execute(String strJobFolder) {
			int iRetval = -1;

			if (System.IO.Directory.Exists(strJobFolder)) {
				string strJobFile = "";
				strJobFile = strJobFolder;
				strJobFile += @"\";
				strJobFile += "job.xml";

				if (System.IO.File.Exists(strJobFile)) {
					string strExec = "";
					strExec = System.AppDomain.CurrentDomain.BaseDirectory;
					strExec += @"\scpdf.exe";

					string strParams = "";
					strParams += "\"";
					strParams += strJobFolder;
					strParams += "\"";


					if (System.IO.File.Exists(strExec)) {
						System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
						startInfo.FileName = strExec;
						startInfo.Arguments = strParams;
						// With UseShellExecute false, CreateNoWindow takes effect and the process
						// starts without a console window.
						startInfo.CreateNoWindow = true;
						startInfo.UseShellExecute = false;
						System.Diagnostics.Process proc = System.Diagnostics.Process.Start(startInfo);
						proc.WaitForExit();
						proc.Dispose();

						// load result
						this.Clear();
						// Clearing first matters because Load appends to the lists; otherwise the
						// options and files sent to the program would sit duplicated next to its
						// results.
						this.Load(strJobFile);

						// 0 here means the program ran and job.xml was reloaded; the outcome
						// itself comes from the results and error fields.
						iRetval = 0;
					}
				}
			}
			return iRetval;
		}

		public int ResultCount {
			get {
				return m_lResults.Count;
			}
		}

		/// <summary>
		/// An index out of range returns an empty string instead of throwing.
		/// </summary>
		public string GetResult(int iIndex) {
			string strRetval = "";
			if (iIndex >= 0 && iIndex < m_lResults.Count) {
				strRetval = m_lResults[iIndex];
			}
			return strRetval;
		}
	}
}
