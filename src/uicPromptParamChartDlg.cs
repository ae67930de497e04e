/*
 * Shows a modal dialog with a two-column grid of prompt entries (name and value) and collects the
 * values the user edits. The constructor builds the header row and calls FillGrid, which turns
 * each group entry into a foldable row spanning both columns and each parameter entry into a name
 * cell plus a combo or text value cell. Folding a group hides the parameter rows that follow it,
 * up to the next group. Prompt shows the dialog, then copies each parameter row's id and value
 * into PromptResult. If the suppress checkbox is checked, Prompt then clears the parameter rows.
 */
namespace Veltelio.Postprocessor.Controls.uicDialogs
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Veltelio.Postprocessor.CommonResources.Properties;
    using Veltelio.Postprocessor.Controls.SourceGrid;
    using Veltelio.Postprocessor.Controls.SourceGrid.Cells;
    using Veltelio.Postprocessor.Controls.SourceGrid.Cells.Controllers;
    using Veltelio.Postprocessor.Controls.SourceGrid.Cells.Editors;
    using Veltelio.Postprocessor.Controls.SourceGrid.Cells.Views;
    using Veltelio.Postprocessor.Controls.uicDialogs.Properties;
    using Veltelio.Postprocessor.Dom.Optfile;
    using DevAge.Drawing;
    using ColumnHeader = SourceGrid.Cells.ColumnHeader;

    /// <summary>   Class displays static dialog with parameter chart when prompting for parameters. </summary>
    [Guid("81417C46-E97F-4efc-8D8F-C33E1FB558DB")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public partial class uicPromptParamChartDlg : Form
    {
        // parameter grid fixed cols
        private const int CELL_NAME = 0;
        /// <summary>
        /// Column indexes into the grid. Row 0 is the fixed header row, because InitializeComponent
        /// sets FixedRows to 1.
        /// </summary>
        private const int CELL_VALUE = 1;
        
        // errors show tool tip
        private ToolTip m_errorToolTip;

        /// <summary>
        /// Stays null until Prompt runs. Each element is then a two-element object array holding
        /// the parameter id and its value.
        /// </summary>
        private object[] m_promptResult;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button m_btnOk;
        private System.Windows.Forms.Button m_btnCancel;
        private Grid m_grid;
        private RichTextBox m_tbText;
        private RichTextBox m_tbDescription;
        private CheckBox m_chbSuppressNextPrompting;

        /// <summary>   Default constructor which calls the same constructor with an empty list.
        ///             Needed for COM interop. </summary>
        public uicPromptParamChartDlg()
            : this(new List<uicPromptGroupEntry>())
        {
        }

        /// <summary>   Constructor. </summary>
        /// <param name="a_promptEntryList">    List of prompt entries for the grid. </param>
        public uicPromptParamChartDlg(List<uicPromptGroupEntry> a_promptEntryList)
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();
            var fontName = "Segoe UI";
            Font fDefault = new Font(fontName, 8.25f);
            // When the requested family is not installed, the font is substituted and reports
            // another name, so Tahoma is used instead. The result replaces the 9 pt Tahoma set on
            // the two buttons in InitializeComponent.
            if (fDefault.Name != fontName)
                fDefault = new Font("Tahoma", 8.25f);
            m_btnOk.Font = fDefault;
            m_btnCancel.Font = fDefault;
            // ToolTip for errors shows while changing value to wrong one.
            m_errorToolTip = new ToolTip();
            m_errorToolTip.ToolTipIcon = ToolTipIcon.Error;
            m_errorToolTip.ToolTipTitle = Strings.sError;

            Text = Strings.sParametersValues;
            m_tbText.Text = Strings.s71279001;
            m_btnOk.Text = Strings.sOK;
            m_btnCancel.Text = Strings.sCancel;
            m_chbSuppressNextPrompting.Text = Strings.s71421000;

            // grid init
            m_grid.RowsCount = 1;
            m_grid.ColumnsCount = 2;
            m_grid.AutoStretchColumnsToFitWidth = true;

            m_grid.Controller.AddController(new MouseSelection());
            // Overrides the Column selection mode set in InitializeComponent, so a click selects a
            // whole row, and only one row at a time.
            m_grid.SelectionMode = GridSelectionMode.Row;
            m_grid.Selection.EnableMultiSelection = false;
            m_grid.Selection.SelectionChanged += (sender, e) =>
            {
                // A negative row means no cell is active. For a group row the name cell has no
                // Tag, so Convert.ToString gives an empty string and clears the description box.
                if (m_grid.Selection.ActivePosition.Row >= 0)
                    m_tbDescription.Text = Convert.ToString(m_grid[m_grid.Selection.ActivePosition.Row, CELL_NAME].Tag);
            };
            // Moves keyboard focus to the grid on any click, so key-driven editing starts in it.
            m_grid.MouseDown += (sender, e) => { m_grid.Focus(); };

            ColumnHeader header;

            header = new ColumnHeader(Strings.sName);
            // Sorting stays off because UpdateRowsVisibility depends on each group row coming
            // before its parameter rows.
            header.AutomaticSortEnabled = false;
            m_grid[0, CELL_NAME] = header;
            m_grid[0, CELL_NAME].View = m_columnHeaderView;

            header = new ColumnHeader(Strings.sValue);
            header.AutomaticSortEnabled = false;
            m_grid[0, CELL_VALUE] = header;
            m_grid[0, CELL_VALUE].View = m_columnHeaderView;

            m_grid.Columns[CELL_NAME].Width = 200;
            m_grid.Columns[CELL_NAME].AutoSizeMode = SourceGrid.AutoSizeMode.None;
            // The value column starts at 240 and is widened by AutoStretchColumnsToFitWidth. The
            // name column is held at 200.
            m_grid.Columns[CELL_VALUE].Width = 240;

            m_promptEntryList = a_promptEntryList;
            // Grouping is detected from the first entry only. When it is a group, name cells are
            // indented 20 px under the group rows and clicks on group rows start to toggle
            // folding.
            if (m_promptEntryList != null && m_promptEntryList.Count > 0 && m_promptEntryList.First().IsGroup)
            {
                m_nameCellView.Padding = new DevAge.Drawing.Padding(m_nameCellView.Padding.Left + 20, m_nameCellView.Padding.Top, m_nameCellView.Padding.Right, m_nameCellView.Padding.Bottom);
                // One controller instance is shared by all group rows, so this single handler
                // serves every group.
                m_groupController.Executed += GroupController_Executed;
            }

            // Runs after the views and controller are configured, so the cells created here pick
            // them up.
            FillGrid();
        }

        #region predefined cell views

        /// <summary>
        /// View for column header cells
        /// </summary>
        private readonly SourceGrid.Cells.Views.ColumnHeader m_columnHeaderView = new SourceGrid.Cells.Views.ColumnHeader();
        /// <summary>
        /// View for editable cells.
        /// </summary>
        private readonly SourceGrid.Cells.Views.Cell m_textValueCellView = new SourceGrid.Cells.Views.Cell();
        /// <summary>
        /// View for readonly cells.   
        /// </summary>
        private readonly SourceGrid.Cells.Views.Cell m_nameCellView = new SourceGrid.Cells.Views.Cell();
        /// <summary>
        /// View for lists.
        /// </summary>
        private readonly SourceGrid.Cells.Views.ComboBox m_comboCellView = new SourceGrid.Cells.Views.ComboBox();
        /// <summary>
        /// Controller.
        /// </summary>
        private readonly SourceGrid.Cells.Controllers.Button m_groupController = new SourceGrid.Cells.Controllers.Button();

        #endregion

        /// <summary>
        /// Replaced by the constructor argument, which may be null. FillGrid returns early in that
        /// case, and Prompt's result count then fails on the null list.
        /// </summary>
        private List<uicPromptGroupEntry> m_promptEntryList = new List<uicPromptGroupEntry>();

        private void uicPromptParamChartDlg_Shown(object sender, EventArgs e)
        {
            // Runs on first display and asks the desktop helper to raise the window above other
            // applications.
            uicDesktopWindowHelper.SetForegroundWindow(Handle);
            uicDesktopWindowHelper.ShowInactiveTopmost(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Activates the form once loading is done, so it takes focus as soon as it appears.
            Activate();
        }

        private void UpdateRowsVisibility()
        {
            // Parameter rows before the first group row stay visible. After that, each group row
            // decides the visibility of the rows below it. For example, with G1 folded, P1, P2, G2
            // unfolded, P3, rows P1 and P2 are hidden and P3 is shown. Group rows themselves are
            // never hidden.
            bool showThemAll = true;
            foreach (RowInfo row in m_grid.Rows)
            {
                // The header row's cell holds its caption string, so the cast yields null and that
                // row is skipped.
                uicPromptGroupEntry rowData = m_grid[row.Index, CELL_NAME].Value as uicPromptGroupEntry;
                if (rowData != null)
                {
                    if (rowData.IsGroup)
                    {
                        showThemAll = !rowData.IsFolded;
                    }
                    else
                    {
                        row.Visible = showThemAll;
                    }
                }
            }
        }

        /// <summary>
        /// Fill grid with parameters.
        /// </summary>
        private void FillGrid()
        {
            if (m_promptEntryList == null)
                return;

            foreach (var promptEntry in m_promptEntryList)
            {
                if (promptEntry.IsGroup)
                    AddGroupRow(promptEntry);
                else
                    AddParamRow(promptEntry);
            }
            // Applies the folded state each group entry already carries, before the dialog is
            // first shown.
            UpdateRowsVisibility();
        }

        /// <summary>
        /// Shows prompt dialog.
        /// </summary>
        /// <returns>DialogResult.</returns>
        public DialogResult Prompt()
        {
            m_grid.Columns.StretchToFit();
            // Blocks until the dialog closes. The results below are collected whether OK or Cancel
            // was pressed.
            DialogResult result = ShowDialog(new uicDesktopWindowHelper());

            // записваме резултатите
            m_promptResult = new object[m_promptEntryList.Count(o => !o.IsGroup)];
            var r = 0;
            for (var i = m_grid.FixedRows; i < m_grid.RowsCount; i++)
            {
                var row = m_grid.Rows[i];
                if (row.Tag != null)
                {
                    // The value is whatever the value cell holds: a string for combo cells, or the
                    // value converted to the mapped type for text cells.
                    m_promptResult[r] = new [] { row.Tag.ToString(), m_grid[i, CELL_VALUE].Value };
                    r++;
                }
            }
            // The rows are removed only after the results are copied, so PromptResult still
            // reflects this session. The grid is left with just the header.
            if (m_chbSuppressNextPrompting.Checked)
            {
                m_grid.Rows.RemoveRange(m_grid.FixedRows, m_grid.RowsCount - m_grid.FixedRows);
                m_grid.RowsCount = m_grid.FixedRows;
            }
            return result;
        }

        /// <summary>
        /// Gets or sets description.
        /// </summary>
        public string Description
        {
            get
            {
                return m_tbText.Text;
            }
            set
            {
                m_tbText.Text = value;
                // Sizes the box to fit its lines. For example, three lines at a font height of 13
                // px give 39 px. The text set in the constructor bypasses this resizing.
                m_tbText.Height = Font.Height*m_tbText.Lines.Length;
            }
        }

        /// <summary>
        /// Create combo cell.
        /// </summary>
        /// <param name="a_sValues">Combo-items.</param>
        /// <param name="a_sValue">Initial value.</param>
        public void CreateComboCell(ICollection<string> a_sValues, string a_sValue)
        {
            // Writes into the last grid row, so the caller must add that row first, as
            // CreateParamRow does.
            SourceGrid.Cells.Editors.ComboBox comboEditor = new SourceGrid.Cells.Editors.ComboBox(
                typeof(string));
            comboEditor.EditableMode = SourceGrid.EditableMode.Focus | SourceGrid.EditableMode.DoubleClick;
            // The cast yields null when the collection does not also implement the non-generic
            // ICollection.
            comboEditor.StandardValues = a_sValues as System.Collections.ICollection;
            // DropDownList limits the choice to the listed values, with no free text.
            comboEditor.Control.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            SourceGrid.Cells.Cell comboCell = new SourceGrid.Cells.Cell(a_sValue, comboEditor);
            comboCell.View = m_comboCellView;
            comboCell.Value = a_sValue;

            m_grid[LastRowIndex, CELL_VALUE] = comboCell;

            // If the editor's value is null after the list closes, it is restored from the cell's
            // value, so the last chosen item is kept.
            comboEditor.Control.DropDownClosed += (sender, e) =>
            {
                // for some reason, value when closing DropDown becomes "null" :/
                if (comboEditor.Control.Value == null)
                    comboEditor.Control.Value = comboCell.Value;
            };
            // Opens the list as soon as the editor gets focus, so a single focus shows the
            // choices.
            comboEditor.Control.Enter += (sender, e) => { comboEditor.Control.DroppedDown = true; };
        }

        /// <summary>
        /// Gets parameter's type.
        /// </summary>
        /// <param name="a_value">Parameter value.</param>
        /// <returns></returns>
        private Type GetParamType(domParameterValueBase a_value)
        {
            // Group values are edited through a combo, yet they still map to string here. Any type
            // not listed maps to null, so callers get no type for it.
            if (a_value.Type == eValueType.VARIABLE || a_value.Type == eValueType.GROUP || a_value.Type == eValueType.TIME || a_value.Type == eValueType.TDATE)
                return typeof(string);
            else if (a_value.Type == eValueType.BOOLEAN || a_value.Type == eValueType.SHOW)
                return typeof(int);
            else if (a_value.Type == eValueType.REAL)
                return typeof(double);
            // Any other type maps to null.
            return null;
        }

        /// <summary>
        /// Create text cell.
        /// </summary>
        /// <param name="a_value">Initial value of cell.</param>
        /// <param name="a_type"> Spin value's type.</param>
        public void CreateTextCell(object a_value, Type a_type)
        {
            // Converts with the invariant culture, so a value "1.5" of REAL type becomes the
            // double 1.5 whatever the user's locale. The cell's data type is set to the same type.
            m_grid[LastRowIndex, CELL_VALUE] = new SourceGrid.Cells.Cell(Convert.ChangeType(a_value, a_type, CultureInfo.InvariantCulture), a_type);

            SourceGrid.Cells.Editors.TextBox textEditor = new SourceGrid.Cells.Editors.TextBox(a_type);
            // Editing starts on focus, on any key press or on a double-click.
            textEditor.EditableMode = SourceGrid.EditableMode.Focus | SourceGrid.EditableMode.AnyKey | SourceGrid.EditableMode.DoubleClick;
            textEditor.Control.Validating += (sender, args) =>
            {
                // While editing, text that does not parse as the cell type shows the error tooltip
                // for 3000 ms, just to the right of the editor and 20 px above it. Otherwise the
                // tooltip is hidden.
                if (textEditor.IsEditing && !textEditor.IsValidObject(textEditor.Control.Text))
                    m_errorToolTip.Show(Strings.s712790012, this, textEditor.Control.Location.X +
                        m_grid.Location.X + textEditor.Control.Width, textEditor.Control.Location.Y + m_grid.Location.Y - 20, 3000);
                else
                    m_errorToolTip.Hide(this);
            };

            m_grid[LastRowIndex, CELL_VALUE].Editor = textEditor;
            m_grid[LastRowIndex, CELL_VALUE].View = m_textValueCellView;
        }

        private int LastRowIndex
        {
            // Points at the newest row. It is only valid for a new row after RowsCount has been
            // incremented.
            get { return m_grid.RowsCount - 1; }
        }

        /// <summary>
        /// Creates parameter row.
        /// </summary>
        /// <param name="a_promptEntry">Parameter for row.</param>
        private void CreateParamRow(uicPromptGroupEntry a_promptEntry)
        {
            m_grid.RowsCount++;
            // The entry itself becomes the cell value. UpdateRowsVisibility reads it back, and
            // IsGroup is false for these rows.
            m_grid[LastRowIndex, CELL_NAME] = new SourceGrid.Cells.Cell(a_promptEntry); // save param's info in the name-cell
            m_grid[LastRowIndex, CELL_NAME].View = m_nameCellView;
            // The icon is chosen by value type, with a separate user-defined or built-in variant.
            // Types not listed get no image.
            if (a_promptEntry.Parameter.ParameterValue.Type == eValueType.GROUP)
            {
                m_grid[LastRowIndex, CELL_NAME].Image = a_promptEntry.Parameter.IsUser ? 
                    Properties.Resources.UserGroup : Properties.Resources.ParamGroup;
            }
            else if (a_promptEntry.Parameter.ParameterValue.Type == eValueType.SHOW)
            {
                m_grid[LastRowIndex, CELL_NAME].Image = a_promptEntry.Parameter.IsUser ?
                    Properties.Resources.UserDuration : Properties.Resources.ParamDuration;
            }
            else if (a_promptEntry.Parameter.ParameterValue.Type == eValueType.BOOLEAN || a_promptEntry.Parameter.ParameterValue.Type == eValueType.REAL)
            {
                m_grid[LastRowIndex, CELL_NAME].Image = a_promptEntry.Parameter.IsUser ?
                    Properties.Resources.UserNumber : Properties.Resources.ParamNumber;
            }
            else if (a_promptEntry.Parameter.ParameterValue.Type == eValueType.VARIABLE)
            {
                m_grid[LastRowIndex, CELL_NAME].Image = a_promptEntry.Parameter.IsUser ?
                    Properties.Resources.UserString : Properties.Resources.ParamString;
            }
            else if (a_promptEntry.Parameter.ParameterValue.Type == eValueType.TIME)
            {
                m_grid[LastRowIndex, CELL_NAME].Image = a_promptEntry.Parameter.IsUser ?
                    Properties.Resources.UserTime : Properties.Resources.ParamTime;
            }
            else if (a_promptEntry.Parameter.ParameterValue.Type == eValueType.TDATE)
            {
                m_grid[LastRowIndex, CELL_NAME].Image = a_promptEntry.Parameter.IsUser ?
                    Properties.Resources.UserDate : Properties.Resources.ParamDate;
            }
            // Prompt treats any row with a non-null Tag as a parameter row, and uses the Tag's
            // string as the result id.
            m_grid.Rows[LastRowIndex].Tag = a_promptEntry.Parameter.Id;
            // Shown in the description box by the selection handler when this row becomes active.
            m_grid[LastRowIndex, CELL_NAME].Tag = a_promptEntry.Description;
        }

        private void AddGroupRow(uicPromptGroupEntry a_groupEntry)
        {
            m_grid.RowsCount++;

            // The entry is kept as the cell value, so the visibility pass and the click handler
            // can read IsGroup and IsFolded from it.
            SourceGrid.Cells.RowHeader groupRow = new SourceGrid.Cells.RowHeader(a_groupEntry);
            if (a_groupEntry.IsFolded)
                groupRow.Image = Resources.GroupFolded;
            else
                groupRow.Image = Resources.GroupUnfolded;

            groupRow.ResizeEnabled = false;
            // Spans both columns, so the value column stays empty for group rows.
            groupRow.ColumnSpan = 2;
            // Clicking the row raises Executed on the shared controller. This toggles folding only
            // when the constructor subscribed to that event.
            groupRow.Controller.AddController(m_groupController);
            m_grid[LastRowIndex, CELL_NAME] = groupRow;
        }

        private void GroupController_Executed(object sender, EventArgs e)
        {
            // The sender is the position of the group row that was clicked.
            var row = ((Position)sender).Row;
            // Group rows hold their entry as value, so the cast recovers the entry for the clicked
            // row.
            var groupEntry = (uicPromptGroupEntry)m_grid[row, CELL_NAME].Value;
            // Flips the entry's folded state, updates the icon to match, then recomputes
            // visibility for all rows.
            groupEntry.IsFolded = !groupEntry.IsFolded;
            m_grid[row, CELL_NAME].Image = groupEntry.IsFolded ? Resources.GroupFolded : Resources.GroupUnfolded;
            UpdateRowsVisibility();
        }

        private void AddParamRow(uicPromptGroupEntry a_promptEntry)
        {
            CreateParamRow(a_promptEntry);
            // Group-typed parameters get a combo listing the keys of their States, with the
            // current value preselected. All other types get a typed text cell.
            if (a_promptEntry.Parameter.ParameterValue.IsGroup)
            {
                var groups = (a_promptEntry.Parameter.ParameterValue as domParameterValueGroup).States.Keys;
                CreateComboCell(groups, a_promptEntry.Value.ToString());
            }
            else
            {
                CreateTextCell(a_promptEntry.Value, GetParamType(a_promptEntry.Parameter.ParameterValue));
            }
        }

        /// <summary>
        /// Returns the object[] built by the last Prompt call, or null before any call.
        /// </summary>
        public object PromptResult
        {
            get { return m_promptResult; }
        }

        /// <summary>
        /// Gets or sets whether prompting is shown next time.
        /// </summary>
        public bool NextPrompting
        {
            // Inverted from the checkbox: a checked box means the next prompt is suppressed.
            get { return !m_chbSuppressNextPrompting.Checked; }
            set { m_chbSuppressNextPrompting.Checked = !value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 5x5 table. Columns 0 and 4 are 8 px margins, and columns 2 and 3 (81 px each)
        /// hold the buttons. Rows from top to bottom hold the intro text (takes the remaining
        /// height), the grid (auto), the description (88 px), the checkbox (24 px) and the buttons
        /// (37 px). The placeholder texts and button fonts here are replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.m_btnOk = new System.Windows.Forms.Button();
            this.m_grid = new Veltelio.Postprocessor.Controls.SourceGrid.Grid();
            this.m_tbText = new System.Windows.Forms.RichTextBox();
            this.m_tbDescription = new System.Windows.Forms.RichTextBox();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_chbSuppressNextPrompting = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.Controls.Add(this.m_btnOk, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.m_grid, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.m_tbText, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_tbDescription, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.m_btnCancel, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.m_chbSuppressNextPrompting, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(613, 381);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // m_btnOk
            // 
            this.m_btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_btnOk.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_btnOk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.m_btnOk.Location = new System.Drawing.Point(446, 347);
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.Size = new System.Drawing.Size(75, 22);
            this.m_btnOk.TabIndex = 0;
            this.m_btnOk.Text = "sOK";
            this.m_btnOk.UseVisualStyleBackColor = true;
            // 
            // m_grid
            // 
            this.m_grid.AutoStretchColumnsToFitWidth = true;
            this.m_grid.BackColor = System.Drawing.SystemColors.Window;
            this.m_grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tableLayoutPanel1.SetColumnSpan(this.m_grid, 3);
            this.m_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_grid.FixedRows = 1;
            this.m_grid.Location = new System.Drawing.Point(11, 19);
            this.m_grid.MouseScrollMode = Veltelio.Postprocessor.Controls.SourceGrid.MouseScrollMode.ScrollByRows;
            this.m_grid.Name = "m_grid";
            this.m_grid.NormalCursor = System.Windows.Forms.Cursors.Default;
            this.m_grid.OptimizeMode = Veltelio.Postprocessor.Controls.SourceGrid.CellOptimizeMode.ForRows;
            this.m_grid.SelectionMode = Veltelio.Postprocessor.Controls.SourceGrid.GridSelectionMode.Column;
            this.m_grid.Size = new System.Drawing.Size(591, 210);
            this.m_grid.TabIndex = 2;
            this.m_grid.TabStop = true;
            this.m_grid.ToolTipText = "";
            // 
            // m_tbText
            // 
            this.m_tbText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanel1.SetColumnSpan(this.m_tbText, 3);
            this.m_tbText.DetectUrls = false;
            this.m_tbText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tbText.Location = new System.Drawing.Point(11, 3);
            this.m_tbText.Name = "m_tbText";
            this.m_tbText.ReadOnly = true;
            this.m_tbText.Size = new System.Drawing.Size(591, 10);
            this.m_tbText.TabIndex = 3;
            this.m_tbText.TabStop = false;
            this.m_tbText.Text = "";
            // 
            // m_tbDescription
            // 
            this.m_tbDescription.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tableLayoutPanel1.SetColumnSpan(this.m_tbDescription, 3);
            this.m_tbDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tbDescription.Location = new System.Drawing.Point(11, 235);
            this.m_tbDescription.Name = "m_tbDescription";
            this.m_tbDescription.ReadOnly = true;
            this.m_tbDescription.Size = new System.Drawing.Size(591, 82);
            this.m_tbDescription.TabIndex = 4;
            this.m_tbDescription.Text = "";
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btnCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_btnCancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.m_btnCancel.Location = new System.Drawing.Point(527, 347);
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Size = new System.Drawing.Size(75, 22);
            this.m_btnCancel.TabIndex = 1;
            this.m_btnCancel.Text = "sCancel";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            // 
            // m_chbSuppressNextPrompting
            // 
            this.m_chbSuppressNextPrompting.AutoSize = true;
            this.m_chbSuppressNextPrompting.Location = new System.Drawing.Point(11, 323);
            this.m_chbSuppressNextPrompting.Name = "m_chbSuppressNextPrompting";
            this.m_chbSuppressNextPrompting.Size = new System.Drawing.Size(79, 17);
            this.m_chbSuppressNextPrompting.TabIndex = 5;
            this.m_chbSuppressNextPrompting.Text = "s71421000";
            this.m_chbSuppressNextPrompting.UseVisualStyleBackColor = true;
            // 
            // uicPromptParamChartDlg
            // 
            this.AcceptButton = this.m_btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.CancelButton = this.m_btnCancel;
            this.ClientSize = new System.Drawing.Size(613, 381);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "uicPromptParamChartDlg";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "sParametersValues";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.uicPromptParamChartDlg_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
