// Stand-in for the GlacialList list control (GlacialComponents.Controls, a fork of it) that can't be
// had: an owner-drawn list with a header, rows of sub-items (text, image, check box, colours, an
// embedded control placed in its cell), grid lines, scroll bars, click/Ctrl/Shift selection, column
// resizing, sorting by a header click and in-place text editing, with the members the console uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GlacialComponents.Controls
{
    public class GlacialList : Control
    {
        private const int CHECKBOX_SIZE = 13;
        private const int RESIZE_MARGIN = 4;

        private readonly GLColumnCollection m_xColumns;
        private readonly GLItemCollection m_xItems;
        private readonly VScrollBar m_scrollV;
        private readonly HScrollBar m_scrollH;
        private HashSet<Control> m_setEmbedded = new HashSet<Control>();
        private bool m_blHasEmbedded = false;
        private ImageList m_xImageList = null;
        private int m_nHeaderHeight = 22;
        private int m_nItemHeight = 18;
        private int m_nAnchor = -1;
        private int m_nResizeColumn = -1;
        private int m_nResizeStartX = 0;
        private int m_nResizeStartWidth = 0;
        private int m_nSortColumn = -1;
        private bool m_blSortDescending = false;
        private GLItem m_xFocusedItem = null;
        private TextBox m_txtEdit = null;
        private GLItem m_xEditItem = null;
        private GLSubItem m_xEditSubItem = null;

        public event ChangedEventHandler ItemChangedEvent;

        public GlacialList()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            m_xColumns = new GLColumnCollection(this);
            m_xItems = new GLItemCollection(this);
            m_scrollV = new VScrollBar { Dock = DockStyle.Right, Visible = false };
            m_scrollH = new HScrollBar { Dock = DockStyle.Bottom, Visible = false };
            m_scrollV.ValueChanged += (s, e) => { LayoutEmbedded(); Invalidate(); };
            m_scrollH.ValueChanged += (s, e) => { LayoutEmbedded(); Invalidate(); };
            Controls.Add(m_scrollV);
            Controls.Add(m_scrollH);

            BackColor = SystemColors.Window;
            AllowColumnResize = true;
            AlternateBackground = Color.WhiteSmoke;
            GridColor = Color.LightGray;
            HotTrackingColor = Color.LightGray;
            SelectedTextColor = SystemColors.HighlightText;
            SelectionColor = SystemColors.Highlight;
            SuperFlatHeaderColor = Color.White;
            GridLines = GLGridLines.gridBoth;
            GridTypes = GLGridTypes.gridOnExists;
            SortType = SortTypes.None;
            FullRowSelect = true;
            HeaderVisible = true;
            Selectable = true;
            ShowBorder = true;
            HoverTime = 1;
        }

        // Settings the designer code sets. The console sets AutoHeight, BackgroundStretchToFit,
        // HotColumnTracking, HotItemTracking, HoverEvents, HoverTime and ShowFocusRect but draws no
        // background image, sets no hover handler and turns the tracking and focus rectangle off,
        // so those are only kept.
        public bool AllowColumnResize { get; set; }
        public bool AllowMultiselect { get; set; }
        public bool AlternatingColors { get; set; }
        public bool AutoHeight { get; set; }
        public bool BackgroundStretchToFit { get; set; }
        public bool FullRowSelect { get; set; }
        public bool HeaderWordWrap { get; set; }
        public bool HotColumnTracking { get; set; }
        public bool HotItemTracking { get; set; }
        public bool HoverEvents { get; set; }
        public bool ItemWordWrap { get; set; }
        public bool Selectable { get; set; }
        public bool ShowBorder { get; set; }
        public bool ShowFocusRect { get; set; }
        public Color AlternateBackground { get; set; }
        public Color GridColor { get; set; }
        public Color HotTrackingColor { get; set; }
        public Color SelectedTextColor { get; set; }
        public Color SelectionColor { get; set; }
        public Color SuperFlatHeaderColor { get; set; }
        public GLControlStyles ControlStyle { get; set; }
        public GLGridLines GridLines { get; set; }
        public GLGridLineStyles GridLineStyle { get; set; }
        public GLGridTypes GridTypes { get; set; }
        public SortTypes SortType { get; set; }
        public int HoverTime { get; set; }

        private bool m_blHeaderVisible;
        public bool HeaderVisible
        {
            get { return m_blHeaderVisible; }
            set { m_blHeaderVisible = value; ContentChanged(); }
        }

        public ImageList ImageList
        {
            get { return m_xImageList; }
            set { m_xImageList = value; Invalidate(); }
        }

        // The header's height in pixels; 0 while the header is hidden.
        public int HeaderHeight
        {
            get { return HeaderVisible ? m_nHeaderHeight : 0; }
            set { m_nHeaderHeight = Math.Max(0, value); ContentChanged(); }
        }

        public int ItemHeight
        {
            get { return m_nItemHeight; }
            set { m_nItemHeight = Math.Max(1, value); ContentChanged(); }
        }

        public GLColumnCollection Columns { get { return m_xColumns; } }
        public GLItemCollection Items { get { return m_xItems; } }
        public int Count { get { return m_xItems.Count; } }
        public GLItem FocusedItem { get { return m_xFocusedItem; } }

        public List<GLItem> SelectedItems
        {
            get
            {
                List<GLItem> listSelected = new List<GLItem>();
                foreach (GLItem xItem in m_xItems)
                    if (xItem.Selected)
                        listSelected.Add(xItem);
                return listSelected;
            }
        }

        #region Layout

        private int TopIndex { get { return m_scrollV.Visible ? m_scrollV.Value : 0; } }
        private int LeftOffset { get { return m_scrollH.Visible ? m_scrollH.Value : 0; } }

        // The part of the client area the rows are drawn in (below the header, beside the scroll bars).
        private Rectangle RowArea
        {
            get
            {
                int nWidth = ClientSize.Width - (m_scrollV.Visible ? m_scrollV.Width : 0);
                int nHeight = ClientSize.Height - HeaderHeight - (m_scrollH.Visible ? m_scrollH.Height : 0);
                return new Rectangle(0, HeaderHeight, Math.Max(0, nWidth), Math.Max(0, nHeight));
            }
        }

        private int ColumnsWidth
        {
            get
            {
                int nWidth = 0;
                foreach (GLColumn xColumn in m_xColumns)
                    nWidth += xColumn.Width;
                return nWidth;
            }
        }

        private Rectangle CellRect(int nRow, int nColumn)
        {
            int nX = -LeftOffset;
            for (int c = 0; c < nColumn; c++)
                nX += m_xColumns[c].Width;
            return new Rectangle(nX, HeaderHeight + (nRow - TopIndex) * ItemHeight, m_xColumns[nColumn].Width, ItemHeight);
        }

        private static Rectangle CheckBoxRect(Rectangle rcCell)
        {
            return new Rectangle(rcCell.X + 3, rcCell.Y + (rcCell.Height - CHECKBOX_SIZE) / 2, CHECKBOX_SIZE, CHECKBOX_SIZE);
        }

        private int RowAt(int nY)
        {
            if (nY < HeaderHeight || nY >= RowArea.Bottom)
                return -1;
            int nRow = (nY - HeaderHeight) / ItemHeight + TopIndex;
            return nRow < m_xItems.Count ? nRow : -1;
        }

        private int ColumnAt(int nX)
        {
            int nLeft = -LeftOffset;
            for (int c = 0; c < m_xColumns.Count; c++)
            {
                if (nX >= nLeft && nX < nLeft + m_xColumns[c].Width)
                    return c;
                nLeft += m_xColumns[c].Width;
            }
            return -1;
        }

        // The column whose right edge is under the mouse in the header, for resizing.
        private int ColumnEdgeAt(int nX)
        {
            int nRight = -LeftOffset;
            for (int c = 0; c < m_xColumns.Count; c++)
            {
                nRight += m_xColumns[c].Width;
                if (Math.Abs(nX - nRight) <= RESIZE_MARGIN)
                    return c;
            }
            return -1;
        }

        internal void ContentChanged()
        {
            if (m_scrollV == null)
                return;
            UpdateScrollBars();
            LayoutEmbedded();
            Invalidate();
        }

        // An item added to the list, or given sub-items: note whether any holds a control.
        internal void ItemChanged(GLItem xItem)
        {
            for (int c = 0; c < xItem.SubItems.Count; c++)
                if (xItem.SubItems.Get(c).Control != null)
                    m_blHasEmbedded = true;
            ContentChanged();
        }

        internal void ItemRemoved(GLItem xItem)
        {
            if (xItem == null || xItem == m_xFocusedItem)
                m_xFocusedItem = null;
            if (xItem == null || xItem == m_xEditItem)
                EndEdit(false);
            m_nAnchor = -1;
            ContentChanged();
        }

        internal void SubItemChanged(GLItem xItem, GLSubItem xSubItem, bool blRaise)
        {
            if (blRaise)
            {
                Invalidate();
                if (ItemChangedEvent != null)
                    ItemChangedEvent(this, new ChangedEventArgs(xItem, xSubItem));
            }
            else
            {
                m_blHasEmbedded |= xSubItem.Control != null;
                ContentChanged();
            }
        }

        private void UpdateScrollBars()
        {
            int nRowsHeight = m_xItems.Count * ItemHeight;
            int nTotalWidth = ColumnsWidth;
            int nAreaHeight = ClientSize.Height - HeaderHeight;
            bool blV = nRowsHeight > nAreaHeight;
            bool blH = nTotalWidth > ClientSize.Width - (blV ? m_scrollV.Width : 0);
            if (blH && !blV)
                blV = nRowsHeight > nAreaHeight - m_scrollH.Height;
            if (blH)
                nAreaHeight -= m_scrollH.Height;
            int nAreaWidth = ClientSize.Width - (blV ? m_scrollV.Width : 0);

            if (blV)
            {
                int nPage = Math.Max(1, nAreaHeight / ItemHeight);
                m_scrollV.Maximum = Math.Max(0, m_xItems.Count - 1);
                m_scrollV.LargeChange = nPage;
                m_scrollV.SmallChange = 1;
                m_scrollV.Value = Math.Max(0, Math.Min(m_scrollV.Value, m_xItems.Count - nPage));
            }
            else if (m_scrollV.Value != 0)
            {
                m_scrollV.Value = 0;
            }
            if (blH)
            {
                m_scrollH.Maximum = Math.Max(0, nTotalWidth - 1);
                m_scrollH.LargeChange = Math.Max(1, nAreaWidth);
                m_scrollH.SmallChange = 16;
                m_scrollH.Value = Math.Max(0, Math.Min(m_scrollH.Value, nTotalWidth - nAreaWidth));
            }
            else if (m_scrollH.Value != 0)
            {
                m_scrollH.Value = 0;
            }
            m_scrollV.Visible = blV;
            m_scrollH.Visible = blH;
        }

        // Puts each embedded control in its cell; rows scrolled out hide theirs, and controls no
        // longer held by a sub-item leave the list.
        private void LayoutEmbedded()
        {
            if (!m_blHasEmbedded)
                return;
            HashSet<Control> setNow = new HashSet<Control>();
            Rectangle rcArea = RowArea;
            int nTop = TopIndex;
            for (int i = 0; i < m_xItems.Count; i++)
            {
                GLItem xItem = m_xItems[i];
                int nY = HeaderHeight + (i - nTop) * ItemHeight;
                bool blShown = i >= nTop && nY < rcArea.Bottom;
                int nX = -LeftOffset;
                for (int c = 0; c < m_xColumns.Count; c++)
                {
                    GLSubItem xSubItem = xItem.SubItems.Get(c);
                    if (xSubItem != null && xSubItem.Control != null && !xSubItem.Control.IsDisposed)
                    {
                        Control xControl = xSubItem.Control;
                        setNow.Add(xControl);
                        if (xControl.Parent != this)
                            Controls.Add(xControl);
                        Rectangle rcCell = new Rectangle(nX, nY, m_xColumns[c].Width, ItemHeight);
                        if (blShown && xControl.Bounds != rcCell)
                            xControl.Bounds = rcCell;
                        xControl.Visible = blShown;
                    }
                    nX += m_xColumns[c].Width;
                }
            }
            foreach (Control xControl in m_setEmbedded)
                if (!setNow.Contains(xControl) && xControl.Parent == this)
                    Controls.Remove(xControl);
            m_setEmbedded = setNow;
        }

        private void EnsureVisible(int nRow)
        {
            if (!m_scrollV.Visible)
                return;
            int nPage = Math.Max(1, RowArea.Height / ItemHeight);
            if (nRow < m_scrollV.Value)
                m_scrollV.Value = nRow;
            else if (nRow >= m_scrollV.Value + nPage)
                m_scrollV.Value = Math.Min(m_scrollV.Maximum, nRow - nPage + 1);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            if (m_scrollV != null)
            {
                UpdateScrollBars();
                LayoutEmbedded();
            }
            base.OnSizeChanged(e);
        }

        #endregion

        #region Drawing

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rcArea = RowArea;
            int nTop = TopIndex;
            g.SetClip(rcArea);
            for (int i = nTop; i < m_xItems.Count; i++)
            {
                int nY = HeaderHeight + (i - nTop) * ItemHeight;
                if (nY >= rcArea.Bottom)
                    break;
                DrawRow(g, i, nY, rcArea.Width);
            }
            DrawGrid(g, rcArea, nTop);
            g.ResetClip();
            DrawHeader(g);
            if (ShowBorder)
                ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            base.OnPaint(e);
        }

        private void DrawRow(Graphics g, int nIndex, int nY, int nWidth)
        {
            GLItem xItem = m_xItems[nIndex];
            Rectangle rcRow = new Rectangle(0, nY, nWidth, ItemHeight);
            bool blSelected = xItem.Selected && Selectable;
            Color clrBack = !xItem.BackColor.IsEmpty ? xItem.BackColor
                : (AlternatingColors && nIndex % 2 == 1 ? AlternateBackground : BackColor);
            using (SolidBrush brush = new SolidBrush(clrBack))
                g.FillRectangle(brush, rcRow);

            int nX = -LeftOffset;
            for (int c = 0; c < m_xColumns.Count; c++)
            {
                Rectangle rcCell = new Rectangle(nX, nY, m_xColumns[c].Width, ItemHeight);
                nX += m_xColumns[c].Width;
                GLSubItem xSubItem = xItem.SubItems.Get(c);
                bool blCellSelected = blSelected && (FullRowSelect || c == 0);
                Color clrCellBack = blCellSelected ? SelectionColor : (xSubItem != null ? xSubItem.BackColor : Color.Empty);
                if (!clrCellBack.IsEmpty)
                    using (SolidBrush brush = new SolidBrush(clrCellBack))
                        g.FillRectangle(brush, rcCell);
                if (xSubItem == null)
                    continue;
                Color clrText = blCellSelected ? SelectedTextColor
                    : !xSubItem.ForeColor.IsEmpty ? xSubItem.ForeColor
                    : !xItem.ForeColor.IsEmpty ? xItem.ForeColor : ForeColor;
                DrawCell(g, m_xColumns[c], xSubItem, rcCell, clrText);
            }
            if (xItem.RowBorderSize > 0)
                using (Pen pen = new Pen(xItem.RowBorderColor, xItem.RowBorderSize))
                    g.DrawRectangle(pen, 0, nY, nWidth - 1, ItemHeight - 1);
        }

        private void DrawCell(Graphics g, GLColumn xColumn, GLSubItem xSubItem, Rectangle rcCell, Color clrText)
        {
            Rectangle rcText = Rectangle.Inflate(rcCell, -2, 0);
            if (xColumn.CheckBoxes)
            {
                ControlPaint.DrawCheckBox(g, CheckBoxRect(rcCell), xSubItem.Checked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                rcText.X += CHECKBOX_SIZE + 4;
                rcText.Width -= CHECKBOX_SIZE + 4;
            }
            if (m_xImageList != null && xSubItem.ImageIndex >= 0 && xSubItem.ImageIndex < m_xImageList.Images.Count)
            {
                Size szImage = m_xImageList.ImageSize;
                int nImageX = rcText.X;
                if (xSubItem.ImageAlignment == HorizontalAlignment.Center)
                    nImageX = rcText.X + (rcText.Width - szImage.Width) / 2;
                else if (xSubItem.ImageAlignment == HorizontalAlignment.Right)
                    nImageX = rcText.Right - szImage.Width;
                m_xImageList.Draw(g, nImageX, rcCell.Y + (rcCell.Height - szImage.Height) / 2, xSubItem.ImageIndex);
                if (xSubItem.ImageAlignment == HorizontalAlignment.Left)
                    rcText.X += szImage.Width + 2;
                rcText.Width -= szImage.Width + 2;
            }
            if (xSubItem.Control == null || xSubItem.ForceText)
                TextRenderer.DrawText(g, xSubItem.Text, Font, rcText, clrText, TextFlags(xColumn.TextAlignment, ItemWordWrap, true));
        }

        private static TextFormatFlags TextFlags(ContentAlignment eAlign, bool blWrap, bool blMiddle)
        {
            TextFormatFlags eFlags = TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis
                | (blWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            int nAlign = (int)eAlign;
            if ((nAlign & 0x444) != 0)      // *Right
                eFlags |= TextFormatFlags.Right;
            else if ((nAlign & 0x222) != 0) // *Center
                eFlags |= TextFormatFlags.HorizontalCenter;
            if (blMiddle || (nAlign & 0x070) != 0)
                eFlags |= TextFormatFlags.VerticalCenter;
            else if ((nAlign & 0x700) != 0)
                eFlags |= TextFormatFlags.Bottom;
            return eFlags;
        }

        private void DrawGrid(Graphics g, Rectangle rcArea, int nTop)
        {
            if (GridLines == GLGridLines.None)
                return;
            int nBottom = rcArea.Bottom;
            int nRight = rcArea.Right;
            if (GridTypes == GLGridTypes.gridOnExists)
            {
                nBottom = Math.Min(nBottom, HeaderHeight + (m_xItems.Count - nTop) * ItemHeight);
                nRight = Math.Min(nRight, ColumnsWidth - LeftOffset);
            }
            using (Pen pen = new Pen(GridColor))
            {
                pen.DashStyle = GridLineStyle == GLGridLineStyles.gridSolid ? DashStyle.Solid
                    : GridLineStyle == GLGridLineStyles.Dash ? DashStyle.Dash : DashStyle.Dot;
                for (int nY = HeaderHeight + ItemHeight - 1; nY < nBottom; nY += ItemHeight)
                    g.DrawLine(pen, 0, nY, nRight, nY);
                if (GridLines != GLGridLines.gridBoth)
                    return;
                int nX = -LeftOffset;
                foreach (GLColumn xColumn in m_xColumns)
                {
                    nX += xColumn.Width;
                    g.DrawLine(pen, nX - 1, HeaderHeight, nX - 1, nBottom);
                }
            }
        }

        private void DrawHeader(Graphics g)
        {
            int nHeight = HeaderHeight;
            if (nHeight <= 0)
                return;
            Color clrHeader = ControlStyle == GLControlStyles.SuperFlat ? SuperFlatHeaderColor : SystemColors.Control;
            using (SolidBrush brush = new SolidBrush(clrHeader))
                g.FillRectangle(brush, 0, 0, ClientSize.Width, nHeight);
            int nX = -LeftOffset;
            for (int c = 0; c < m_xColumns.Count; c++)
            {
                GLColumn xColumn = m_xColumns[c];
                Rectangle rc = new Rectangle(nX, 0, xColumn.Width, nHeight);
                nX += xColumn.Width;
                if (ControlStyle == GLControlStyles.Normal)
                    ControlPaint.DrawBorder3D(g, rc, Border3DStyle.RaisedInner);
                else
                    ControlPaint.DrawBorder(g, rc, ControlStyle == GLControlStyles.Flat ? SystemColors.ControlDark : GridColor, ButtonBorderStyle.Solid);
                Rectangle rcText = Rectangle.Inflate(rc, -3, 0);
                if (m_xImageList != null && xColumn.ImageIndex >= 0 && xColumn.ImageIndex < m_xImageList.Images.Count)
                {
                    Size szImage = m_xImageList.ImageSize;
                    m_xImageList.Draw(g, rcText.X, (nHeight - szImage.Height) / 2, xColumn.ImageIndex);
                    rcText.X += szImage.Width + 2;
                    rcText.Width -= szImage.Width + 2;
                }
                string strText = xColumn.Text;
                if (c == m_nSortColumn)
                    strText += m_blSortDescending ? " \u25BC" : " \u25B2";
                TextRenderer.DrawText(g, strText, Font, rcText, ForeColor, TextFlags(xColumn.TextAlignment, HeaderWordWrap, false));
            }
        }

        #endregion

        #region Mouse and keyboard

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            EndEdit(true);
            if (e.Y < HeaderHeight)
            {
                HeaderMouseDown(e);
            }
            else
            {
                int nRow = RowAt(e.Y);
                if (nRow >= 0 && (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right))
                    RowMouseDown(e, nRow);
            }
            // The row is selected before the MouseDown handlers run; they read the selection.
            base.OnMouseDown(e);
        }

        private void HeaderMouseDown(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            int nEdge = AllowColumnResize ? ColumnEdgeAt(e.X) : -1;
            if (nEdge >= 0)
            {
                m_nResizeColumn = nEdge;
                m_nResizeStartX = e.X;
                m_nResizeStartWidth = m_xColumns[nEdge].Width;
                Capture = true;
                return;
            }
            int nColumn = ColumnAt(e.X);
            if (nColumn >= 0 && SortType != SortTypes.None && SortType != SortTypes.NoSort)
                SortBy(nColumn);
        }

        private void RowMouseDown(MouseEventArgs e, int nRow)
        {
            GLItem xItem = m_xItems[nRow];
            int nColumn = ColumnAt(e.X);
            if (e.Button == MouseButtons.Left && nColumn >= 0 && m_xColumns[nColumn].CheckBoxes
                && CheckBoxRect(CellRect(nRow, nColumn)).Contains(e.Location))
            {
                xItem.SubItems[nColumn].Checked = !xItem.SubItems[nColumn].Checked;
            }
            if (Selectable)
            {
                bool blCtrl = AllowMultiselect && (ModifierKeys & Keys.Control) != 0;
                bool blShift = AllowMultiselect && (ModifierKeys & Keys.Shift) != 0;
                if (e.Button == MouseButtons.Left && blCtrl)
                {
                    xItem.Selected = !xItem.Selected;
                    m_nAnchor = nRow;
                }
                else if (e.Button == MouseButtons.Left && blShift && m_nAnchor >= 0 && m_nAnchor < m_xItems.Count)
                {
                    int nFrom = Math.Min(m_nAnchor, nRow), nTo = Math.Max(m_nAnchor, nRow);
                    for (int i = 0; i < m_xItems.Count; i++)
                        m_xItems[i].Selected = i >= nFrom && i <= nTo;
                }
                else if (!(e.Button == MouseButtons.Right && xItem.Selected))
                {
                    // A right click on a selected row keeps the selection for the context menu.
                    SelectOnly(nRow);
                }
            }
            m_xFocusedItem = xItem;
            Invalidate();
        }

        private void SelectOnly(int nRow)
        {
            for (int i = 0; i < m_xItems.Count; i++)
                m_xItems[i].Selected = i == nRow;
            m_nAnchor = nRow;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (m_nResizeColumn >= 0)
            {
                m_xColumns[m_nResizeColumn].Width = Math.Max(RESIZE_MARGIN * 2, m_nResizeStartWidth + e.X - m_nResizeStartX);
            }
            else
            {
                Cursor = e.Y < HeaderHeight && AllowColumnResize && ColumnEdgeAt(e.X) >= 0 ? Cursors.VSplit : Cursors.Default;
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (m_nResizeColumn >= 0)
            {
                m_nResizeColumn = -1;
                Capture = false;
            }
            base.OnMouseUp(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            int nRow = RowAt(e.Y);
            int nColumn = ColumnAt(e.X);
            if (e.Button == MouseButtons.Left && nRow >= 0 && nColumn >= 0
                && m_xColumns[nColumn].ActivatedEmbeddedType == GLActivatedEmbeddedTypes.Textbox)
                BeginEdit(nRow, nColumn);
            base.OnMouseDoubleClick(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (m_scrollV.Visible)
            {
                int nMax = Math.Max(0, m_xItems.Count - m_scrollV.LargeChange);
                m_scrollV.Value = Math.Max(0, Math.Min(nMax, m_scrollV.Value - e.Delta / 120 * 3));
            }
            base.OnMouseWheel(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys eKey = keyData & Keys.KeyCode;
            return eKey == Keys.Up || eKey == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down) || m_xItems.Count == 0)
                return;
            int nRow = m_xFocusedItem == null ? -1 : IndexOf(m_xFocusedItem);
            nRow = Math.Max(0, Math.Min(m_xItems.Count - 1, nRow + (e.KeyCode == Keys.Up ? -1 : 1)));
            if (Selectable)
                SelectOnly(nRow);
            m_xFocusedItem = m_xItems[nRow];
            EnsureVisible(nRow);
            Invalidate();
            e.Handled = true;
        }

        private int IndexOf(GLItem xItem)
        {
            for (int i = 0; i < m_xItems.Count; i++)
                if (m_xItems[i] == xItem)
                    return i;
            return -1;
        }

        #endregion

        #region Sorting and editing

        // A header click sorts by that column; a second click on it reverses the order.
        private void SortBy(int nColumn)
        {
            m_blSortDescending = m_nSortColumn == nColumn && !m_blSortDescending;
            m_nSortColumn = nColumn;
            bool blNumeric = m_xColumns[nColumn].NumericSort;
            int nSign = m_blSortDescending ? -1 : 1;
            m_xItems.Sort((a, b) =>
            {
                string strA = a.SubItems.Get(nColumn) != null ? a.SubItems.Get(nColumn).Text : "";
                string strB = b.SubItems.Get(nColumn) != null ? b.SubItems.Get(nColumn).Text : "";
                double dA, dB;
                if (blNumeric && double.TryParse(strA, out dA) && double.TryParse(strB, out dB))
                    return nSign * dA.CompareTo(dB);
                return nSign * string.Compare(strA, strB, StringComparison.CurrentCultureIgnoreCase);
            });
            m_nAnchor = -1;
            ContentChanged();
        }

        private void BeginEdit(int nRow, int nColumn)
        {
            if (m_txtEdit == null)
            {
                m_txtEdit = new TextBox { BorderStyle = BorderStyle.FixedSingle, Visible = false };
                m_txtEdit.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
                    {
                        EndEdit(e.KeyCode == Keys.Enter);
                        Focus();
                        e.Handled = true;
                    }
                };
                m_txtEdit.LostFocus += (s, e) => EndEdit(true);
                Controls.Add(m_txtEdit);
            }
            m_xEditItem = m_xItems[nRow];
            m_xEditSubItem = m_xEditItem.SubItems[nColumn];
            Rectangle rcEdit = CellRect(nRow, nColumn);
            if (m_xColumns[nColumn].CheckBoxes)
            {
                rcEdit.X += CHECKBOX_SIZE + 4;
                rcEdit.Width -= CHECKBOX_SIZE + 4;
            }
            m_txtEdit.Bounds = rcEdit;
            m_txtEdit.Font = Font;
            m_txtEdit.Text = m_xEditSubItem.Text;
            m_txtEdit.Visible = true;
            m_txtEdit.BringToFront();
            m_txtEdit.Focus();
            m_txtEdit.SelectAll();
        }

        // Ends in-place editing; a committed change sets the text, which raises ItemChangedEvent.
        private void EndEdit(bool blCommit)
        {
            if (m_xEditSubItem == null)
                return;
            GLSubItem xSubItem = m_xEditSubItem;
            m_xEditSubItem = null;
            m_xEditItem = null;
            m_txtEdit.Visible = false;
            if (blCommit)
                xSubItem.Text = m_txtEdit.Text;
        }

        #endregion
    }
}
