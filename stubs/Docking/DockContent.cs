// Stand-in for the docking library (a fork of DockPanelSuite) that can't be had: DockContent, a form
// that a DockPanel shows as a tab in one of its areas (or as a floating window).
using System.Windows.Forms;

namespace MyUILib.WinFormsUI.Docking
{
    public class DockContent : Form
    {
        private string m_strTabText = null;
        private FormBorderStyle m_eBorderStyle;
        internal DockPanel m_xDockPanel = null;
        internal TabPage m_xTabPage = null;
        internal DockState m_eDockState = DockState.Unknown;

        public DockContent()
        {
            DockAreas = DockAreas.Float | DockAreas.DockLeft | DockAreas.DockRight | DockAreas.DockTop | DockAreas.DockBottom | DockAreas.Document;
            ShowHint = DockState.Unknown;
            CloseButton = true;
            CloseButtonVisible = true;
        }

        public DockAreas DockAreas { get; set; }
        public DockState ShowHint { get; set; }
        // When set, closing the tab hides the content; Show brings it back.
        public bool HideOnClose { get; set; }
        // When false, the tab's Close item is disabled (the user can't close it).
        public bool CloseButton { get; set; }
        public bool CloseButtonVisible { get; set; }

        // The tab's caption; the form's Text while none is set.
        public string TabText
        {
            get { return m_strTabText ?? Text; }
            set
            {
                m_strTabText = value;
                if (m_xTabPage != null)
                    m_xTabPage.Text = TabText;
            }
        }

        // Shows the content where ShowHint says, else where it was last, else as a document.
        public void Show(DockPanel dockPanel)
        {
            DockState eState = ShowHint;
            if (eState == DockState.Unknown || eState == DockState.Hidden)
                eState = m_eDockState;
            if (eState == DockState.Unknown || eState == DockState.Hidden)
                eState = (DockAreas & DockAreas.Document) != 0 ? DockState.Document : DockState.Float;
            Show(dockPanel, eState);
        }

        public void Show(DockPanel dockPanel, DockState dockState)
        {
            dockPanel.AddContent(this, dockState);
        }

        // Brings the content's tab forward and gives it the focus.
        public new void Activate()
        {
            if (m_xTabPage != null && m_xTabPage.Parent is TabControl)
            {
                ((TabControl)m_xTabPage.Parent).SelectedTab = m_xTabPage;
                Focus();
            }
            else
            {
                base.Activate();
            }
        }

        internal void Embed(TabPage xPage)
        {
            if (TopLevel)
            {
                m_eBorderStyle = FormBorderStyle;
                TopLevel = false;
                FormBorderStyle = FormBorderStyle.None;
            }
            Dock = DockStyle.Fill;
            xPage.Controls.Add(this);
            m_xTabPage = xPage;
            Visible = true;
        }

        internal void MakeFloat(Form xOwner)
        {
            if (!TopLevel)
            {
                Dock = DockStyle.None;
                TopLevel = true;
                FormBorderStyle = m_eBorderStyle;
            }
            m_eDockState = DockState.Float;
            if (xOwner != null && xOwner != this)
                Owner = xOwner;
            Visible = true;
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            if (m_xTabPage != null)
                m_xTabPage.Text = TabText;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (m_xDockPanel != null)
                m_xDockPanel.RemoveContent(this);
        }
    }
}
