using System;
using System.Windows.Forms;

namespace scout2
{
	/// <summary>
	/// Manager log-in, a stand-in: the manager password is not part of these files, so no entry
	/// is the right one and Comm.Flag_ManagementPSW is never set here. ts_MegPassword_Click shows
	/// this dialog only when CHECK_PW is true, and main_Load forces it false.
	/// </summary>
	public class password : Form
	{
		TextBox tbPassword = new TextBox();

		public password()
		{
			this.Text = "Manager Log-in";
			this.ClientSize = new System.Drawing.Size(220, 76);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.tbPassword.SetBounds(12, 12, 196, 21);
			this.tbPassword.PasswordChar = '*';
			Button btnOK = new Button();
			btnOK.SetBounds(133, 42, 75, 25);
			btnOK.Text = "OK";
			btnOK.Click += btnOK_Click;
			this.AcceptButton = btnOK;
			this.Controls.AddRange(new Control[] { tbPassword, btnOK });
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			MessageBox.Show(" Password error !!");
			this.Close();
		}
	}
}
