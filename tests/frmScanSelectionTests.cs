/*
 * Shows frmScanSelection without blocking, with two page files, picks an entry and checks what OK,
 * Enter and Cancel leave in m_bOK and m_strRetval.
 */
using System.Windows.Forms;
using Xunit;

namespace VisuLabel_HQ {
	public class frmScanSelectionTests {
		class frmScanSelectionWithKeys : frmScanSelection {
			/// <summary>
			/// Exposes the protected OnKeyDown, so a test can press keys without input focus.
			/// </summary>
			public void Press(Keys key) {
				this.OnKeyDown(new KeyEventArgs(key));
			}
		}

		static frmScanSelectionWithKeys Show(int iSelected) {
			frmScanSelectionWithKeys frm = new frmScanSelectionWithKeys();
			frm.AddEntry("label-1.png");
			frm.AddEntry("label-2.png");
			frm.SelectFirstEntry();
			frm.Show();
			((ComboBox)frm.Controls.Find("metroComboBox1", true)[0]).SelectedIndex = iSelected;
			return frm;
		}

		static void Click(Form frm, string strButton) {
			((Button)frm.Controls.Find(strButton, true)[0]).PerformClick();
		}

		[Fact]
		public void OkAndEnterGiveTheSelectedEntry() {
			frmScanSelectionWithKeys frm = Show(1);
			Click(frm, "Btn_OK");
			Assert.True(frm.m_bOK);
			Assert.Equal("label-2.png", frm.m_strRetval);

			frm = Show(0);
			frm.Press(Keys.Enter);
			Assert.True(frm.m_bOK);
			Assert.Equal("label-1.png", frm.m_strRetval);
		}

		[Fact]
		public void CancelLeavesOkFalse() {
			frmScanSelectionWithKeys frm = Show(1);
			Click(frm, "Btn_Cancel");
			Assert.False(frm.m_bOK);
		}
	}
}
