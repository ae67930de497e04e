/*
 * A modal password check: the caller sets ValidPassword and shows the form, then reads
 * DialogResult. Accept compares the typed text with the stored value; a mismatch flags the box
 * with an error and leaves the form open, while a match sets OK and closes. Closing always clears
 * the box and the error, so a reused instance starts empty.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Veltelio.Postprocessor.CommonResources.Properties;

namespace Veltelio.Postprocessor.Controls.uicDialogs
{
	public partial class uicCheckPasswordDlg : Form
	{
		public uicCheckPasswordDlg()
		{
			InitializeComponent();


			string s_required_font = "Segoe UI";
			System.Drawing.Font useFont = new System.Drawing.Font(s_required_font, 8.25f);
			// If Segoe UI is not installed, GDI+ substitutes another family, so the name differs
			// and Tahoma is used instead.
			if(useFont.Name != s_required_font)
			{
				useFont = new System.Drawing.Font("Tahoma", 8.25f);
			}
			m_btn_cancel.Font = useFont;
			m_btn_accept.Font = useFont;
			this.Font = useFont;

			// Designer texts such as "sCancel" are resource keys; this replaces each with its
			// localised string when one exists.
			uicLocaliser.LocaliseControl(this);

			// Cancel stays the result unless a matching password sets OK.
			DialogResult = DialogResult.Cancel;
		}

		public string ValidPassword
		{
			set
			{
				m_s_valid_password = value;
			}
		}

		public string Password
		{
			get
			{
				return m_tbx_password.Text;
			}
			set
			{
				m_tbx_password.Text = value;
			}
		}

		public void Accept()
		{
			m_btn_accept.PerformClick();
		}

		public void Cancel()
		{
			m_btn_cancel.PerformClick();
		}

		private void m_btn_accept_Click(object sender, EventArgs e)
		{
			// Check the password.
			if(m_tbx_password.Text != m_s_valid_password)
			{
				m_error_provider.SetError(m_tbx_password, Strings.s71133239);
			}
			else
			{
				m_error_provider.SetError(m_tbx_password, String.Empty);

				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void m_tbx_password_Enter(object sender, EventArgs e)
		{
			m_tbx_password.SelectAll();
		}

		private string m_s_valid_password = String.Empty;
		private void uicCheckPasswordDlg_Activated(object sender, EventArgs e)
		{
			m_tbx_password.Focus();
		}

		private void uicCheckPasswordDlg_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Because of this, Password reads empty once the form has closed.
			m_tbx_password.Clear();
			m_error_provider.SetError(m_tbx_password, String.Empty);
		}
	}
}
