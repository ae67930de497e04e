// Stand-in for the SourceGrid grid, which no package registry serves: a small working grid with
// only the members that the parameter prompt calls. It draws the visible rows, selects the row
// that is clicked, runs the controllers of the grid and of the cell, and opens the cell's editor
// over the cell.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Veltelio.Postprocessor.Controls.SourceGrid.Cells;
using Veltelio.Postprocessor.Controls.SourceGrid.Cells.Controllers;

namespace Veltelio.Postprocessor.Controls.SourceGrid
{
	public enum MouseScrollMode { ScrollByRows }

	public enum CellOptimizeMode { ForRows }

	/// <summary>
	/// This stub has no Cell mode, which SourceGrid offers besides Row and Column; in OnPaint any
	/// mode other than Row highlights the active column.
	/// </summary>
	public enum GridSelectionMode { Row, Column }

	// Whether StretchToFit may widen a column.
	public enum AutoSizeMode { None, EnableStretch }

	// When an editor opens: as its cell is clicked, on a double click, or on a typed key.
	[Flags]
	public enum EditableMode { Focus = 1, DoubleClick = 2, AnyKey = 4 }

	public struct Position
	{
		public Position( int a_row, int a_column )
		{
			Row = a_row;
			Column = a_column;
		}

		public int Row { get; }
		public int Column { get; }
	}

	public class Grid : Panel
	{
		/// <summary>
		/// Every row in this stub is drawn ROW_HEIGHT, 22 pixels, high, and RowInfo has no height
		/// to change that; in SourceGrid, each row has its own height.
		/// </summary>
		private const int ROW_HEIGHT = 22;

		public Grid()
		{
			Columns = new ColumnsCollection( this );
			Selection = new Selection( this );
			AutoScroll = true;
			DoubleBuffered = true;
			ResizeRedraw = true;
			SetStyle( ControlStyles.Selectable, true );
		}

		public bool AutoStretchColumnsToFitWidth { get; set; }
		public int FixedRows { get; set; }
		public MouseScrollMode MouseScrollMode { get; set; }
		public CellOptimizeMode OptimizeMode { get; set; }
		public GridSelectionMode SelectionMode { get; set; }
		public string ToolTipText { get; set; }
		public List<RowInfo> Rows { get; } = new List<RowInfo>();
		public ColumnsCollection Columns { get; }
		public ControllerContainer Controller { get; } = new ControllerContainer();
		public Selection Selection { get; }

		public Cursor NormalCursor
		{
			get { return Cursor; }
			set { Cursor = value; }
		}

		public int RowsCount
		{
			get { return Rows.Count; }
			set
			{
				while( Rows.Count < value )
					Rows.Add( new RowInfo( this ) );
				Rows.RemoveRange( value, Rows.Count - value );
				RowsChanged();
			}
		}

		public int ColumnsCount
		{
			get { return Columns.Count; }
			set
			{
				while( Columns.Count < value )
					Columns.Add( new ColumnInfo() );
				Columns.RemoveRange( value, Columns.Count - value );
			}
		}

		public Cell this[int a_row, int a_column]
		{
			get
			{
				Cell cell;
				Rows[a_row].Cells.TryGetValue( a_column, out cell );
				return cell;
			}
			set { Rows[a_row].Cells[a_column] = value; }
		}

		// The scrolled area is as high as the visible rows.
		internal void RowsChanged()
		{
			AutoScrollMinSize = new Size( 0, Rows.Count( row => row.Visible ) * ROW_HEIGHT );
			Invalidate();
		}

		// The cells as they are drawn: the visible rows from the top, a cell covering the columns
		// it spans.
		private IEnumerable<KeyValuePair<Position, Rectangle>> CellBounds()
		{
			int y = AutoScrollPosition.Y;
			for( int row = 0; row < Rows.Count; row++ )
			{
				if( !Rows[row].Visible )
					continue;
				int x = AutoScrollPosition.X;
				for( int column = 0; column < Columns.Count; )
				{
					Cell cell = this[row, column];
					int end = Math.Min( Columns.Count, column + ( cell == null ? 1 : cell.ColumnSpan ) );
					int width = Columns.Skip( column ).Take( end - column ).Sum( c => c.Width );
					if( cell != null )
						yield return new KeyValuePair<Position, Rectangle>( new Position( row, column ), new Rectangle( x, y, width, ROW_HEIGHT ) );
					x += width;
					column = end;
				}
				y += ROW_HEIGHT;
			}
		}

		protected override void OnPaint( PaintEventArgs e )
		{
			base.OnPaint( e );
			Position active = Selection.ActivePosition;
			foreach( var bounds in CellBounds() )
			{
				bool selected = SelectionMode == GridSelectionMode.Row ? bounds.Key.Row == active.Row : bounds.Key.Column == active.Column;
				Cell cell = this[bounds.Key.Row, bounds.Key.Column];
				cell.View.Draw( e.Graphics, bounds.Value, cell, Font, selected );
			}
		}

		protected override void OnMouseDown( MouseEventArgs e )
		{
			base.OnMouseDown( e );
			var hit = CellBounds().FirstOrDefault( bounds => bounds.Value.Contains( e.Location ) );
			if( hit.Value.IsEmpty || hit.Key.Row < FixedRows )
				return;
			Cell cell = this[hit.Key.Row, hit.Key.Column];
			foreach( ControllerBase controller in Controller.Concat( cell.Controller ) )
				controller.OnClick( this, hit.Key );
			EditableMode opening = e.Clicks > 1 ? EditableMode.DoubleClick : EditableMode.Focus;
			if( cell.Editor != null && ( cell.Editor.EditableMode & opening ) != 0 )
				cell.Editor.BeginEdit( this, cell, hit.Value );
			Invalidate();
		}

		// A typed key opens the text editor of the active cell with that key as its text.
		protected override void OnKeyPress( KeyPressEventArgs e )
		{
			base.OnKeyPress( e );
			var active = CellBounds().FirstOrDefault( bounds => bounds.Key.Equals( Selection.ActivePosition ) );
			var editor = active.Value.IsEmpty ? null : this[active.Key.Row, active.Key.Column].Editor as Cells.Editors.TextBox;
			if( editor != null && ( editor.EditableMode & EditableMode.AnyKey ) != 0 && !Char.IsControl( e.KeyChar ) )
			{
				editor.BeginEdit( this, this[active.Key.Row, active.Key.Column], active.Value );
				editor.Control.Text = e.KeyChar.ToString();
				editor.Control.SelectionStart = 1;
				e.Handled = true;
			}
		}

		protected override void OnResize( EventArgs e )
		{
			base.OnResize( e );
			if( AutoStretchColumnsToFitWidth )
				Columns.StretchToFit();
		}
	}

	public class RowInfo
	{
		private readonly Grid m_grid;
		private bool m_visible = true;
		internal readonly Dictionary<int, Cell> Cells = new Dictionary<int, Cell>();

		internal RowInfo( Grid a_grid )
		{
			m_grid = a_grid;
		}

		public int Index
		{
			get { return m_grid.Rows.IndexOf( this ); }
		}

		public bool Visible
		{
			get { return m_visible; }
			set
			{
				m_visible = value;
				m_grid.RowsChanged();
			}
		}

		public object Tag { get; set; }
	}

	public class ColumnInfo
	{
		public int Width { get; set; } = 80;
		public AutoSizeMode AutoSizeMode { get; set; } = AutoSizeMode.EnableStretch;
	}

	public class ColumnsCollection : List<ColumnInfo>
	{
		private readonly Grid m_grid;

		internal ColumnsCollection( Grid a_grid )
		{
			m_grid = a_grid;
		}

		// Shares the width that the columns leave free among those that may stretch.
		public void StretchToFit()
		{
			List<ColumnInfo> stretching = FindAll( column => column.AutoSizeMode != AutoSizeMode.None );
			int spare = m_grid.ClientSize.Width - this.Sum( column => column.Width );
			if( spare <= 0 || stretching.Count == 0 )
				return;
			foreach( ColumnInfo column in stretching )
				column.Width += spare / stretching.Count;
			m_grid.Invalidate();
		}
	}

	public class ControllerContainer : List<ControllerBase>
	{
		public void AddController( ControllerBase a_controller )
		{
			Add( a_controller );
		}
	}

	public class Selection
	{
		private readonly Grid m_grid;

		internal Selection( Grid a_grid )
		{
			m_grid = a_grid;
			ActivePosition = new Position( -1, -1 );
		}

		public bool EnableMultiSelection { get; set; }
		public Position ActivePosition { get; private set; }
		public event EventHandler SelectionChanged;

		internal void Focus( Position a_position )
		{
			ActivePosition = a_position;
			SelectionChanged?.Invoke( this, EventArgs.Empty );
			m_grid.Invalidate();
		}
	}
}
