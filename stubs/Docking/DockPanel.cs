// Stand-in for the docking library (a fork of DockPanelSuite) that can't be had: DockPanel, a panel
// filling the main form with a left area (resizable), a bottom area and a document area, each a tab
// strip whose pages hold the shown DockContent forms. A tab's context menu (or a middle click on the
// tab) closes its content, or hides it when the content has HideOnClose.
using System.Drawing;
using System.Windows.Forms;

namespace MyUILib.WinFormsUI.Docking
{
    public class DockPanel : Panel
    {
        private readonly TabControl m_tabLeft;
        private readonly TabControl m_tabBottom;
        private readonly TabControl m_tabDocument;
        private readonly Splitter m_splitLeft;
        private readonly Splitter m_splitBottom;
        private readonly ContextMenuStrip m_menuTab;
        private readonly ToolStripMenuItem m_itemClose;
        private DockContent m_xMenuContent = null;

        public DockPanel()
        {
            Dock = DockStyle.Fill;
            m_tabDocument = NewArea(DockStyle.Fill);
            m_splitBottom = new Splitter { Dock = DockStyle.Bottom, MinSize = 40 };
            m_tabBottom = NewArea(DockStyle.Bottom);
            m_tabBottom.Height = 200;
            m_splitLeft = new Splitter { Dock = DockStyle.Left, MinSize = 60 };
            m_tabLeft = NewArea(DockStyle.Left);
            m_tabLeft.Width = 260;
            // Docking is laid out from the last control added: left first (full height), then the
            // bottom area under the documents, then the documents fill the rest.
            Controls.Add(m_tabDocument);
            Controls.Add(m_splitBottom);
            Controls.Add(m_tabBottom);
            Controls.Add(m_splitLeft);
            Controls.Add(m_tabLeft);

            m_menuTab = new ContextMenuStrip();
            m_itemClose = new ToolStripMenuItem("Close");
            m_itemClose.Click += (s, e) => { if (m_xMenuContent != null) CloseContent(m_xMenuContent); };
            m_menuTab.Items.Add(m_itemClose);
            UpdateAreas();
        }

        private TabControl NewArea(DockStyle eDock)
        {
            TabControl tab = new TabControl { Dock = eDock };
            tab.MouseUp += Tab_MouseUp;
            return tab;
        }

        private TabControl AreaOf(DockState eState)
        {
            switch (eState)
            {
                case DockState.DockLeft: return m_tabLeft;
                case DockState.DockBottom:
                case DockState.DockBottomAutoHide: return m_tabBottom;
                case DockState.Document: return m_tabDocument;
                default: return null;
            }
        }

        // The side areas show only while they hold a content.
        private void UpdateAreas()
        {
            m_tabLeft.Visible = m_splitLeft.Visible = m_tabLeft.TabPages.Count > 0;
            m_tabBottom.Visible = m_splitBottom.Visible = m_tabBottom.TabPages.Count > 0;
        }

        internal void AddContent(DockContent xContent, DockState eState)
        {
            TabControl tab = AreaOf(eState);
            xContent.m_xDockPanel = this;
            if (tab != null && xContent.m_xTabPage != null && xContent.m_xTabPage.Parent == tab)
            {
                xContent.m_eDockState = eState;
                xContent.Activate();
                return;
            }
            RemoveContent(xContent);
            if (tab == null)
            {
                xContent.MakeFloat(FindForm());
                return;
            }
            TabPage xPage = new TabPage(xContent.TabText) { Tag = xContent };
            tab.TabPages.Add(xPage);
            xContent.Embed(xPage);
            xContent.m_eDockState = eState;
            tab.SelectedTab = xPage;
            UpdateAreas();
            // A form whose window was never made is disposed by Close() without FormClosing and
            // FormClosed; make its window now so a later Close() raises them.
            if (IsHandleCreated)
                MakeWindow(xContent);
        }

        private static void MakeWindow(Control xControl)
        {
            if (!xControl.IsHandleCreated && !xControl.IsDisposed)
            {
                System.IntPtr hWnd = xControl.Handle;
            }
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            foreach (TabControl tab in new[] { m_tabLeft, m_tabBottom, m_tabDocument })
                foreach (TabPage xPage in tab.TabPages)
                    MakeWindow((Control)xPage.Tag);
        }

        // Takes the content's tab away (the form stays as it is, closed or hidden).
        internal void RemoveContent(DockContent xContent)
        {
            TabPage xPage = xContent.m_xTabPage;
            if (xPage == null)
                return;
            xContent.m_xTabPage = null;
            if (!xContent.IsDisposed && xContent.Parent == xPage)
                xPage.Controls.Remove(xContent);
            TabControl tab = xPage.Parent as TabControl;
            if (tab != null)
            {
                // Select a neighbour first: Mono shows no page when the selected one is removed.
                int nIndex = tab.TabPages.IndexOf(xPage);
                if (tab.SelectedIndex == nIndex && tab.TabPages.Count > 1)
                    tab.SelectedIndex = nIndex > 0 ? nIndex - 1 : 1;
                tab.TabPages.Remove(xPage);
            }
            xPage.Dispose();
            UpdateAreas();
        }

        // What a user's close of the tab does: hide a HideOnClose content, close any other.
        private void CloseContent(DockContent xContent)
        {
            if (!xContent.CloseButton)
                return;
            if (xContent.HideOnClose)
            {
                RemoveContent(xContent);
                xContent.Visible = false;
                xContent.m_eDockState = DockState.Hidden;
                return;
            }
            MakeWindow(xContent);
            xContent.Close();
        }

        private void Tab_MouseUp(object sender, MouseEventArgs e)
        {
            TabControl tab = (TabControl)sender;
            for (int i = 0; i < tab.TabPages.Count; i++)
            {
                if (!tab.GetTabRect(i).Contains(e.Location))
                    continue;
                DockContent xContent = (DockContent)tab.TabPages[i].Tag;
                if (e.Button == MouseButtons.Middle)
                {
                    CloseContent(xContent);
                }
                else if (e.Button == MouseButtons.Right)
                {
                    tab.SelectedIndex = i;
                    m_xMenuContent = xContent;
                    m_itemClose.Enabled = xContent.CloseButton;
                    m_menuTab.Show(tab, e.Location);
                }
                return;
            }
        }
    }
}
