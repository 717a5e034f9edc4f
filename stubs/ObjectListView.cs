// Stand-in for the BrightIdeasSoftware list library, which is not to be had here: a small list
// written on WinForms' own ListView with only the members this program calls. It shows its
// objects in virtual mode through each column's AspectGetter, filters them with ModelFilter,
// counts what passes, and raises CellClick with the clicked model. The colour, header style,
// edit and copy settings are kept as given; the ListView draws its own plain look.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate object AspectGetterDelegate(object rowObject);

    public interface IModelFilter
    {
        bool Filter(object modelObject);
    }

    public class OLVColumn : ColumnHeader
    {
        public AspectGetterDelegate AspectGetter { get; set; }
        /// <summary>
        /// AspectName is only stored here. A column with no AspectGetter shows empty text, while
        /// the real OLVColumn reads the model's property of that name.
        /// </summary>
        public string AspectName { get; set; }
        public bool IsEditable { get; set; }
        public bool IsVisible { get; set; }
        /// <summary>
        /// MinimumWidth and MaximumWidth are only stored here. The real list keeps a column's width
        /// within them when it is resized.
        /// </summary>
        public int MinimumWidth { get; set; }
        public int MaximumWidth { get; set; }

        internal string GetStringValue(object rowObject)
        {
            object value = AspectGetter == null ? null : AspectGetter(rowObject);
            return value == null ? string.Empty : value.ToString();
        }
    }

    public class HeaderFormatStyle
    {
        public Font Font { get; private set; }
        public Color BackColor { get; private set; }

        public void SetFont(Font font)
        {
            Font = font;
        }

        public void SetBackColor(Color color)
        {
            BackColor = color;
        }
    }

    public class CellEventArgs : EventArgs
    {
        public int ClickCount { get; internal set; }
        public OLVColumn Column { get; internal set; }
        public object Model { get; internal set; }
    }

    public class CellClickEventArgs : CellEventArgs { }

    public class FastObjectListView : ListView, ISupportInitialize
    {
        private IEnumerable objects = new object[0];
        private List<object> shown = new List<object>();
        private IModelFilter modelFilter;
        private bool useFiltering;
        private bool initializing;

        public FastObjectListView()
        {
            VirtualMode = true;
        }

        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();
        public HeaderFormatStyle HeaderFormatStyle { get; set; }
        public Color AlternateRowBackColor { get; set; }
        public Color HighlightBackgroundColor { get; set; }
        public Color HighlightForegroundColor { get; set; }
        public Color SelectedBackColor { get; set; }
        public Color SelectedForeColor { get; set; }
        public bool CellEditUseWholeCell { get; set; }
        public bool CopySelectionOnControlC { get; set; }
        public bool CopySelectionOnControlCUsesDragSource { get; set; }
        public bool HasCollapsibleGroups { get; set; }

        public event EventHandler<CellClickEventArgs> CellClick;

        public bool UseFiltering
        {
            get { return useFiltering; }
            set { useFiltering = value; BuildList(); }
        }

        public IModelFilter ModelFilter
        {
            get { return modelFilter; }
            set { modelFilter = value; BuildList(); }
        }

        public void SetObjects(IEnumerable collection)
        {
            objects = collection ?? new object[0];
            BuildList();
        }

        public int GetItemCount()
        {
            return shown.Count;
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            BuildList();
        }

        private void BuildList()
        {
            if (initializing)
            {
                return;
            }
            shown = new List<object>();
            foreach (object model in objects)
            {
                if (!useFiltering || modelFilter == null || modelFilter.Filter(model))
                {
                    shown.Add(model);
                }
            }
            VirtualListSize = shown.Count;
            Invalidate();
        }

        protected override void OnRetrieveVirtualItem(RetrieveVirtualItemEventArgs e)
        {
            object model = shown[e.ItemIndex];
            ListViewItem item = new ListViewItem();
            for (int i = 0; i < Columns.Count; i++)
            {
                string text = ((OLVColumn)Columns[i]).GetStringValue(model);
                if (i == 0)
                {
                    item.Text = text;
                }
                else
                {
                    item.SubItems.Add(text);
                }
            }
            e.Item = item;
            base.OnRetrieveVirtualItem(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            RaiseCellClick(e.Location, 1);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            RaiseCellClick(e.Location, 2);
        }

        private void RaiseCellClick(Point location, int clickCount)
        {
            ListViewHitTestInfo hit = HitTest(location);
            if (hit.Item == null || CellClick == null)
            {
                return;
            }
            int column = hit.SubItem == null ? -1 : hit.Item.SubItems.IndexOf(hit.SubItem);
            CellClickEventArgs args = new CellClickEventArgs();
            args.ClickCount = clickCount;
            args.Column = column < 0 ? null : (OLVColumn)Columns[column];
            args.Model = shown[hit.Item.Index];
            CellClick(this, args);
        }
    }
}
