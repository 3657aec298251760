/*
 * With no settings file, the first read writes one whose DisableRotation is 1; unknown keys return
 * the given default.
 */
using System.IO;
using Xunit;

namespace VisuLabel_HQ {
	public class clsProgramDataTests {
		[Fact]
		public void FirstReadWritesTheDefaultFile() {
			string strFolder = TestFolder.New();
			clsProgramData data = new clsProgramData();
			data.ReadXmlFile();

			Assert.True(File.Exists(Path.Combine(strFolder, "VisuLabel_HQ", "ProgramData.xml")));
			Assert.Equal("1", data.GetSetting("DisableRotation", "0"));
			Assert.Equal("x", data.GetSetting("Missing", "x"));
		}
	}
}
