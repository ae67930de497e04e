/*
 * Drives each dialog through a real modal loop: ShowDialog runs a test's steps once the form is
 * shown and then closes it, and the tests assert on the returned DialogResult and on the
 * properties read afterwards. Field reaches private controls by name through reflection, so
 * renaming such a field breaks these tests. Tests run one at a time because of the assembly
 * attribute.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Veltelio.Postprocessor.CommonResources.Properties;
using Veltelio.Postprocessor.Controls.uicDialogs;
using Xunit;

// Windows Forms under Mono wants one thread at a time.
[assembly: CollectionBehavior( DisableTestParallelization = true )]

public class DialogTests
{
	/// <summary>
	/// Finds only fields declared on the object's runtime type, because private fields of a base
	/// class are not returned by GetField; a wrong name makes GetField return null, and the call
	/// then throws.
	/// </summary>
	internal static T Field<T>( object a_owner, string a_name )
	{
		return (T)a_owner.GetType().GetField( a_name, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( a_owner );
	}

	/// <summary>
	/// The steps run inside Shown, so the form is visible and the modal loop is active while they
	/// act on it.
	/// </summary>
	internal static DialogResult ShowDialog( Form a_form, Action a_whileShown )
	{
		// A form that the action leaves open is closed, so that a failing test does not hang.
		a_form.Shown += ( sender, e ) =>
		{
			a_whileShown();
			// If the steps did not close the form, Close ends ShowDialog with Cancel, which
			// PasswordDialogClosedOtherwiseGivesCancel relies on.
			a_form.Close();
		};
		return a_form.ShowDialog();
	}

	/// <summary>
	/// A wrong password leaves the dialog open with an error on the box; the right one then closes
	/// it with OK.
	/// </summary>
	[Fact]
	public void PasswordDialogRefusesAWrongPasswordAndAcceptsTheRightOne()
	{
		using( var dialog = new uicCheckPasswordDlg { ValidPassword = "secret" } )
		{
			var box = Field<MaskedTextBox>( dialog, "m_tbx_password" );
			var result = ShowDialog( dialog, () =>
			{
				dialog.Password = "wrong";
				dialog.Accept();
				Assert.True( dialog.Visible );
				// The error text is compared with the resource string, not with a literal.
				Assert.Equal( Strings.s71133239, Field<ErrorProvider>( dialog, "m_error_provider" ).GetError( box ) );
				dialog.Password = "secret";
				dialog.Accept();
			} );
			Assert.Equal( DialogResult.OK, result );
			// After acceptance the Password property reads back empty.
			Assert.Equal( "", dialog.Password );
			Assert.Equal( "Enter the Password", dialog.Text );
		}
	}

	[Fact]
	public void PasswordDialogClosedOtherwiseGivesCancel()
	{
		using( var dialog = new uicCheckPasswordDlg { ValidPassword = "secret" } )
		{
			// Typing the right password without accepting still gives Cancel.
			Assert.Equal( DialogResult.Cancel, ShowDialog( dialog, () => dialog.Password = "secret" ) );
		}
		using( var dialog = new uicCheckPasswordDlg { ValidPassword = "secret" } )
		{
			Assert.Equal( DialogResult.Cancel, ShowDialog( dialog, dialog.Cancel ) );
		}
	}

	[Fact]
	public void EulerDialogGivesBackTheConventionChosen()
	{
		using( var dialog = new uicEulerConventionDlg() )
		{
			// The combo shows a readable caption for each code: RXZX shows "XZX Rotating" and SXYZ
			// shows "XYZ Static (default)".
			var combo = Field<ComboBox>( dialog, "comboConvention" );
			dialog.EulerAngle = "C";
			dialog.EulerConvention = "RXZX";
			Assert.Equal( "XZX Rotating", combo.Text );
			Assert.Equal( DialogResult.OK, ShowDialog( dialog, dialog.Accept ) );
			Assert.Equal( "C", dialog.EulerAngle );
			Assert.Equal( "RXZX", dialog.EulerConvention );
			dialog.EulerConvention = "SXYZ";
			Assert.Equal( "XYZ Static (default)", combo.Text );
			Assert.Equal( "SXYZ", dialog.EulerConvention );
		}
	}

	[Fact]
	public void GoToLineDialogShowsTheMaximumAndGivesBackTheLine()
	{
		using( var dialog = new uicGoToLineDlg { MaxLineValue = 250, Line = 12 } )
		{
			var result = ShowDialog( dialog, () =>
			{
				Field<TextBox>( dialog, "m_tbxLineNumber" ).Text = "42";
				dialog.AcceptButton.PerformClick();
			} );
			Assert.Equal( DialogResult.OK, result );
			// The caption includes the maximum, so 250 gives "Line number (1 - 250):".
			Assert.Equal( "Line number (1 - 250):", Field<Label>( dialog, "m_lblCaption" ).Text );
			Assert.Equal( 42, dialog.Line );
		}
	}

	[Fact]
	public void GoToLineDialogSwallowsLettersAndTakesEmptyTextAsZero()
	{
		using( var dialog = new uicGoToLineDlg() )
		{
			var box = Field<TextBox>( dialog, "m_tbxLineNumber" );
			// OnKeyPress is protected, so it is invoked through reflection; Handled set to true
			// means the key was swallowed.
			MethodInfo onKeyPress = typeof( Control ).GetMethod( "OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance );
			Func<char, bool> swallowed = key =>
			{
				var args = new KeyPressEventArgs( key );
				onKeyPress.Invoke( box, new object[] { args } );
				return args.Handled;
			};
			ShowDialog( dialog, () =>
			{
				Assert.True( swallowed( 'a' ) );
				Assert.False( swallowed( '7' ) );
				Assert.False( swallowed( '\b' ) );
				box.Text = "";
				dialog.AcceptButton.PerformClick();
			} );
			Assert.Equal( 0, dialog.Line );
		}
	}

	[Fact]
	public void LocaliserReplacesTheCaptionsThatAreResourceKeys()
	{
		// Only text that matches a resource key changes: "sName" becomes "Name" and "NoSuchKey"
		// stays as it is. The check reaches nested panel controls, grid and list column headers,
		// menu text, tooltips and drop-down items.
		using( var form = new Form { Text = "sParametersValues" } )
		{
			var panel = new Panel();
			var known = new Label { Text = "sName" };
			var unknown = new Label { Text = "NoSuchKey" };
			panel.Controls.Add( known );
			panel.Controls.Add( unknown );
			var grid = new DataGridView();
			grid.Columns.Add( "name", "sValue" );
			var list = new ListView();
			list.Columns.Add( "sOK" );
			var menu = new MenuStrip();
			var item = new ToolStripMenuItem( "sCancel" ) { ToolTipText = "sError" };
			item.DropDownItems.Add( new ToolStripMenuItem( "sAccept" ) );
			menu.Items.Add( item );
			form.Controls.AddRange( new Control[] { panel, grid, list, menu } );

			uicLocaliser.LocaliseControl( form );

			Assert.Equal( "Parameter Values", form.Text );
			Assert.Equal( "Name", known.Text );
			Assert.Equal( "NoSuchKey", unknown.Text );
			Assert.Equal( "Value", grid.Columns[0].HeaderText );
			Assert.Equal( "OK", list.Columns[0].Text );
			Assert.Equal( "Cancel", item.Text );
			Assert.Equal( "Error", item.ToolTipText );
			Assert.Equal( "Accept", item.DropDownItems[0].Text );
		}
	}
}
