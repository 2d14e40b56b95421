// Stand-in for the GlacialList list control library (GlacialComponents.Controls, a fork of it) that
// can't be had: its enums, the item-changed event, and the column, item and sub-item classes with
// their collections, as the console uses them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GlacialComponents.Controls
{
    public enum GLActivatedEmbeddedTypes { None, Textbox }
    public enum GLControlStyles { Normal, SuperFlat, Flat }
    public enum GLGridLineStyles { gridSolid, Dash, DotWithoutHeader }
    public enum GLGridLines { gridBoth, gridHorizontal, None }
    public enum GLGridTypes { gridOnExists, gridNormal, Column, Vertical }
    public enum SortTypes { InsertionSort, None, QuickSort, NoSort, DataType }

    public delegate void ChangedEventHandler(object source, ChangedEventArgs e);

    // Raised when a sub-item's text (also by in-place editing) or check mark changes.
    public class ChangedEventArgs : EventArgs
    {
        public ChangedEventArgs(GLItem item, GLSubItem subItem)
        {
            Item = item;
            SubItem = subItem;
        }

        public GLItem Item { get; private set; }
        public GLSubItem SubItem { get; private set; }
    }

    public class GLColumn
    {
        private int m_nWidth = 100;
        internal GlacialList m_xList = null;

        public GLColumn()
        {
            ImageIndex = -1;
            Name = "";
            Text = "";
            TextAlignment = ContentAlignment.MiddleLeft;
        }

        // Textbox: a double click on one of the column's cells edits its text in place.
        public GLActivatedEmbeddedTypes ActivatedEmbeddedType { get; set; }
        public bool CheckBoxes { get; set; }
        public int ImageIndex { get; set; }
        public string Name { get; set; }
        public bool NumericSort { get; set; }
        public string Text { get; set; }
        public ContentAlignment TextAlignment { get; set; }

        public int Width
        {
            get { return m_nWidth; }
            set
            {
                m_nWidth = Math.Max(0, value);
                if (m_xList != null)
                    m_xList.ContentChanged();
            }
        }
    }

    public class GLColumnCollection : IEnumerable<GLColumn>
    {
        private readonly List<GLColumn> m_listColumns = new List<GLColumn>();
        private readonly GlacialList m_xList;

        internal GLColumnCollection(GlacialList xList)
        {
            m_xList = xList;
        }

        public GLColumn this[int index] { get { return m_listColumns[index]; } }
        public int Count { get { return m_listColumns.Count; } }

        public void AddRange(GLColumn[] columns)
        {
            foreach (GLColumn xColumn in columns)
            {
                xColumn.m_xList = m_xList;
                m_listColumns.Add(xColumn);
            }
            m_xList.ContentChanged();
        }

        public void Clear()
        {
            foreach (GLColumn xColumn in m_listColumns)
                xColumn.m_xList = null;
            m_listColumns.Clear();
            m_xList.ContentChanged();
        }

        public IEnumerator<GLColumn> GetEnumerator() { return m_listColumns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return m_listColumns.GetEnumerator(); }
    }

    public class GLSubItem
    {
        private string m_strText = "";
        private bool m_blChecked = false;
        private Control m_xControl = null;
        internal GLItem m_xItem = null;

        public GLSubItem()
        {
            ImageIndex = -1;
            ImageAlignment = HorizontalAlignment.Left;
        }

        public int ImageIndex { get; set; }
        public HorizontalAlignment ImageAlignment { get; set; }
        public object Tag { get; set; }
        // Draw the text even when the cell holds an embedded control.
        public bool ForceText { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }

        public string Text
        {
            get { return m_strText; }
            set
            {
                if (m_strText == value)
                    return;
                m_strText = value ?? "";
                Changed(true);
            }
        }

        public bool Checked
        {
            get { return m_blChecked; }
            set
            {
                if (m_blChecked == value)
                    return;
                m_blChecked = value;
                Changed(true);
            }
        }

        // A control shown in the cell, sized to it.
        public Control Control
        {
            get { return m_xControl; }
            set
            {
                m_xControl = value;
                Changed(false);
            }
        }

        private void Changed(bool blRaise)
        {
            if (m_xItem != null && m_xItem.m_xList != null)
                m_xItem.m_xList.SubItemChanged(m_xItem, this, blRaise);
        }
    }

    public class GLSubItemCollection
    {
        private readonly List<GLSubItem> m_listSubItems = new List<GLSubItem>();
        private readonly GLItem m_xItem;

        internal GLSubItemCollection(GLItem xItem)
        {
            m_xItem = xItem;
        }

        // Sub-items up to the index asked for are made when missing.
        public GLSubItem this[int index]
        {
            get
            {
                while (m_listSubItems.Count <= index)
                    Add(new GLSubItem());
                return m_listSubItems[index];
            }
        }

        public int Count { get { return m_listSubItems.Count; } }

        internal GLSubItem Get(int index)
        {
            return index < m_listSubItems.Count ? m_listSubItems[index] : null;
        }

        public void Add(GLSubItem subItem)
        {
            subItem = subItem ?? new GLSubItem();
            subItem.m_xItem = m_xItem;
            m_listSubItems.Add(subItem);
            m_xItem.Changed();
        }

        public void AddRange(GLSubItem[] subItems)
        {
            foreach (GLSubItem xSubItem in subItems)
                Add(xSubItem);
        }

        public void Remove(int index)
        {
            m_listSubItems[index].m_xItem = null;
            m_listSubItems.RemoveAt(index);
            m_xItem.Changed();
        }
    }

    public class GLItem
    {
        private bool m_blSelected = false;
        internal GlacialList m_xList = null;

        public GLItem()
        {
            SubItems = new GLSubItemCollection(this);
            RowBorderColor = Color.Black;
        }

        public GLSubItemCollection SubItems { get; private set; }
        public object Tag { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color RowBorderColor { get; set; }
        public int RowBorderSize { get; set; }

        public bool Selected
        {
            get { return m_blSelected; }
            set
            {
                m_blSelected = value;
                if (m_xList != null)
                    m_xList.Invalidate();
            }
        }

        internal void Changed()
        {
            if (m_xList != null)
                m_xList.ItemChanged(this);
        }
    }

    public class GLItemCollection : IEnumerable<GLItem>
    {
        private readonly List<GLItem> m_listItems = new List<GLItem>();
        private readonly GlacialList m_xList;

        internal GLItemCollection(GlacialList xList)
        {
            m_xList = xList;
        }

        public GLItem this[int index] { get { return m_listItems[index]; } }
        public int Count { get { return m_listItems.Count; } }

        public ArrayList SelectedItems
        {
            get
            {
                ArrayList aryItems = new ArrayList();
                foreach (GLItem xItem in m_listItems)
                    if (xItem.Selected)
                        aryItems.Add(xItem);
                return aryItems;
            }
        }

        public ArrayList SelectedIndicies
        {
            get
            {
                ArrayList aryIndices = new ArrayList();
                for (int i = 0; i < m_listItems.Count; i++)
                    if (m_listItems[i].Selected)
                        aryIndices.Add(i);
                return aryIndices;
            }
        }

        public void Add(GLItem item)
        {
            item.m_xList = m_xList;
            m_listItems.Add(item);
            m_xList.ItemChanged(item);
        }

        public void Remove(GLItem item)
        {
            int nIndex = m_listItems.IndexOf(item);
            if (nIndex >= 0)
                RemoveAt(nIndex);
        }

        public void Remove(int index)
        {
            RemoveAt(index);
        }

        public void RemoveAt(int index)
        {
            GLItem xItem = m_listItems[index];
            xItem.m_xList = null;
            m_listItems.RemoveAt(index);
            m_xList.ItemRemoved(xItem);
        }

        public void Clear()
        {
            foreach (GLItem xItem in m_listItems)
                xItem.m_xList = null;
            m_listItems.Clear();
            m_xList.ItemRemoved(null);
        }

        internal void Sort(Comparison<GLItem> fnCompare)
        {
            // A stable sort: equal rows keep their order.
            List<GLItem> listSorted = m_listItems.OrderBy(x => x, Comparer<GLItem>.Create(fnCompare)).ToList();
            m_listItems.Clear();
            m_listItems.AddRange(listSorted);
        }

        public IEnumerator<GLItem> GetEnumerator() { return m_listItems.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return m_listItems.GetEnumerator(); }
    }
}
