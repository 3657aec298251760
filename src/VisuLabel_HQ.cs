using System;
using System.Drawing;
using System.Windows.Forms;

namespace VisuLabel_HQ {
	public partial class VisuLabel_HQ : MetroFramework.Forms.MetroForm {
		clsProgramData m_ProgramData;
		internal clsMovement m_Movement;
		internal Image m_Image;

		public VisuLabel_HQ() {
			InitializeComponent();
			this.m_ProgramData = new clsProgramData();
			this.m_ProgramData.ReadXmlFile();
			this.m_Movement = new clsMovement();

			this.Btn_Open.Click += Btn_Open_Click;
			this.Paint += VisuLabel_HQ_Paint;
			this.MouseDown += VisuLabel_HQ_MouseDown;
			this.MouseMove += VisuLabel_HQ_MouseMove;
			this.tmrMove.Tick += tmrMove_Tick;
			this.tmrMove.Start();
		}

		private void Btn_Open_Click(object sender, EventArgs e) {
			if (this.openFileDialog1.ShowDialog(this) == DialogResult.OK) {
				OpenPdf(this.openFileDialog1.FileName);
			}
		}

		/// <summary>
		/// Has scpdf.exe turn the PDF into PNG pages in TEMP and shows one of them; with several
		/// pages the user picks it. On an error only a message is shown.
		/// </summary>
		internal void OpenPdf(string strFilename) {
			clsPdfTask task = new clsPdfTask();
			task.Task = "PdfToPng";
			task.AddFile(strFilename);
			task.SetTargetPathAndFilename(Environment.GetEnvironmentVariable("TEMP") + @"\" + System.IO.Path.GetFileNameWithoutExtension(strFilename) + ".png");

			if (task.Execute(task.SaveAndGetPathJob()) != 0) {
				MessageBox.Show(this, "scpdf.exe wurde nicht gefunden.", this.Text);
				return;
			}
			if (task.ErrorCode.Length > 0) {
				MessageBox.Show(this, task.ErrorDescription, this.Text);
				return;
			}

			string strResult = task.GetResult(0);
			if (task.ResultCount > 1) {
				frmScanSelection frm = new frmScanSelection();
				for (int i = 0; i < task.ResultCount; i++) {
					frm.AddEntry(task.GetResult(i));
				}
				frm.SelectFirstEntry();
				frm.ShowDialog(this);
				// frmScanSelection ends with Hide(), which under Mono leaves this window disabled.
				this.Enabled = true;
				// OK without a selection leaves m_strRetval empty.
				if (!frm.m_bOK || frm.m_strRetval.Length == 0) {
					return;
				}
				strResult = frm.m_strRetval;
			}

			this.m_Image = Image.FromFile(strResult);
			if (this.m_ProgramData.GetSetting("DisableRotation", "1") != "1") {
				this.m_Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
			}
			this.m_Movement.SetNewTargetAbsolute((this.ClientSize.Width - this.m_Image.Width) / 2F, (this.ClientSize.Height - this.m_Image.Height) / 2F);
		}

		private void tmrMove_Tick(object sender, EventArgs e) {
			this.m_Movement.Move();
			this.Invalidate();
		}

		private void VisuLabel_HQ_Paint(object sender, PaintEventArgs e) {
			if (this.m_Image != null) {
				e.Graphics.DrawImage(this.m_Image, this.m_Movement.Current_X, this.m_Movement.Current_Y, this.m_Image.Width, this.m_Image.Height);
			}
		}

		/// <summary>
		/// The mouse-down position is kept as the offset from the mouse to the image, so the image
		/// follows the mouse without jumping.
		/// </summary>
		private void VisuLabel_HQ_MouseDown(object sender, MouseEventArgs e) {
			this.m_Movement.SetMouseDownPos(this.m_Movement.Target_X - e.X, this.m_Movement.Target_Y - e.Y);
		}

		private void VisuLabel_HQ_MouseMove(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left) {
				this.m_Movement.SetNewTargetRelative(e.X, e.Y);
			}
		}
	}
}
