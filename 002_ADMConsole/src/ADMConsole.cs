using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ADM;
using ADM.ServerObjects;
using MyUILib.WinFormsUI.Docking;

namespace ADMConsole
{
    /// <summary>
    /// The main window: the server objects, the docking panel with the explorer on the left, the
    /// output panes at the bottom and one document per opened window. Other windows reach it
    /// through Application.OpenForms["ADMConsole"].
    /// </summary>
    public partial class ADMConsole : Form
    {
        public ADMServerObjects m_xADMServerObjects;
        public COptions m_xOptions;

        private OutputEvents m_xOutputEvents;
        private OutputTaskes m_xOutputTaskes;
        private OutputFTPXmit m_xOutputFTPXmit;

        /// <summary>
        /// The saved server list, beside the options file.
        /// </summary>
        public static string strServerListFile = Path.Combine(Path.GetDirectoryName(COptions.strFilename), "ServerList.xml");

        public ADMConsole()
        {
            InitializeComponent();

            m_xOptions = new COptions();
            m_xADMServerObjects = new ADMServerObjects(m_xOptions);
            if (int.Parse(m_xOptions.GetValue("LoadServerList")) > 0)
            {
                m_xADMServerObjects.LoadServerList(strServerListFile);
            }
            if (int.Parse(m_xOptions.GetValue("StartMaximized")) > 0)
            {
                WindowState = FormWindowState.Maximized;
            }
            else if (int.Parse(m_xOptions.GetValue("StartMinimized")) > 0)
            {
                WindowState = FormWindowState.Minimized;
            }
        }

        private void ADMConsole_Load(object sender, EventArgs e)
        {
            ShowExplorer();

            m_xOutputEvents = new OutputEvents(m_xADMServerObjects);
            m_xOutputEvents.Show(dockPanel, m_xOutputEvents.ShowHint);
            m_xOutputTaskes = new OutputTaskes(m_xADMServerObjects);
            m_xOutputTaskes.Show(dockPanel, m_xOutputTaskes.ShowHint);
            m_xOutputFTPXmit = new OutputFTPXmit(m_xADMServerObjects);
            m_xOutputFTPXmit.Show(dockPanel, DockState.DockBottom);

            m_xADMServerObjects.nStart();
        }

        private void ADMConsole_Shown(object sender, EventArgs e)
        {
            if (m_xADMServerObjects.m_listHost.Count == 0)
            {
                AddHost();
            }
        }

        private void ADMConsole_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (int.Parse(m_xOptions.GetValue("SaveServerList")) > 0)
            {
                m_xADMServerObjects.SaveServerList(strServerListFile);
            }
            m_xADMServerObjects.nStop(false, true);
        }

        /// <summary>
        /// The login dialog, shown again while it returns Retry; on OK its host, already logged on,
        /// joins the server list.
        /// </summary>
        public void AddHost()
        {
            DialogResult result;
            do
            {
                using (CDialogHost dlg = new CDialogHost("Add Server", null))
                {
                    result = dlg.ShowDialog(this);
                    if (result == DialogResult.OK && dlg.returnHost() != null)
                    {
                        AddHost(dlg.returnHost());
                    }
                }
            } while (result == DialogResult.Retry);
        }

        /// <summary>
        /// A host the login dialog has logged on joins the server list, with its task.
        /// </summary>
        public void AddHost(ADMHost xHost)
        {
            m_xADMServerObjects.m_listHost.Add(xHost);
            m_xADMServerObjects.m_xLocalTaskes.AddTask(xHost.xTaskInfo);
            if (m_xExplorer != null)
            {
                m_xExplorer.RefreshData();
            }
        }

        /// <summary>
        /// Activates the list's document that matches, or shows a new one as a document and keeps
        /// it in the list (each document removes itself from its list when it closes).
        /// </summary>
        private void ShowDocument<T>(List<T> listDoc, Predicate<T> match, Func<T> create) where T : DockContent
        {
            T xDoc = listDoc.Find(match);
            if (xDoc != null)
            {
                xDoc.Activate();
                return;
            }
            xDoc = create();
            listDoc.Add(xDoc);
            xDoc.Show(dockPanel, DockState.Document);
        }

        public void OptionSetting()
        {
            using (CDialogConsoleSetting dlg = new CDialogConsoleSetting(m_xOptions))
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                foreach (ADMHost xHost in m_xADMServerObjects.m_listHost)
                {
                    xHost.SetAutoConnectFromOption(true);
                }
            }
        }

        public void ShowAbout()
        {
            MessageBox.Show(this, Trial2.strAdmFullName + "\n" + Trial2.strAdmFullver + "\n" + Trial2.strCopyright,
                "About " + Trial2.strAdmFullName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void menuAddServer_Click(object sender, EventArgs e)
        {
            AddHost();
        }

        private void menuConsoleSetting_Click(object sender, EventArgs e)
        {
            OptionSetting();
        }

        private void menuAbout_Click(object sender, EventArgs e)
        {
            ShowAbout();
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
