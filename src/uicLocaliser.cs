using System;
using System.Windows.Forms;
using System.Resources;

namespace Veltelio.Postprocessor.Controls.uicDialogs
{
	/// <summary>
	/// A caption is treated as a resource key and replaced by its string. Captions with no entry,
	/// such as "sAccept" when missing, are left as they are.
	/// </summary>
	public class uicLocaliser
	{
		#region LocaliseControl

		// Localise dialog box - version with default resource manager.
		public static void LocaliseControl( Control a_control )
		{
			LocaliseControl( a_control, CommonResources.Properties.Strings.ResourceManager );
		}

		// Localise dialog box - version with supplied resource manager.
		public static void LocaliseControl( Control a_control, System.Resources.ResourceManager a_rm )
		{
			// Localise the dialog's title bar.
			Localise( a_control, a_rm );

			// Localise all its sub-controls.
			foreach( Control control in a_control.Controls )
			{
				// ToolStrips, grids and list views are not walked as ordinary controls. Grids and
				// list views get only their column headers localised, not their own Text.
				if( control is ToolStrip )
				{
					LocaliseMenu( control as ToolStrip, a_rm );
				} 
				else if( control is DataGridView )
				{
					LocaliseDataGridView( control as DataGridView, a_rm );
				}
				else if( control is ListView )
				{
					LocaliseListView( control as ListView, a_rm );
				}
				else
				{
					// This recursion reaches controls nested in panels and group boxes, such as
					// the labels inside panel1.
					LocaliseControl( control, a_rm );
				}
			}
		}

		#endregion

		#region LocaliseMenu

		// Localise a menu.
		public static void LocaliseMenu( ToolStrip a_control, System.Resources.ResourceManager a_rm )
		{
			Localise( a_control, a_rm );

			// Resursively loop through each menu item.
			foreach( ToolStripItem item in a_control.Items )
			{
				if( item is ToolStripDropDownItem )
				{
					LocaliseMenuItem( item as ToolStripDropDownItem, a_rm );
				}
				else
				{
					Localise( item, a_rm );
				}
			}
		}

		#endregion

		#region 'Private' methods.

		// Localise a DataGridView.
		private static void LocaliseDataGridView( DataGridView a_control, System.Resources.ResourceManager a_rm )
		{
			foreach( DataGridViewColumn column in a_control.Columns )
			{
				 column.HeaderText = GetString( a_rm, column.HeaderText ) ;
			}
		}

		// Localise a ListView.
		private static void LocaliseListView( ListView a_control, System.Resources.ResourceManager a_rm )
		{
			foreach( ColumnHeader column in a_control.Columns )
			{
				 column.Text = GetString( a_rm, column.Text ) ;
			}
		}

		// Localise a menu item.
		private static void LocaliseMenuItem( ToolStripDropDownItem a_item, System.Resources.ResourceManager a_rm )
		{
			Localise( a_item, a_rm );

			// Recursively loop through each submenu item, localising.
			foreach( ToolStripItem menuItem in a_item.DropDown.Items )
			{
				if( menuItem is ToolStripDropDownItem )
				{
					LocaliseMenuItem( menuItem as ToolStripDropDownItem, a_rm );
				}
			}
		}

		// Localise a control.
		private static void Localise( Control a_control, System.Resources.ResourceManager a_rm )
		{
			a_control.Text = GetString( a_rm, a_control.Text );
		}

		// Work out localised text for control
		private static string GetString( System.Resources.ResourceManager a_rm, string a_sId )
		{
			// Null or empty captions are returned untouched; a null key would make
			// ResourceManager.GetString throw.
			if( String.IsNullOrEmpty( a_sId ) )
			{
				return a_sId;
			}

			// Retrieve localised text string.
			String sLocalisedText = a_rm.GetString( a_sId );

			// If we haven't got a string in the current localised language, then just return the input string.
			if( String.IsNullOrEmpty( sLocalisedText ) )
			{
				// A missing key gives null, so the raw id is kept rather than blanking the
				// caption.
				return a_sId;
			}

			return sLocalisedText;
		}

		// Localise a tool strip item.
		private static void Localise( ToolStripItem a_item, System.Resources.ResourceManager a_rm )
		{
			a_item.Text        = GetString( a_rm, a_item.Text ) ;
			// Tooltips are looked up as keys as well, and an empty tooltip stays empty.
			a_item.ToolTipText = GetString( a_rm, a_item.ToolTipText ) ;
		}

		#endregion
	}
}
