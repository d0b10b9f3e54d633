// Stand-in for the ObjectListView control (BrightIdeasSoftware), which is not served. Only the
// members the program's forms call are here. It is a plain details ListView that shows one row
// per model object (a column's AspectGetter, else the property its AspectName names), raises
// FormatCell for each cell and HyperlinkClicked when a hyperlink cell is clicked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate object AspectGetterDelegate(object rowObject);

    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
        public AspectGetterDelegate AspectGetter { get; set; }
        public bool Hyperlink { get; set; }
        /// <summary>
        /// Only stored here: a header click never sorts the rows, whereas ObjectListView sorts by a
        /// sortable column when its header is clicked.
        /// </summary>
        public bool Sortable { get; set; }
        public bool Searchable { get; set; }
        public bool Hideable { get; set; }
        public bool Groupable { get; set; }
        public bool IsEditable { get; set; }
        public bool UseFiltering { get; set; }
        public bool AutoCompleteEditor { get; set; }
        public AutoCompleteMode AutoCompleteEditorMode { get; set; }
        public int MinimumWidth { get; set; }
        public int MaximumWidth { get; set; }
        public HorizontalAlignment HeaderTextAlign { get; set; }

        /// <summary>
        /// The text of this column's cell for a model object.
        /// </summary>
        public string GetStringValue(object rowObject)
        {
            object value = null;
            if (AspectGetter != null)
                value = AspectGetter(rowObject);
            else if (!string.IsNullOrEmpty(AspectName) && rowObject != null)
            {
                var property = rowObject.GetType().GetProperty(AspectName);
                value = property == null ? null : property.GetValue(rowObject, null);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty;
        }
    }

    public class TextAdornment
    {
        public string Text { get; set; }
    }

    public class CellStyle
    {
        public Font Font { get; set; }
        public FontStyle FontStyle { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
    }

    public class HyperlinkStyle
    {
        public CellStyle Normal { get; set; }
        public CellStyle Over { get; set; }
        public CellStyle Visited { get; set; }
        public Cursor OverCursor { get; set; }
    }

    public class HyperlinkClickedEventArgs : EventArgs
    {
        public object Model { get; internal set; }
        public OLVColumn Column { get; internal set; }
        public ListViewItem Item { get; internal set; }
        public bool Handled { get; set; }
    }

    public class FormatCellEventArgs : EventArgs
    {
        public object Model { get; internal set; }
        public int ColumnIndex { get; internal set; }
        public OLVColumn Column { get; internal set; }
        public ListViewItem Item { get; internal set; }
        public ListViewItem.ListViewSubItem SubItem { get; internal set; }
    }

    public class ObjectListView : ListView, System.ComponentModel.ISupportInitialize
    {
        private IList objects = new ArrayList();

        public ObjectListView()
        {
            AllColumns = new List<OLVColumn>();
            OverlayText = new TextAdornment();
            View = View.Details;
            FullRowSelect = true;
        }

        public List<OLVColumn> AllColumns { get; private set; }
        public TextAdornment OverlayText { get; private set; }
        public HyperlinkStyle HyperlinkStyle { get; set; }
        public bool UseHyperlinks { get; set; }
        public bool UseCellFormatEvents { get; set; }
        public bool OwnerDrawnHeader { get; set; }
        public bool HasCollapsibleGroups { get; set; }
        public bool SortGroupItemsByPrimaryColumn { get; set; }
        public Color AlternateRowBackColor { get; set; }

        /// <summary>
        /// Kept apart from ListView.OwnerDraw: this control lets the ListView draw its rows itself.
        /// </summary>
        public new bool OwnerDraw { get; set; }

        public event EventHandler<HyperlinkClickedEventArgs> HyperlinkClicked;
        public event EventHandler<FormatCellEventArgs> FormatCell;

        public IEnumerable Objects
        {
            get { return objects; }
        }

        public void SetObjects(IEnumerable collection)
        {
            objects = collection == null ? new ArrayList() : new ArrayList(collection.Cast<object>().ToList());
            BuildRows();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void ClearObjects()
        {
            SetObjects(null);
        }

        private OLVColumn ColumnAt(int index)
        {
            return index >= 0 && index < Columns.Count ? Columns[index] as OLVColumn : null;
        }

        private void BuildRows()
        {
            BeginUpdate();
            Items.Clear();
            var row = 0;
            foreach (var model in objects)
            {
                var item = new ListViewItem { Tag = model, UseItemStyleForSubItems = false };
                for (var i = 0; i < Columns.Count; i++)
                {
                    var column = ColumnAt(i);
                    var text = column == null ? string.Empty : column.GetStringValue(model);
                    var subItem = i == 0 ? item.SubItems[0] : item.SubItems.Add(string.Empty);
                    subItem.Text = text;
                    if (row % 2 == 1 && !AlternateRowBackColor.IsEmpty)
                        subItem.BackColor = AlternateRowBackColor;
                    if (UseHyperlinks && column != null && column.Hyperlink && HyperlinkStyle != null && HyperlinkStyle.Normal != null)
                    {
                        // Only the Normal style is applied; Over, Visited and OverCursor are never
                        // used, unlike ObjectListView, which shows the Over style and cursor while
                        // the mouse is over a link and the Visited style after a link is clicked.
                        var style = HyperlinkStyle.Normal;
                        subItem.Font = new Font(style.Font ?? Font, style.FontStyle);
                        subItem.ForeColor = style.ForeColor;
                    }
                    if (UseCellFormatEvents && FormatCell != null)
                        FormatCell(this, new FormatCellEventArgs { Model = model, ColumnIndex = i, Column = column, Item = item, SubItem = subItem });
                }
                Items.Add(item);
                row++;
            }
            EndUpdate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var hit = HitTest(e.Location);
            if (!UseHyperlinks || hit.Item == null || hit.SubItem == null)
                return;
            var column = ColumnAt(hit.Item.SubItems.IndexOf(hit.SubItem));
            if (column != null && column.Hyperlink)
                OnHyperlinkClicked(new HyperlinkClickedEventArgs { Model = hit.Item.Tag, Column = column, Item = hit.Item });
        }

        protected virtual void OnHyperlinkClicked(HyperlinkClickedEventArgs e)
        {
            if (HyperlinkClicked != null)
                HyperlinkClicked(this, e);
        }
    }
}
