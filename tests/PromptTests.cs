/*
 * Exercises the parameter prompt grid by simulating mouse clicks on its rows. Dialog builds a
 * header row, a group row and two parameters, Prompt runs the steps while the dialog is shown and
 * then closes it, and Click hits a cell by pixel position. Edits reach a cell's value only when
 * its editor loses the focus, so the tests click another cell before they read it back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Veltelio.Postprocessor.Controls.SourceGrid;
using Veltelio.Postprocessor.Controls.uicDialogs;
using Veltelio.Postprocessor.Dom.Fundamental;
using Veltelio.Postprocessor.Dom.Optfile;
using Xunit;

public class PromptTests
{
	// Rows 0 to 3: the header, the group, the number and the state parameter.
	private static uicPromptParamChartDlg Dialog( bool a_folded )
	{
		// The states give a combo list of Off and Mist, in that order.
		var coolant = new domParameterValueGroup { Type = eValueType.VARIABLE };
		coolant.States.Add( "Off", 0 );
		coolant.States.Add( "Mist", 1 );
		var feed = new domParameterBase { Id = "FEED", Name = "Feed", ParameterValue = new domParameterValueBase { Type = eValueType.REAL } };
		var coolantParameter = new domParameterBase { Id = "COOLANT", Name = "Coolant", ParameterValue = coolant };
		return new uicPromptParamChartDlg( new List<uicPromptGroupEntry>
		{
			new uicPromptGroupEntry( "Machine", a_folded ),
			new uicPromptParamEntry( feed, "1.5", "Feed rate." ),
			new uicPromptParamEntry( coolantParameter, "Off", "Coolant used." ),
		} );
	}

	/// <summary>
	/// Same pattern as DialogTests.ShowDialog, but through Prompt, so PromptResult and
	/// NextPrompting can be checked afterwards.
	/// </summary>
	private static DialogResult Prompt( uicPromptParamChartDlg a_dialog, System.Action a_whileShown )
	{
		a_dialog.Shown += ( sender, e ) =>
		{
			a_whileShown();
			a_dialog.Close();
		};
		return a_dialog.Prompt();
	}

	// A click on the shown row (22 pixels high) in the name column (200 wide) or the value column.
	private static void Click( Grid a_grid, int a_shownRow, int a_column )
	{
		// X is 100 in the name column and 300 in the value column; Y is the middle of the shown
		// row, so shown row 2 gives 2 * 22 + 11 = 55. Rows hidden by folding are not counted.
		var args = new MouseEventArgs( MouseButtons.Left, 1, a_column == 0 ? 100 : 300, a_shownRow * 22 + 11, 0 );
		typeof( Grid ).GetMethod( "OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( a_grid, new object[] { args } );
	}

	[Fact]
	public void PromptGivesBackTheValuesAsEdited()
	{
		using( var dialog = Dialog( false ) )
		{
			var grid = DialogTests.Field<Grid>( dialog, "m_grid" );
			var result = Prompt( dialog, () =>
			{
				// The click opens the value editor; the text is typed straight into its control.
				Click( grid, 2, 1 );
				grid[2, 1].Editor.Control.Text = "2.5";
				// Moving the focus to another row ends the edit, and "2.5" is stored as the double
				// 2.5 because FEED is REAL.
				Click( grid, 3, 0 );
				// Clicking a parameter row shows that parameter's description.
				Assert.Equal( "Coolant used.", DialogTests.Field<RichTextBox>( dialog, "m_tbDescription" ).Text );
				dialog.AcceptButton.PerformClick();
			} );
			Assert.Equal( DialogResult.OK, result );
			// NextPrompting is true even though the test never set it.
			Assert.Equal( new object[] { new object[] { "FEED", 2.5 }, new object[] { "COOLANT", "Off" } }, dialog.PromptResult );
			Assert.True( dialog.NextPrompting );
		}
	}

	[Fact]
	public void TimeAndDateParametersAreEditedAsText()
	{
		var time = new domParameterBase { Id = "TIME", ParameterValue = new domParameterValueBase { Type = eValueType.TIME } };
		var date = new domParameterBase { Id = "DATE", ParameterValue = new domParameterValueBase { Type = eValueType.TDATE } };
		using( var dialog = new uicPromptParamChartDlg( new List<uicPromptGroupEntry> { new uicPromptParamEntry( time, "08:30", "" ), new uicPromptParamEntry( date, "2026-12-14", "" ) } ) )
		{
			Prompt( dialog, dialog.AcceptButton.PerformClick );
			// TIME and TDATE values come back unchanged, as the strings that were passed in.
			Assert.Equal( new object[] { new object[] { "TIME", "08:30" }, new object[] { "DATE", "2026-12-14" } }, dialog.PromptResult );
		}
	}

	[Fact]
	public void ClickOnAGroupRowFoldsAndUnfoldsItsParameters()
	{
		using( var dialog = Dialog( true ) )
		{
			var grid = DialogTests.Field<Grid>( dialog, "m_grid" );
			Prompt( dialog, () =>
			{
				// The group starts folded, so both parameter rows are hidden; a click on either
				// column of the group row toggles them.
				Assert.False( grid.Rows[2].Visible || grid.Rows[3].Visible );
				Click( grid, 1, 0 );
				Assert.True( grid.Rows[2].Visible && grid.Rows[3].Visible );
				Click( grid, 1, 1 );
				Assert.False( grid.Rows[2].Visible || grid.Rows[3].Visible );
			} );
		}
	}

	[Fact]
	public void EditorsRefuseTextThatDoesNotConvertAndTakeAStateFromTheList()
	{
		using( var dialog = Dialog( false ) )
		{
			var grid = DialogTests.Field<Grid>( dialog, "m_grid" );
			Prompt( dialog, () =>
			{
				Click( grid, 2, 1 );
				// "fast" does not convert to a double, so when the focus moves the cell keeps 1.5,
				// the converted form of the initial "1.5".
				grid[2, 1].Editor.Control.Text = "fast";
				Click( grid, 3, 1 );
				Assert.Equal( 1.5, grid[2, 1].Value );
				var combo = (Veltelio.Postprocessor.Controls.SourceGrid.Cells.Editors.ComboBox)grid[3, 1].Editor;
				// The list offers the state names in the order they were added.
				Assert.Equal( new object[] { "Off", "Mist" }, combo.Control.Items.Cast<object>() );
				combo.Control.Value = "Mist";
				// Leaving the row stores the chosen state name in the cell.
				Click( grid, 2, 0 );
				Assert.Equal( "Mist", grid[3, 1].Value );
			} );
		}
	}

	[Fact]
	public void CancelKeepsTheResultsAndSuppressClearsTheRows()
	{
		using( var dialog = Dialog( false ) )
		{
			var grid = DialogTests.Field<Grid>( dialog, "m_grid" );
			// With NextPrompting false, Cancel still leaves two result pairs, while the grid is
			// left with only its header row.
			dialog.NextPrompting = false;
			Assert.Equal( DialogResult.Cancel, Prompt( dialog, dialog.CancelButton.PerformClick ) );
			Assert.Equal( 2, ( (object[])dialog.PromptResult ).Length );
			Assert.Equal( 1, grid.RowsCount );
			Assert.False( dialog.NextPrompting );
		}
	}
}
