/*
 * Loads program settings as key-value pairs from ProgramData.xml in the user's roaming
 * application-data folder, creating the folder and a default file first, and answers lookups with
 * a default the caller gives for missing keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Linq;


namespace VisuLabel_HQ {
	class clsProgramData {
		Dictionary<string, string> m_KeyValueStore;

		public clsProgramData() {
			this.m_KeyValueStore = new Dictionary<string, string>();
		}

		// APPDATA is "C:\Users\<NAME>\AppData\Roaming"
		public void ReadXmlFile() {
			string strPath = Environment.GetEnvironmentVariable("APPDATA");
			strPath += @"\VisuLabel_HQ";
			if(!Directory.Exists(strPath)) {
				Directory.CreateDirectory(strPath);
			}

			strPath += @"\ProgramData.xml";
			if (!File.Exists(strPath)) {
				File.WriteAllText(strPath, "<ProgramData>\r\n<DisableRotation>1</DisableRotation>\r\n</ProgramData>");
			}

			ReadXmlFile(strPath);
		}

		public void ReadXmlFile(string strFilename) {
			if (File.Exists(strFilename)) {
				this.m_KeyValueStore.Clear();

				XDocument doc = XDocument.Load(strFilename);

				// Each direct child of the root becomes one entry keyed by its element name, with
				// its text as the value; a repeated element name makes ToDictionary throw, and a
				// missing file leaves the previous settings untouched.
				this.m_KeyValueStore = doc.Root.Elements().ToDictionary(
					 a => a.Name.ToString(), a => a.Value
				);
			}
		}

		public string GetSetting(string strKey, string strDefaultValue) {
			string strRetval = "";

			if (this.m_KeyValueStore.ContainsKey(strKey)) {
				strRetval = this.m_KeyValueStore[strKey];
			} else {
				strRetval = strDefaultValue;
			}

			return strRetval;
		}
	}
}
