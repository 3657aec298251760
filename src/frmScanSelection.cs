/*
 * Shows a fixed dialog with a drop-down of entries the caller adds. OK or Enter sets m_bOK and
 * copies the selected entry into m_strRetval, Cancel clears m_bOK, and each one only hides the
 * form so the caller can read both fields afterwards.
 */
using System;
using System.Windows.Forms;

namespace VisuLabel_HQ {
	public partial class frmScanSelection : MetroFramework.Forms.MetroForm {
		public bool m_bOK;
		public string m_strRetval;

		public frmScanSelection() {
			InitializeComponent();
			this.m_bOK = false;

			// KeyPreview lets the form see Enter before the focused control does.
			this.KeyPreview = true;
			this.KeyDown += frmScanSelection_KeyDown;
			this.Btn_OK.Focus();
			m_strRetval = "";
		}

		void frmScanSelection_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Enter) {
				this.m_bOK = true;
				// With nothing selected, m_bOK is still true but m_strRetval keeps its earlier
				// value, empty unless set before.
				if (this.metroComboBox1.SelectedIndex >= 0) {
					m_strRetval = this.metroComboBox1.SelectedItem.ToString();
				}
				this.Hide();
			}
		}

		public void AddEntry(string strEntry) {
			this.metroComboBox1.Items.Add(strEntry);
		}

		public void SelectFirstEntry() {
			if (this.metroComboBox1.Items.Count > 0) {
				this.metroComboBox1.SelectedIndex = 0;
			}
		}

		private void Btn_OK_Click(object sender, EventArgs e) {
			this.m_bOK = true;
			if (this.metroComboBox1.SelectedIndex >= 0) {
				m_strRetval = this.metroComboBox1.SelectedItem.ToString();
			}
			this.Hide();
		}

		private void Btn_Cancel_Click(object sender, EventArgs e) {
			this.m_bOK = false;
			this.Hide();
		}
	}
}
