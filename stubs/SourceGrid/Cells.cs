// Stand-in for the cells, views, editors and controllers of the SourceGrid grid, which no package
// registry serves: only the members that the parameter prompt calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Veltelio.Postprocessor.Controls.SourceGrid.Cells
{
	public class Cell
	{
		public Cell( object a_value )
		{
			Value = a_value;
		}

		// The cell is edited as text of the given type.
		public Cell( object a_value, Type a_type )
			: this( a_value, new Editors.TextBox( a_type ) )
		{
		}

		public Cell( object a_value, Editors.EditorBase a_editor )
			: this( a_value )
		{
			Editor = a_editor;
		}

		public object Value { get; set; }
		public Views.Cell View { get; set; } = new Views.Cell();
		public Image Image { get; set; }
		public object Tag { get; set; }
		public Editors.EditorBase Editor { get; set; }
		public ControllerContainer Controller { get; } = new ControllerContainer();
		public int ColumnSpan { get; set; } = 1;
	}

	public class ColumnHeader : Cell
	{
		public ColumnHeader( object a_value )
			: base( a_value )
		{
			View = new Views.ColumnHeader();
		}

		// Sorting by a click on the header is not part of this stand-in.
		public bool AutomaticSortEnabled { get; set; }
	}

	public class RowHeader : Cell
	{
		public RowHeader( object a_value )
			: base( a_value )
		{
			View = new Views.ColumnHeader();
		}

		// Rows are not resized in this stand-in.
		public bool ResizeEnabled { get; set; }
	}
}

namespace Veltelio.Postprocessor.Controls.SourceGrid.Cells.Views
{
	public class Cell
	{
		public DevAge.Drawing.Padding Padding { get; set; } = new DevAge.Drawing.Padding( 2, 2, 2, 2 );

		// Draws the background, then the image and the text of the cell inside the padding.
		internal void Draw( Graphics a_graphics, Rectangle a_bounds, Cells.Cell a_cell, Font a_font, bool a_selected )
		{
			Color textColor = DrawBackground( a_graphics, a_bounds, a_selected );
			Rectangle content = Rectangle.FromLTRB( a_bounds.Left + Padding.Left, a_bounds.Top + Padding.Top, a_bounds.Right - Padding.Right, a_bounds.Bottom - Padding.Bottom );
			if( a_cell.Image != null )
			{
				a_graphics.DrawImage( a_cell.Image, content.Left, content.Top + ( content.Height - a_cell.Image.Height ) / 2, a_cell.Image.Width, a_cell.Image.Height );
				content = Rectangle.FromLTRB( content.Left + a_cell.Image.Width + 2, content.Top, content.Right, content.Bottom );
			}
			TextRenderer.DrawText( a_graphics, Convert.ToString( a_cell.Value ), a_font, content, textColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis );
		}

		// Returns the colour of the text on this background.
		protected virtual Color DrawBackground( Graphics a_graphics, Rectangle a_bounds, bool a_selected )
		{
			a_graphics.FillRectangle( a_selected ? SystemBrushes.Highlight : SystemBrushes.Window, a_bounds );
			a_graphics.DrawRectangle( SystemPens.ControlLight, a_bounds.X, a_bounds.Y, a_bounds.Width - 1, a_bounds.Height - 1 );
			return a_selected ? SystemColors.HighlightText : SystemColors.WindowText;
		}
	}

	public class ColumnHeader : Cell
	{
		protected override Color DrawBackground( Graphics a_graphics, Rectangle a_bounds, bool a_selected )
		{
			ControlPaint.DrawButton( a_graphics, a_bounds, ButtonState.Normal );
			return SystemColors.ControlText;
		}
	}

	public class ComboBox : Cell
	{
		protected override Color DrawBackground( Graphics a_graphics, Rectangle a_bounds, bool a_selected )
		{
			Color textColor = base.DrawBackground( a_graphics, a_bounds, a_selected );
			ControlPaint.DrawComboButton( a_graphics, a_bounds.Right - 18, a_bounds.Top + 1, 17, a_bounds.Height - 2, ButtonState.Normal );
			return textColor;
		}
	}
}

namespace Veltelio.Postprocessor.Controls.SourceGrid.Cells.Editors
{
	// Puts its Control over the cell that it edits. When the control has lost the focus, a value
	// that converts to the editor's type is stored in the cell; any other is refused.
	public abstract class EditorBase
	{
		private readonly Type m_type;
		private Grid m_grid;
		private Cells.Cell m_cell;

		protected EditorBase( Type a_type, Control a_control )
		{
			m_type = a_type;
			Control = a_control;
			// Validated follows every Validating handler, so those still see the edit open.
			Control.Validated += ( sender, e ) => EndEdit();
		}

		public EditableMode EditableMode { get; set; }
		public Control Control { get; }
		public bool IsEditing { get; private set; }

		public bool IsValidObject( object a_value )
		{
			try
			{
				Convert.ChangeType( a_value, m_type );
				return true;
			}
			catch( Exception )
			{
				return false;
			}
		}

		// The value as the control shows it.
		protected abstract object EditedValue { get; set; }

		internal void BeginEdit( Grid a_grid, Cells.Cell a_cell, Rectangle a_bounds )
		{
			m_grid = a_grid;
			m_cell = a_cell;
			EditedValue = a_cell.Value;
			Control.Bounds = a_bounds;
			a_grid.Controls.Add( Control );
			IsEditing = true;
			Control.Show();
			Control.Focus();
		}

		private void EndEdit()
		{
			if( !IsEditing )
				return;
			if( IsValidObject( EditedValue ) )
				m_cell.Value = Convert.ChangeType( EditedValue, m_type );
			IsEditing = false;
			Control.Hide();
			m_grid.Invalidate();
		}
	}

	public class TextBox : EditorBase
	{
		public TextBox( Type a_type )
			: base( a_type, new System.Windows.Forms.TextBox() )
		{
		}

		public new System.Windows.Forms.TextBox Control
		{
			get { return (System.Windows.Forms.TextBox)base.Control; }
		}

		protected override object EditedValue
		{
			get { return Control.Text; }
			set { Control.Text = Convert.ToString( value ); }
		}
	}

	public class ComboBox : EditorBase
	{
		public ComboBox( Type a_type )
			: base( a_type, new EditorComboBox() )
		{
		}

		public new EditorComboBox Control
		{
			get { return (EditorComboBox)base.Control; }
		}

		// The items that the list offers.
		public System.Collections.ICollection StandardValues { get; set; }

		protected override object EditedValue
		{
			get { return Control.Value; }
			set
			{
				Control.Items.Clear();
				if( StandardValues != null )
				{
					foreach( object item in StandardValues )
						Control.Items.Add( item );
				}
				Control.Value = value;
			}
		}
	}

	// The list of the ComboBox editor; Value is the item chosen.
	public class EditorComboBox : System.Windows.Forms.ComboBox
	{
		public object Value
		{
			get { return SelectedItem; }
			set { SelectedItem = value; }
		}
	}
}

namespace Veltelio.Postprocessor.Controls.SourceGrid.Cells.Controllers
{
	public abstract class ControllerBase
	{
		internal abstract void OnClick( Grid a_grid, Position a_position );
	}

	// Selects the cell that is clicked.
	public class MouseSelection : ControllerBase
	{
		internal override void OnClick( Grid a_grid, Position a_position )
		{
			a_grid.Selection.Focus( a_position );
		}
	}

	// Raises Executed when its cell is clicked, with the cell's Position as the sender.
	public class Button : ControllerBase
	{
		public event EventHandler Executed;

		internal override void OnClick( Grid a_grid, Position a_position )
		{
			Executed?.Invoke( a_position, EventArgs.Empty );
		}
	}
}

namespace DevAge.Drawing
{
	public struct Padding
	{
		public Padding( int a_left, int a_top, int a_right, int a_bottom )
		{
			Left = a_left;
			Top = a_top;
			Right = a_right;
			Bottom = a_bottom;
		}

		public int Left { get; }
		public int Right { get; }
		public int Top { get; }
		public int Bottom { get; }
	}
}
