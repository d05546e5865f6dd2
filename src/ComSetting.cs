using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace scout2
{
	/// <summary>
	/// Chooses the serial port: a listed port or any typed name, such as a pty link on Linux.
	/// OK stores it in Comm.COM_PortNo and System.cfg; Cancel changes nothing.
	/// </summary>
	public class ComSetting : Form
	{
		main owner;
		ComboBox cbPortName = new ComboBox();

		public ComSetting(main owner)
		{
			this.owner = owner;
			this.Text = "ComSetting";
			this.ClientSize = new System.Drawing.Size(260, 80);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.cbPortName.SetBounds(12, 12, 236, 21);
			this.cbPortName.Items.AddRange(SerialPort.GetPortNames());
			this.cbPortName.Text = Comm.COM_PortNo;
			Button btnOK = new Button();
			btnOK.SetBounds(92, 44, 75, 25);
			btnOK.Text = "OK";
			btnOK.Click += btnOK_Click;
			Button btnCancel = new Button();
			btnCancel.SetBounds(173, 44, 75, 25);
			btnCancel.Text = "Cancel";
			btnCancel.DialogResult = DialogResult.Cancel;
			this.AcceptButton = btnOK;
			this.CancelButton = btnCancel;
			this.Controls.AddRange(new Control[] { cbPortName, btnOK, btnCancel });
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			Comm.COM_PortNo = cbPortName.Text.Trim();
			owner.Save_para();
			this.DialogResult = DialogResult.OK;
		}
	}
}
