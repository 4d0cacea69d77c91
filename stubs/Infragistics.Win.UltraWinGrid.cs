// Stand-in for the Infragistics grid (Infragistics.Win.UltraWinGrid), which is not to be had here.
// Only the members that the project's files call, built on the System.Windows.Forms DataGridView.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, Disabled }

    public enum ColumnStyle { Default, CheckBox }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout)
        {
            Layout = layout;
        }

        public UltraGridLayout Layout { get; private set; }
    }

    public class ColumnHeader
    {
        public string Caption;
        public int VisiblePosition;
    }

    public class UltraGridColumn
    {
        public readonly ColumnHeader Header = new ColumnHeader();
        public bool Hidden;
        public int Width;
        public Activation CellActivation;
        public Appearance CellAppearance;
        public Type DataType;
        public ColumnStyle Style;
        public object DefaultCellValue;
        public ValueList ValueList;

        /// <summary>
        /// The stub drops index and keeps only the key; an Infragistics column also reports its
        /// index.
        /// </summary>
        public UltraGridColumn(string key, int index)
        {
            Key = key;
        }

        public string Key { get; private set; }
    }

    public class ColumnsCollection : List<UltraGridColumn>
    {
        public UltraGridColumn this[string key]
        {
            get { return Find(column => column.Key == key); }
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns) Add(column);
        }
    }

    public class UltraGridBand
    {
        public readonly ColumnsCollection Columns = new ColumnsCollection();

        /// <summary>
        /// Both arguments are ignored here, so this band carries no key; an Infragistics band has
        /// the key it was created with.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
        }
    }

    public class UltraGridOverride
    {
        public DefaultableBoolean AllowDelete;
        public HeaderStyle HeaderStyle;
    }

    public class UltraGridLayout
    {
        public readonly List<UltraGridBand> Bands = new List<UltraGridBand>();
        public readonly UltraGridOverride Override = new UltraGridOverride();
        public readonly ValueListsCollection ValueLists = new ValueListsCollection();
        public Appearance Appearance;
        public Appearance CaptionAppearance;

        public List<UltraGridBand> BandsSerializer
        {
            get { return Bands; }
        }
    }

    public class UltraGridCell
    {
        public UltraGridCell(object value)
        {
            Value = value;
        }

        /// <summary>
        /// In this stub Value can only be read; an Infragistics cell also lets callers set Value.
        /// </summary>
        public object Value { get; private set; }
    }

    public class UltraGridRow
    {
        private readonly DataRowView row;

        public UltraGridRow(DataRowView row)
        {
            this.row = row;
        }

        public Dictionary<string, UltraGridCell> Cells
        {
            get
            {
                Dictionary<string, UltraGridCell> cells = new Dictionary<string, UltraGridCell>();
                foreach (DataColumn column in row.Row.Table.Columns)
                {
                    cells[column.ColumnName] = new UltraGridCell(row[column.ColumnName]);
                }
                return cells;
            }
        }
    }

    /// <summary>
    /// A grid that shows the rows of its data source with the first band's column settings:
    /// hidden columns, captions, widths, and a value list's display text for a value.
    /// </summary>
    public class UltraGrid : DataGridView
    {
        public readonly UltraGridLayout DisplayLayout = new UltraGridLayout();

        public UltraGrid()
        {
            AllowUserToAddRows = false;
        }

        public event InitializeLayoutEventHandler InitializeLayout;

        /// <summary>The row the user chose, or null when there is none.</summary>
        public UltraGridRow ActiveRow
        {
            get
            {
                DataRowView row = CurrentRow == null ? null : CurrentRow.DataBoundItem as DataRowView;
                return row == null ? null : new UltraGridRow(row);
            }
        }

        public void DataBind()
        {
            AllowUserToDeleteRows = DisplayLayout.Override.AllowDelete != DefaultableBoolean.False;
            if (InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs(DisplayLayout));
            foreach (UltraGridColumn column in DisplayLayout.Bands[0].Columns)
            {
                DataGridViewColumn gridColumn = Columns[column.Key];
                if (gridColumn == null) continue;
                gridColumn.Visible = !column.Hidden;
                if (column.Header.Caption != null) gridColumn.HeaderText = column.Header.Caption;
                if (column.Width > 0) gridColumn.Width = column.Width;
                gridColumn.ReadOnly = column.CellActivation == Activation.Disabled;
            }
            CurrentCell = null;
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            UltraGridColumn column = DisplayLayout.Bands[0].Columns[Columns[e.ColumnIndex].Name];
            ValueListItem item = column == null || column.ValueList == null ? null : column.ValueList.FindByDataValue(e.Value);
            if (item != null)
            {
                e.Value = item.DisplayText;
                e.FormattingApplied = true;
            }
        }
    }
}
