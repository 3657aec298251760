/*
 * Opens a one-page PDF through the window and the real converter; each test first points APPDATA
 * and TEMP at a new folder, so settings start fresh.
 */
using System.IO;
using Xunit;

namespace VisuLabel_HQ {
	public class VisuLabel_HQTests {
		[Fact]
		public void OpenedPdfIsShownAndSlidesToTheMiddle() {
			string strFolder = TestFolder.New();
			VisuLabel_HQ window = new VisuLabel_HQ();
			window.OpenPdf(TestFolder.Pdf(strFolder, 1));

			// Page 0 is 200 by 100 points and the default setting leaves rotation off.
			Assert.True(window.m_Image.Width > window.m_Image.Height);
			Assert.Equal((window.ClientSize.Width - window.m_Image.Width) / 2F, window.m_Movement.Target_X);
			Assert.Equal((window.ClientSize.Height - window.m_Image.Height) / 2F, window.m_Movement.Target_Y);
		}

		[Fact]
		public void DisableRotationZeroTurnsTheImage() {
			string strFolder = TestFolder.New();
			Directory.CreateDirectory(Path.Combine(strFolder, "VisuLabel_HQ"));
			File.WriteAllText(Path.Combine(strFolder, "VisuLabel_HQ", "ProgramData.xml"), "<ProgramData><DisableRotation>0</DisableRotation></ProgramData>");
			VisuLabel_HQ window = new VisuLabel_HQ();
			window.OpenPdf(TestFolder.Pdf(strFolder, 1));

			// DisableRotation 0 turns the 200 by 100 page by 90 degrees.
			Assert.True(window.m_Image.Height > window.m_Image.Width);
		}
	}
}
