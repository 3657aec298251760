// Stand-in for MetroFramework, the outside control library that NuGet does not serve here: the
// three classes the sources use, over the Windows Forms ones, with only the members they call.
using System.Windows.Forms;

namespace MetroFramework.Forms {
	public class MetroForm : Form {
		public bool Resizable {
			get {
				return this.FormBorderStyle == FormBorderStyle.Sizable;
			}
			set {
				this.FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
			}
		}
	}
}

namespace MetroFramework.Controls {
	public class MetroComboBox : ComboBox {
	}

	public class MetroButton : Button {
	}
}
