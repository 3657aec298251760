namespace VisuLabel_HQ {
	partial class VisuLabel_HQ {
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.Btn_Open = new MetroFramework.Controls.MetroButton();
			this.tmrMove = new System.Windows.Forms.Timer(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// Btn_Open
			// 
			this.Btn_Open.Location = new System.Drawing.Point(23, 63);
			this.Btn_Open.Name = "Btn_Open";
			this.Btn_Open.Size = new System.Drawing.Size(144, 34);
			this.Btn_Open.TabIndex = 0;
			this.Btn_Open.Text = "Öffnen";
			// 
			// tmrMove
			// 
			this.tmrMove.Interval = 20;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "PDF-Dateien (*.pdf)|*.pdf";
			// 
			// VisuLabel_HQ
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.Btn_Open);
			this.DoubleBuffered = true;
			this.Name = "VisuLabel_HQ";
			this.Text = "VisuLabel_HQ";
			this.ResumeLayout(false);

		}

		#endregion

		private MetroFramework.Controls.MetroButton Btn_Open;
		private System.Windows.Forms.Timer tmrMove;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
	}
}
