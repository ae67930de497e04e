// Shows the dialogs of the library in turn with made-up data and prints what each returns.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Veltelio.Postprocessor.Controls.uicDialogs;
using Veltelio.Postprocessor.Dom.Fundamental;
using Veltelio.Postprocessor.Dom.Optfile;

internal static class Program
{
	[STAThread]
	private static void Main()
	{
		// ShowDialog's result is printed alone; the dialog is only told which password counts as
		// valid.
		using( var password = new uicCheckPasswordDlg() )
		{
			password.ValidPassword = "secret";
			Console.WriteLine( "Password (secret): " + password.ShowDialog() );
		}

		using( var euler = new uicEulerConventionDlg() )
		{
			// Both values are set before showing and read back afterwards, so the printed angle
			// and convention are what the dialog left in them, including after Cancel.
			euler.EulerAngle = "B";
			euler.EulerConvention = "RXZX";
			Console.WriteLine( "Euler convention: " + euler.ShowDialog() + ", angle " + euler.EulerAngle + ", " + euler.EulerConvention );
		}

		using( var goToLine = new uicGoToLineDlg() )
		{
			// The maximum and the starting line are set before the dialog is shown.
			goToLine.MaxLineValue = 250;
			goToLine.Line = 12;
			// Line reads the box as it was left, which may be empty after Cancel.
			DialogResult result = goToLine.ShowDialog();
			Console.WriteLine( "Go to line: " + result + ( result == DialogResult.OK ? ", line " + goToLine.Line : "" ) );
		}

		// The base type stays VARIABLE, while the group subclass makes IsGroup true, and its
		// states give the choices Off = 0, Flood = 1 and Mist = 2.
		var coolant = new domParameterValueGroup { Type = eValueType.VARIABLE };
		coolant.States.Add( "Off", 0 );
		coolant.States.Add( "Flood", 1 );
		coolant.States.Add( "Mist", 2 );
		// A group entry takes a caption and a flag, and the parameters after it fall under it;
		// PromptTests shows that true starts a group folded, so Output's rows begin hidden.
		var entries = new List<uicPromptGroupEntry>
		{
			new uicPromptGroupEntry( "Machine", false ),
			Parameter( "FEED", "Feed rate", new domParameterValueBase { Type = eValueType.REAL }, 1500.5, "Feed rate in mm/min." ),
			Parameter( "PROGRAM", "Program name", new domParameterValueBase { Type = eValueType.VARIABLE }, "PART_01", "Name written at the top of the program." ),
			Parameter( "COOLANT", "Coolant", coolant, "Flood", "Coolant used while cutting." ),
			new uicPromptGroupEntry( "Output", true ),
			Parameter( "DWELL", "Dwell", new domParameterValueBase { Type = eValueType.SHOW }, 2, "Dwell in seconds." ),
			Parameter( "NUMBERS", "Line numbers", new domParameterValueBase { Type = eValueType.BOOLEAN }, 1, "1 writes line numbers, 0 does not." ),
			Parameter( "START", "Start time", new domParameterValueBase { Type = eValueType.TIME }, "08:30", "Time written at the top of the program." ),
		};
		// Prompt returns the dialog result; NextPrompting is read once the dialog has closed.
		using( var prompt = new uicPromptParamChartDlg( entries ) )
		{
			prompt.Description = "Values for the next program:";
			Console.WriteLine( "Parameters: " + prompt.Prompt() + ", prompt next time: " + prompt.NextPrompting );
			// PromptResult holds one object[] per parameter in list order, with the Id first and
			// the final value second, for example { "FEED", 1500.5 } when nothing was edited.
			foreach( object[] pair in (object[])prompt.PromptResult )
			{
				Console.WriteLine( "  " + pair[0] + " = " + pair[1] );
			}
		}
	}

	/// <summary>
	/// Wraps one parameter with its initial value and its description text; the caller picks the
	/// value type.
	/// </summary>
	private static uicPromptParamEntry Parameter( string a_id, string a_name, domParameterValueBase a_value, object a_initial, string a_description )
	{
		// Only the PROGRAM parameter is marked as a user parameter.
		var parameter = new domParameterBase { Id = a_id, Name = a_name, IsUser = a_id == "PROGRAM", ParameterValue = a_value };
		return new uicPromptParamEntry( parameter, a_initial, a_description );
	}
}
