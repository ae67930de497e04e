/*
 * Asks for a line number. The caller sets MaxLineValue, and optionally Line, before showing the
 * dialog. Typing is limited to digits, and an error tooltip appears for any other key. OK parses
 * the text, writes the result back through Line and closes with OK.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using Veltelio.Postprocessor.CommonResources.Properties;

namespace Veltelio.Postprocessor.Controls.uicDialogs
{
	public partial class uicGoToLineDlg : Form
	{
		public uicGoToLineDlg()
		{
			InitializeComponent();
		}

		protected override void OnShown( EventArgs e )
		{
			base.OnShown (e);

			// Formatted here rather than in the constructor, so a MaxLineValue set after
			// construction is shown.
			m_lblCaption.Text = string.Format( Strings.s71361001, MaxLineValue );
			m_tbxLineNumber.Focus();
			m_tbxLineNumber.SelectAll();
		}

		public int MaxLineValue
		{
			get
			{
				return m_maxLineValue;
			}

			set
			{
				m_maxLineValue = value;
			}
		}

		public int Line
		{
			get
			{
				return Convert.ToInt32( m_tbxLineNumber.Text );
			}

			set
			{
				m_tbxLineNumber.Text = Convert.ToString( value );
			}
		}

		private int m_maxLineValue = 1;

		private void m_btnOk_Click( object sender, EventArgs e )
		{
			m_toolTip.Hide( m_tbxLineNumber );
			DialogResult = DialogResult.OK;
			int useLine;
			// TryParse yields 0 for empty or overflowing text, and the 0 is written back, so Line
			// then reads "0". MaxLineValue is not checked here.
			Int32.TryParse( m_tbxLineNumber.Text, out useLine );
			Line = useLine;
			Close();
		}

		private void m_tbxLineNumber_KeyPress( object sender, KeyPressEventArgs e )
		{
			// Control characters such as Backspace pass through; any other non-digit is swallowed
			// and shown with the tooltip at mid-width, 50 pixels above the box.
			if ( ( ! Char.IsDigit( e.KeyChar ) ) && ( ! Char.IsControl( e.KeyChar ) ) )
			{
				m_toolTip.AutomaticDelay = 1000;
				m_toolTip.Show( Strings.s71361000, m_tbxLineNumber, m_tbxLineNumber.Width / 2, - 50 );
				e.Handled = true;
			}
			else
			{
				m_toolTip.Hide( m_tbxLineNumber );
			}
			
		}
	}
}
