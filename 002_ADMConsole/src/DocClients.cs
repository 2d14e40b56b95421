/*
 * Shows one device group of an ADM host as a dockable list of per-device row controls, and runs
 * the per-device actions from its context menu. The shared state is the client dictionary on
 * m_xADMHost.xClients. RefreshData and RefreshData2 rebuild the rows from it. CheckUpdate runs
 * every three seconds and after most actions, and matches the rows to its deleted, changed and
 * moved entries. Most actions split the selected devices by MAC prefix: one set goes through
 * ADMHost calls, the other through HTTP calls, made directly or on worker threads that also write
 * marks into ClientsAmi.ADM. A background TCP listener takes command notices and passes list
 * refreshes back to the UI thread with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Windows.Forms;
using GlacialComponents.Controls;
using MyUILib.WinFormsUI.Docking;
using ADM;
using ADM.ServerObjects;
using System.Diagnostics;
using Microsoft.Win32;



namespace ADMConsole
{
    /// <summary>
    /// Dock panel bound to one host and one group. m_listviewClients holds one row per client: each
    /// row carries a MyCtrlClient in its first subitem and the client record in its Tag. Most
    /// methods below read the selection and the client data back through those two slots.
    /// </summary>
    public class DocClients : DockContent
    {
        public List<CDocRDP> m_listDocRDP = new List<CDocRDP>();
        /// <summary>
        /// m_xClient is the same object as m_xADMHost.xClients, taken once in the constructor. The
        /// property, template and remove-from-list requests go through it.
        /// </summary>
        public ADMHost m_xADMHost;
        public CADMHostClients m_xClient;
        /// <summary>
        /// Group whose clients are shown. Every refresh pass compares its nGroupID with each
        /// client's nHOSTGROUP, and a row whose client moves to another group is removed.
        /// </summary>
        public CADMHostGroups.t_group_info m_xGroupInfo;
        /// <summary>
        /// Row index of the last plain click or Ctrl click. ClientShiftClick uses it as the fixed
        /// end of a range but does not change it.
        /// </summary>
        public int m_LastSelectClientIndex;
        /// <summary>
        /// Platform keyword lists, matched case-insensitively with Contains against a client's
        /// PLATFORM. bottomBarRefresh tries them in the order Windows, Linux, CE and stops at the
        /// first list that matches. menuClient_Opening counts every list that matches.
        /// </summary>
        public string[] WindowsKeyword = new[] { "XP", "WES", "2009", "EMBEDDED 7", "EMBEDDED 8" };
        public string[] LinuxKeyword = new[] { "Linux", "LINUX_TEMP" };
        public string[] CEKeyword = new[] { "EMBEDDED CE", "CE_TEMP" };
        public string m_NowFilterKey = "";
        /// <summary>
        /// Last applied filter key. Filter_Click compares it with the current text to skip a
        /// rebuild when nothing changed.
        /// </summary>
        public string m_OldFilterKey = "";
        public string m_NowFilterType = "";
        /// <summary>
        /// Last applied filter type, paired with m_OldFilterKey for the same check.
        /// </summary>
        public string m_OldFilterType = "";
        /// <summary>
        /// Set once the memory warning has been shown, so timerReSwAmi_Tick shows it at most once
        /// for this panel.
        /// </summary>
        private bool sw_OneChkMem;

        /// <summary>
        /// InitializeComponent must run before LimtMac, because LimtMac ends in RefreshData, which
        /// sets FilterCombox and fills m_listviewClients.
        /// </summary>
        public DocClients(string strTitle, ADMHost xADMHost, CADMHostGroups.t_group_info xGroupInfo)
        {
            m_xADMHost = xADMHost;
            m_xClient = xADMHost.xClients;
            m_xGroupInfo = xGroupInfo;
            InitializeComponent();
            // Clears and refills the host's CLIENTS dictionary in place, so any code holding that
            // dictionary sees only the entries that were kept.
            LimtMac(xADMHost, "001F1E");
             
            Text = strTitle;


        }
        /// <summary>
        /// Keeps a client only when the first strMacHead.Length characters of its MAC equal
        /// "001F1E" and its NAME is not blank. Every other entry is dropped from CLIENTS and
        /// flagged with setDeleted. Example: MAC "001F1E0712AB" with name "PC1" stays; a different
        /// prefix or a blank name goes. A MAC shorter than the prefix makes Substring throw, and
        /// this method does not catch that.
        /// </summary>
        public void LimtMac(ADMHost xADMHost,string strMacHead)
        {
            // Iterates a copy, because the loop clears and refills the live dictionary it was
            // taken from.
            Dictionary<string, CADMHostClients.t_client_info> dictClientInfo1 = new Dictionary<string, CADMHostClients.t_client_info>(m_xADMHost.xClients.CLIENTS);

            m_xADMHost.xClients.CLIENTS.Clear();

            int index = 0;
            foreach (KeyValuePair<string, CADMHostClients.t_client_info> kvp in dictClientInfo1)
            {
                string Cnt_Mac = kvp.Value.MAC.Substring(0, strMacHead.Length);

                if (Cnt_Mac == "001F1E" && kvp.Value.NAME.ToString().Trim() != "")
                {
                    m_xADMHost.xClients.CLIENTS.Add(kvp.Key, kvp.Value);
                }
                else
                {
                    // The entry is flagged as well as dropped, so CheckUpdate_Deleted removes any
                    // row that still shows it.
                    kvp.Value.setDeleted();
                }
                index++;
            }
            // Rebuilds the rows from the pruned dictionary.
            RefreshData();
        }

        public void LimtPerson(ADMHost xADMHost,int RegPnum)
        {
            int index = 0;
            index = 0;
            while (index < m_xADMHost.xClients.CLIENTS.Count)
            {
                index++;
            }
            RefreshData();
        }

        /// <summary>
        /// Passes a key event to the list's KeyDown handler, so Ctrl+A selection also works when
        /// keys arrive here.
        /// </summary>
        public void keypass(object sender, KeyEventArgs e)
        {
            m_listviewClients_KeyDown(sender, e);
        }

        /// <summary>
        /// Clears the rows and re-adds every client of this group in dictionary order, with no
        /// filter or sort.
        /// </summary>
        public void RefreshData()
        {
            // The main form is looked up by name. If it is not open, the clear below still runs
            // and nothing is re-added, so the list ends up empty.
            var xForm = (ADMConsole)Application.OpenForms["ADMConsole"];
            m_listviewClients.Items.Clear();
            if (xForm != null)
            {
                {
                    // Forces the filter type to "*", so the first branch below runs.
                    FilterCombox.Text = "*";
                    if (FilterCombox.Text == "*")
                    {
                        // Walks a copy of CLIENTS, so changes to the dictionary during the loop
                        // cannot break the enumeration.
                        var dictClientInfo1 = new Dictionary<string, CADMHostClients.t_client_info>(m_xADMHost.xClients.CLIENTS);
                        foreach (var pair in dictClientInfo1)
                        {
                            // Only clients of this panel's group become rows.
                            if (pair.Value.nHOSTGROUP == m_xGroupInfo.nGroupID)
                                AddNewOne(pair.Value);
                        }
                    }
                    else
                    {
                        var dictClientInfo1 = new Dictionary<string, CADMHostClients.t_client_info>(m_xADMHost.xClients.CLIENTS);
                        foreach (var pair in dictClientInfo1)
                        {
                            if (pair.Value.nHOSTGROUP == m_xGroupInfo.nGroupID)
                            {
                                var ix = 0;
                                if ((pair.Value.PLATFORM.ToUpper() != "UNKNOWN"))
                                {
                                    ix = ix
                                              + (pair.Value.NAME.ToUpper().IndexOf(FilterCombox.Text.ToUpper()) < 0 ? 0 : 1)
                                              + (pair.Value.PRODUCT_NAME.ToUpper().IndexOf(FilterCombox.Text.ToUpper()) < 0 ? 0 : 1)
                                              + (pair.Value.MAC.ToUpper().IndexOf(FilterCombox.Text.ToUpper()) < 0 ? 0 : 1)
                                              + (pair.Value.IP.ToUpper().IndexOf(FilterCombox.Text.ToUpper()) < 0 ? 0 : 1);
                                }
                                if (ix > 0)
                                    AddNewOne(pair.Value);
                            }
                        }
                    }
                    // Repaints the panel after the batch of adds.
                    Refresh();
                }


            }
        }

        /// <summary>
        /// Rebuilds the rows from this group's clients. The current filter applies when
        /// m_nFilterFlag is non-zero, and the current sort applies when strSortingCom is set. Each
        /// old row control gets Delete before the list is cleared. Any exception is reported
        /// through ErrorControl and leaves the list as far as the rebuild got.
        /// </summary>
        public void RefreshData2()
        {

            try
            {
                // As in RefreshData, rows are re-added only when the "ADMConsole" form is open;
                // otherwise the list stays empty after the clear.
                var xForm = (ADMConsole)Application.OpenForms["ADMConsole"];

                var dictClientInfo1 = new Dictionary<string, CADMHostClients.t_client_info>(m_xADMHost.xClients.CLIENTS);
                List<CADMHostClients.t_client_info> ListClientInfo = new List<CADMHostClients.t_client_info>();
                List<CADMHostClients.t_client_info> ListClientInfoQsort = new List<CADMHostClients.t_client_info>();


                // Collects this group's clients first, so filtering and sorting work on a plain
                // list.
                foreach (var pair in dictClientInfo1)
                {
                    if (pair.Value.nHOSTGROUP == m_xGroupInfo.nGroupID)
                        ListClientInfo.Add(pair.Value);
                }

                // Each old row's MyCtrlClient gets Delete before Items.Clear drops the rows.
                for (int i = 0; i < m_listviewClients.Count; i++)
                {
                    var thisControl = (MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control;
                    thisControl.Delete();
                }

                m_listviewClients.Items.Clear();


                if (xForm != null)
                {

                    if (m_nFilterFlag != 0)
                    {
                        foreach (var pair in ListClientInfo)
                        {
                            var ix = 0;
                            if ((pair.PLATFORM.ToUpper() != "UNKNOWN"))
                            {
                                // FilterCombox.Text picks the field. A type that matches no case
                                // leaves ix at 0, which filters out every client.
                                switch (FilterCombox.Text)
                                {
                                    case "*":
                                        {
                                            // USER_NAME may be null and is skipped then. The other
                                            // fields are used without a null check, so a null
                                            // there throws and the rebuild ends in the catch.
                                            if (pair.USER_NAME != null)
                                                ix = ix + (pair.USER_NAME.ToUpper().IndexOf(FilterKey.Text.ToUpper()) < 0 ? 0 : 1);
                                            ix = ix
                                                  + (pair.PRODUCT_NAME.ToUpper().IndexOf(FilterKey.Text.ToUpper()) < 0 ? 0 : 1)
                                                  + (pair.NAME.ToUpper().IndexOf(FilterKey.Text.ToUpper()) < 0 ? 0 : 1)
                                                  + (pair.IP.ToUpper().IndexOf(FilterKey.Text.ToUpper()) < 0 ? 0 : 1)
                                                  + (pair.MAC.ToUpper().IndexOf(FilterKey.Text.ToUpper()) < 0 ? 0 : 1)
                                                  + (pair.OEM_VERSION.ToUpper().IndexOf(FilterKey.Text.ToUpper()) < 0 ? 0 : 1)
                                                  + (pair.PLATFORM.ToUpper().IndexOf(FilterKey.Text.ToUpper()) < 0 ? 0 : 1);
                                            break;
                                        }
                                    case "User Name":
                                        {
                                            if (pair.USER_NAME != null)
                                                ix = ix + (pair.USER_NAME.ToUpper().IndexOf(FilterKey.Text.ToUpper()) < 0 ? 0 : 1);
                                            break;
                                        }
                                    case "Product Name":
                                        ix = ix + (pair.PRODUCT_NAME.ToUpper().IndexOf(FilterKey.Text.ToUpper()) < 0 ? 0 : 1);
                                        break;
                                    case "Device Name":
                                        ix = ix + (pair.NAME.ToUpper().IndexOf(FilterKey.Text.ToUpper()) < 0 ? 0 : 1);
                                        break;
                                    case "Device IP":
                                        ix = ix + (pair.IP.ToUpper().IndexOf(FilterKey.Text.ToUpper()) < 0 ? 0 : 1);
                                        break;
                                    case "Device MAC":
                                        ix = ix + (pair.MAC.ToUpper().IndexOf(FilterKey.Text.ToUpper()) < 0 ? 0 : 1);
                                        break;
                                    case "Firmware Version":
                                        ix = ix + (pair.OEM_VERSION.ToUpper().IndexOf(FilterKey.Text.ToUpper()) < 0 ? 0 : 1);
                                        break;
                                    case "Platform":
                                        ix = ix + (pair.PLATFORM.ToUpper().IndexOf(FilterKey.Text.ToUpper()) < 0 ? 0 : 1);
                                        break;
                                }
                            }
                            if (ix > 0)
                                ListClientInfoQsort.Add(pair);
                        }
                        // The filtered list replaces the full one before sorting.
                        ListClientInfo = ListClientInfoQsort;
                    }

                    // m_nSortFlag 0 selects the AZ comparer and any other value the ZA comparer.
                    // The column labels flip the flag on each click before setting the column.
                    // Starting from 0, the first click on a column sorts with ZA and the next with
                    // AZ. An unknown column name leaves the order unchanged.
                    if (strSortingCom != "")
                    {
                        var Filter = true;
                        if (m_nSortFlag != 0)
                        {
                            Filter = false;
                        }
                        Filter = Filter == true ? true : false;
                        switch (strSortingCom)
                        {
                            case "IP":
                                if (Filter)
                                    ListClientInfo.Sort(new IcpIPAZ());
                                else ListClientInfo.Sort(new IcpIPZA());
                                break;
                            case "Product Name":
                                if (Filter)
                                    ListClientInfo.Sort(new IcpProductNameAZ());
                                else ListClientInfo.Sort(new IcpProductNameZA());
                                break;
                            case "Computer Name":
                                if (Filter)
                                    ListClientInfo.Sort(new IcpComputerNameAZ());
                                else ListClientInfo.Sort(new IcpComputerNameZA());
                                break;
                            case "Memory Size":
                                if (Filter)
                                    ListClientInfo.Sort(new IcpMemorySizeAZ());
                                else ListClientInfo.Sort(new IcpMemorySizeZA());
                                break;
                            case "Flash Size":
                                if (Filter)
                                    ListClientInfo.Sort(new IcpFlashSizeAZ());
                                else ListClientInfo.Sort(new IcpFlashSizeZA());
                                break;
                            case "Platform":
                                if (Filter)
                                    ListClientInfo.Sort(new IcpPlatformAZ());
                                else ListClientInfo.Sort(new IcpPlatformZA());
                                break;
                            case "Version":
                                if (Filter)
                                    ListClientInfo.Sort(new IcpVersionAZ());
                                else ListClientInfo.Sort(new IcpVersionZA());
                                break;
                            default:
                                break;
                        }
                    }

                    // Rows are added in list order. When a sort column is set, its name goes to
                    // MyCtrlClient as HighLightLabel.
                    foreach (var pair in ListClientInfo)
                    {
                        if (strSortingCom != "")
                            AddNewOne(pair, strSortingCom);
                        else
                            AddNewOne(pair);
                    }
                }


                // Repaints once, after all rows are added.
                Refresh();
            }
            catch (Exception ex)
            {
                // A failure in the rebuild is reported through ErrorControl instead of being
                // thrown to the caller.
                string Error = ex.ToString();
                new ErrorControl("Test", Error);
            }
        }

        /// <summary>
        /// Order matters here: the rows are filled before the timers start, the saved language is
        /// applied before Trial2.ConsoleReady is set, and the listener thread starts last.
        /// </summary>
        private void DocClients_Load(object sender, EventArgs e)
        {
            new AHttpSipExc();

            RefreshData();
            // timerRefresh runs CheckUpdate every 3000 ms, and statusTimerRefresh redraws the
            // status text every 100 ms.
            timerRefresh.Interval = 3000;
            timerRefresh.Enabled = true;
            statusTimerRefresh.Interval = 100;
            statusTimerRefresh.Enabled = true;

            // Registry.GetValue returns null when the key or value is absent, and Convert.ToString
            // turns that into an empty string, so the English branch below runs.
            String RelLang = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\Software\RegLang", "RegLang_str", ""));
            if (RelLang.IndexOf("[") >= 0)
            {
                // Sets the saved text and calls the handler directly, so the saved language is
                // applied during load.
                comb_MutiLang.Text = RelLang;
                comb_MutiLang_SelectedIndexChanged(sender, e);

            }
            else
            {
                // SW_formload stays true during this first selection, so the restart notice in
                // comb_MutiLang_SelectedIndexChanged is not shown at load.
                DocClients.SW_formload = true;
                comb_MutiLang.Text = "English [en-us]";
            }

            // Set once the rows and the language are in place.
            Trial2.ConsoleReady = true;
            // Only warns. Loading continues even when either process is not running.
            sub_chkTwoServerOn();

            // Sets ClientsAmi.ADM under ClientsAmiFpath to the Temporary attribute alone.
            // Assigning Attributes replaces any others, such as ReadOnly, before the handlers load
            // or save the file.
            System.IO.FileAttributes AFileAccessAllOrOne_Mtd = System.IO.FileAttributes.Temporary;
            ChgFileAccessAllOrOne(AHttpFuncTab.ClientsAmiFpath, "ClientsAmi.ADM", AFileAccessAllOrOne_Mtd);
            // Marked as a background thread, so it does not keep the process running after the
            // foreground threads end.
            Thread serverThread = new Thread(new ParameterizedThreadStart(StartListening));
            serverThread.IsBackground = true;
            serverThread.Start();

        }
        /// <summary>
        /// Receive buffer for the current TCP connection. It is reset to null for each accepted
        /// socket and appended to chunk by chunk.
        /// </summary>
        public string data = null;
        /// <summary>
        /// Shared helper instance. Handlers and worker threads all call it, and threadMMRun and
        /// threadFirmwareUpdate replace it with a new instance.
        /// </summary>
        private AHttpSipExc SipExc01 = new AHttpSipExc();
        /// <summary>
        /// Holds the text of the last notice received.
        /// </summary>
        private string pub_Msg01 = "";
        /// <summary>
        /// Held in a field so Dispose can close it.
        /// </summary>
        private Socket listener = null;

        /// <summary>
        /// Serves one TCP connection at a time on port 11220 of the first address DNS returns for
        /// this host. Each message is read until the peer closes or "&lt;EOF&gt;" appears, then
        /// split on "##". Its first field is handed to the host through A810UpdCmd_STR, and the
        /// reply is "Srv_" plus that field. A bind failure or a closed listener ends the thread
        /// silently through the outer catch.
        /// </summary>
        private void StartListening(object TransMsg)
        {
            byte[] bytes = new byte[1024];
            IPHostEntry ipHostEntry = Dns.Resolve(Dns.GetHostName());
            IPAddress ipAddress = ipHostEntry.AddressList[0];
            // Bound to that one address only, so connections to other local addresses are not
            // accepted.
            IPEndPoint ipEndPoint = new IPEndPoint(ipAddress, 11220);
            listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                listener.Bind(ipEndPoint);
                // Up to 10 pending connections can queue while one is being handled.
                listener.Listen(10);

                while (true)
                {
                    Console.WriteLine("Waiting for a connection...");
                    Socket handler = listener.Accept();
                    // Reset for each connection, so text from the previous sender is not carried
                    // over.
                    data = null;

                    // A notice that breaks off or can't be read closes its own connection only.
                    try
                    {
                        while (true)
                        {
                            // A fresh 1024-byte buffer for each read; only the received count is
                            // decoded.
                            bytes = new byte[1024];
                            // Receive blocks, and a return of 0 means the peer closed its side.
                            int bytesRec = handler.Receive(bytes);
                            if (bytesRec == 0)
                            {
                                break;
                            }
                            // Decoded as ASCII, so any byte above 127 becomes '?'.
                            data += Encoding.ASCII.GetString(bytes, 0, bytesRec);
                            // Searches the whole accumulated text, so a marker split across two
                            // reads is still found.
                            if (data.IndexOf("<EOF>") > -1)
                            {
                                break;
                            }
                        }

                        pub_Msg01 = data;


                        // Empty fields are dropped, so "A##B##<EOF>" gives "A", "B" and "<EOF>". A
                        // message with fewer than two non-empty fields makes the index below
                        // throw. If the peer sent nothing, data is still null and Split throws.
                        // The inner catch closes that connection in both cases.
                        string[] ssConnectData = data.Split(new string[] { @"##" }, StringSplitOptions.RemoveEmptyEntries);
                        string StrHttpFucName = ssConnectData[0];
                        string StrIPData = ssConnectData[1];

                        // A "@Refresh@" notice asks the host to re-query all clients and queues
                        // CheckUpdate on the UI thread.
                        if (StrHttpFucName == "@Refresh@")
                        {
                            m_xADMHost.xClients.Send_QueryAllClient();  //@ Do Real Refresh
                            // BeginInvoke is needed because this runs on the listener thread while
                            // CheckUpdate touches WinForms controls owned by the UI thread. It
                            // returns without waiting.
                            BeginInvoke(new MethodInvoker(CheckUpdate));
                        }

                        // The command text goes through the static AHttpFuncTab.A810UpdCmd_STR,
                        // and the host is told to act on it after a 100 ms pause.
                        AHttpFuncTab.A810UpdCmd_STR = StrHttpFucName;
                        System.Threading.Thread.Sleep(100);

                        m_xADMHost.A810UpdCmd(m_xADMHost, "");
                        // A second CheckUpdate is queued for every notice, refreshes included.
                        BeginInvoke(new MethodInvoker(CheckUpdate));

                        // The reply echoes the command with a "Srv_" prefix and is sent only after
                        // the host call has returned.
                        string backRetur = "Srv_" + StrHttpFucName;
                        byte[] msg = Encoding.ASCII.GetBytes(backRetur);
                        handler.Send(msg);

                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                    }
                    catch (Exception)
                    {
                        // Closes without a shutdown; the outer loop then accepts the next
                        // connection.
                        handler.Close();
                    }
                }
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Looks up running processes by name. Each one not found gets its own modal message box on
        /// the UI thread during load.
        /// </summary>
        private void sub_chkTwoServerOn()
        {
            Process[] processe = Process.GetProcessesByName("ADMServer");
            if (Enumerable.Count(processe) == 0)
            {
                MessageBox.Show("ADM Server Services Not ready! \r\n Try --> Control_Panel--> Admin System Tools--> Services(Click right Execute as administrator)  --> Start ADM Server ", "Check Evn-Msg");

            }
            Process[] processe02 = Process.GetProcessesByName("UPnpSrv");
            if (Enumerable.Count(processe02) == 0)
            {
                MessageBox.Show("A810_Scan_Mac Server Not ready! \r\n Try  Run UpnpSrv ", "Check Evn-Msg");
            }
        }

        /// <summary>
        /// Walks DirPath and then its subdirectories. Files of DirPath whose Name equals FileName
        /// get fileAttributes, and each subdirectory is visited with an empty FileName. A DirPath
        /// that does not exist does nothing. A file whose attributes cannot be set shows a
        /// permission message, one box per failing file, and the walk continues.
        /// </summary>
        public void ChgFileAccessAllOrOne(String DirPath,String FileName,   FileAttributes fileAttributes)
        {
            if (Directory.Exists(DirPath))
            {
                DirectoryInfo dirInfo = new DirectoryInfo(DirPath);
                foreach (System.IO.FileInfo fileInfo in dirInfo.GetFiles())
                {
                    try
                    {
                        if (fileInfo.Name != "")
                        {
                            if (fileInfo.Name == FileName)
                            {
                                fileInfo.Attributes = fileAttributes;
                            }
                            
                        }
                        else 
                        {
                            fileInfo.Attributes = fileAttributes;
                        }
                    }
                    catch(Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("Above Win8  Win10 cause,  Please Setting Directory Permissions: \r\n Try  File Manager --> Clieck Right at Dir C:\\Program Files (x86)\\ADM System\\ -> property -> Security -> Edit -> Users -> V Full Control & V Modify !!\r\n Then re-start ADM !! \r\n", "Check Env-Msg");
                    }
                }

                // Recursion depth follows the depth of the directory tree.
                foreach (System.IO.DirectoryInfo subDirInfo in dirInfo.GetDirectories())
                {
                    ChgFileAccessAllOrOne(subDirInfo.FullName, "", fileAttributes);
                }
            }
        }

        /// <summary>
        /// Stretches the single column to the list's client width minus 4, and also minus the
        /// vertical scrollbar width when Height exceeds ClientSize.Height. Below a client width of
        /// 870 the column is fixed at 870. Example: a client width of 1000 gives 996, or 996 minus
        /// the scrollbar width.
        /// </summary>
        private void m_listviewClients_SizeChanged(object sender, EventArgs e)
        {
            System.Drawing.Size tmp_size = m_listviewClients.ClientSize;
            if (tmp_size.Width >= 870)
            {
                if (m_listviewClients.Height > m_listviewClients.ClientSize.Height)
                {
                    m_listviewClients.Columns[0].Width = m_listviewClients.ClientSize.Width - 4 - SystemInformation.VerticalScrollBarWidth;
                }
                else
                {
                    m_listviewClients.Columns[0].Width = m_listviewClients.ClientSize.Width - 4;
                }
            }
            else
                m_listviewClients.Columns[0].Width = 870;
        }

        /// <summary>
        /// Removes this panel from the main form's m_listDocClients by reference and stops at the
        /// first match. Requires the form named "ADMConsole" to still be open, since the lookup
        /// result is used without a null check.
        /// </summary>
        private void DocClients_FormClosed(object sender, FormClosedEventArgs e)
        {
            var xForm = (ADMConsole)Application.OpenForms["ADMConsole"];
            for (int i = 0; i < xForm.m_listDocClients.Count; i++)
            {
                if (xForm.m_listDocClients[i] == this)
                {
                    xForm.m_listDocClients.RemoveAt(i);
                    i--;
                    return;
                }
            }
        }

        /// <summary>
        /// Every 3 s, matches the rows to CLIENTS and then forces a full garbage collection.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            CheckUpdate();

            GC.Collect();
        }

        /// <summary>
        /// Adds one row for xClientInfo unless a row already shows that same object; the check
        /// compares references through the control's m_xClientInfo. Repeated calls for one client
        /// therefore add only one row. The index given to MyCtrlClient is the row count before the
        /// add, which equals the new row's position.
        /// </summary>
        private void AddNewOne(CADMHostClients.t_client_info xClientInfo)
        {

            for (int i = 0; i < m_listviewClients.Count; i++)
            {
                // The cast requires every row's first subitem to hold a MyCtrlClient.
                var thisControl = (MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control;
                if (thisControl.m_xClientInfo == xClientInfo)
                {
                    return;
                }
            }

            // One item with one subitem; the subitem's embedded control draws the whole row.
            GLItem newItem = new GLItem();
            GLSubItem newSubItem = new GLSubItem();
            // create GLSubItem objects for each item in the list
            newItem.BackColor = Color.White;
            newItem.ForeColor = System.Drawing.Color.Black;
            newItem.RowBorderColor = System.Drawing.Color.Black;
            newItem.RowBorderSize = 0;

            newSubItem.BackColor = Color.Empty;
            newSubItem.Checked = false; newSubItem.ForceText = false; newSubItem.ForeColor = Color.Black;
            newSubItem.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            newSubItem.ImageIndex = 0; newSubItem.Text = " ";


            MyCtrlClient newMyCtrlClient = new MyCtrlClient(m_xADMHost, xClientInfo, this, m_listviewClients.Count);
            // ItemHeight applies to the whole list, so the height of the last added control sets
            // every row's height.
            m_listviewClients.ItemHeight = newMyCtrlClient.Height;
            newSubItem.Control = newMyCtrlClient;
            newItem.SubItems.Add(newSubItem);

            // The Tag is where the menu handlers and the CheckUpdate passes read the client record
            // back.
            newItem.Tag = (object)xClientInfo;
            m_listviewClients.Items.Add(newItem);
            // Clears the changed flag, so CheckUpdate_New does not offer this client again until
            // the record is marked changed.
            xClientInfo.resetChanged();
        }

        /// <summary>
        /// Same as the other overload, but passes the current sort column name to the control as
        /// HighLightLabel. RefreshData2 uses this overload whenever a sort column is set.
        /// </summary>
        private void AddNewOne(CADMHostClients.t_client_info xClientInfo, string HighLightLabel)
        {

            for (int i = 0; i < m_listviewClients.Count; i++)
            {
                var thisControl = (MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control;
                if (thisControl.m_xClientInfo == xClientInfo)
                {
                    return;
                }
            }

            GLItem newItem = new GLItem();
            GLSubItem newSubItem = new GLSubItem();
            // create GLSubItem objects for each item in the list
            newItem.BackColor = Color.White;
            newItem.ForeColor = System.Drawing.Color.Black;
            newItem.RowBorderColor = System.Drawing.Color.Black;
            newItem.RowBorderSize = 0;

            newSubItem.BackColor = Color.Empty;
            newSubItem.Checked = false; newSubItem.ForceText = false; newSubItem.ForeColor = Color.Black;
            newSubItem.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            newSubItem.ImageIndex = 0; newSubItem.Text = " ";
            MyCtrlClient newMyCtrlClient = new MyCtrlClient(m_xADMHost, xClientInfo, this, m_listviewClients.Count, HighLightLabel);
            m_listviewClients.ItemHeight = newMyCtrlClient.Height;
            newSubItem.Control = newMyCtrlClient;
            newItem.SubItems.Add(newSubItem);

            newItem.Tag = (object)xClientInfo;
            m_listviewClients.Items.Add(newItem);
            xClientInfo.resetChanged();
        }

        /// <summary>
        /// Adds rows for clients of this group that are flagged changed and not deleted. The count
        /// includes clients that AddNewOne skips because a row already shows them, so a non-zero
        /// result does not by itself mean a row was added.
        /// </summary>
        public int CheckUpdate_New()
        {
            int nCnt = 0;

            // Walks a copy, so changes to CLIENTS during the loop cannot break the enumeration.
            Dictionary<string, CADMHostClients.t_client_info> dictClientInfo1 = new Dictionary<string, CADMHostClients.t_client_info>(m_xADMHost.xClients.CLIENTS);
            List<string> listTrash = new List<string>();

            foreach (var pair in dictClientInfo1)
            {
                // Deleted clients are left to CheckUpdate_Deleted even when they are also flagged
                // changed.
                if (pair.Value.nHOSTGROUP == m_xGroupInfo.nGroupID && pair.Value.isChanged() && !pair.Value.isDeleted())
                {
                    AddNewOne(pair.Value);
                    nCnt++;
                }
            }

            return nCnt;
        }

        /// <summary>
        /// Removes every row whose client is flagged deleted or now belongs to another group. If
        /// anything was removed, it asks the host's client store to Purge once. Each row has its
        /// own try, so a failing row is reported and the scan goes on.
        /// </summary>
        public int CheckUpdate_Deleted()
        {
            int nCnt = 0;

            try
            {
                for (int i = 0; i < m_listviewClients.Items.Count; i++)
                {
                    GLItem item = m_listviewClients.Items[i];
                    CADMHostClients.t_client_info xClientInfo = (CADMHostClients.t_client_info)item.Tag;
                    // Rows without a Tag are left in place.
                    if (xClientInfo != null)
                    {
                        try
                        {
                            if (xClientInfo.isDeleted() || xClientInfo.nHOSTGROUP != m_xGroupInfo.nGroupID)
                            {


                                // Delete is called on the row control before its subitem and row
                                // are removed.
                                MyCtrlClient thisControl = (MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control;
                                if (thisControl != null)
                                    thisControl.Delete();
                                m_listviewClients.Items[i].SubItems.Remove(0);
                                m_listviewClients.Items.Remove(i);
                                // Steps back so the scan checks the row that moved into slot i
                                // after the removal.
                                i--;
                                nCnt++;
                                // Renumbers the remaining controls after each removal, so their
                                // stored index still matches their row; the click handlers index
                                // Items with it.
                                ResetIndex();
                            }
                        }
                        catch (Exception ex)
                        {
                            string Error = ex.ToString();
                            // Reported with the group ID; the scan continues with the next row.
                            new ErrorControl("Delete DocClient GID:" + m_xGroupInfo.nGroupID.ToString(), Error);
                        }
                    }
                }
                try
                {
                    if (nCnt > 0)
                    {                        
                        // Called only when at least one row was removed in this pass.
                        m_xADMHost.xClients.Purge();
                    }
                }
                catch (Exception ex)
                {
                    string Error = ex.ToString();
                    new ErrorControl("Purge DocClient", Error);
                }
            }
            catch (Exception ex)
            {
                string Error = ex.ToString();
                new ErrorControl("CheckUpdate_Deleted DocClient", Error);
            }

            return nCnt;
        }

        /// <summary>
        /// Handles rows whose client is flagged changed. If the client is still in this group, the
        /// row control updates itself and its count is added. If it moved to another group, the row
        /// is removed as in CheckUpdate_Deleted. An exception on one row is reported and the loop
        /// goes on.
        /// </summary>
        public int CheckUpdate_Modified()
        {
            int nCnt = 0;

            try
            {
                for (int i = 0; i < m_listviewClients.Items.Count; i++)
                {
                    GLItem item = m_listviewClients.Items[i];
                    try
                    {
                        // No null check on the Tag here; a null Tag throws at isChanged and lands
                        // in the per-row catch.
                        CADMHostClients.t_client_info xClientInfo = (CADMHostClients.t_client_info)item.Tag;
                        if (xClientInfo.isChanged())
                        {
                            if (xClientInfo.nHOSTGROUP == m_xGroupInfo.nGroupID)
                            {
                                // The row's own CheckUpdate result is added to the total that
                                // decides whether CheckUpdate repaints.
                                nCnt += ((MyCtrlClient)item.SubItems[0].Control).CheckUpdate(false);
                            }
                            else
                            {
                                // move to other group, remove
                                MyCtrlClient thisControl = (MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control;
                                if (thisControl != null)
                                    thisControl.Delete();
                                m_listviewClients.Items[i].SubItems.Remove(0);
                                m_listviewClients.Items.Remove(i);
                                i--;
                                nCnt++;
                                ResetIndex();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        string Error = ex.ToString();
                        new ErrorControl("Delete DocClient GID:" + m_xGroupInfo.nGroupID.ToString(), Error);
                    }
                }
            }
            catch (Exception ex)
            {
                string Error = ex.ToString();
                new ErrorControl("CheckUpdate_Modified DocClient", Error);
            }

            return nCnt;
        }


        /// <summary>
        /// Runs removal, then per-row updates, then additions, all inside SuspendLayout so the list
        /// is laid out once. Removing first means the later passes work only on rows that stay, and
        /// AddNewOne's index lands after the final removals. When rows were added while a filter or
        /// sort is active, RefreshData2 rebuilds everything so the new rows follow them.
        /// </summary>
        public void CheckUpdate()
        {
            int nTtlCnt = 0;
            SuspendLayout();
            
            nTtlCnt += CheckUpdate_Deleted();
            
            nTtlCnt += CheckUpdate_Modified();
            
            int nAddedCnt = 0;
            nAddedCnt += CheckUpdate_New();
            
            nTtlCnt += nAddedCnt;

            if (nAddedCnt > 0)
            {
                if (m_nFilterFlag == 1 || strSortingCom != "")
                    RefreshData2();
            }

            // ResumeLayout(false) does not force an immediate layout; the Refresh below repaints
            // only when some pass reported a change.
            ResumeLayout(false);
            if (nTtlCnt > 0)
            {
                Refresh();
            }

            
        }

        /// <summary>
        /// Gives each row control its current row position. ClientControlClick, ClientShiftClick
        /// and ClientClick get this index back and use it to index Items.
        /// </summary>
        public void ResetIndex()
        {
            for (int i = 0; i < m_listviewClients.Items.Count; i++)
            {
                ((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).SetIndex(i);
            }
        }
        
        /// <summary>
        /// Password from the last authentication dialog. The auth worker threads read it when they
        /// build the login body and when they save it to ClientsAmi.ADM.
        /// </summary>
        private string sAuthPassword = "";
        /// <summary>
        /// Handler-shaped entry point that clears every selection.
        /// </summary>
        public void ClearClientCheck(object sender, EventArgs e)
        {
            miClient_UnselectAll_Click(sender, e);
        }

        /// <summary>
        /// Ctrl-click: toggles one row and makes it the anchor for later Shift clicks.
        /// </summary>
        public void ClientControlClick(object sender, EventArgs e, int nIndex)
        {
            m_LastSelectClientIndex = nIndex;
            bool bSelected = ((MyCtrlClient)m_listviewClients.Items[nIndex].SubItems[0].Control).Selected();
            ((MyCtrlClient)m_listviewClients.Items[nIndex].SubItems[0].Control).SetSelected(!bSelected);
        }

        /// <summary>
        /// Shift-click: clears all selection, then selects the inclusive range between the anchor
        /// and nIndex in either direction. Example: anchor 5 and a click on row 2 select rows 2 to
        /// 5. The anchor stays where it was, so a second Shift click spans from the same row.
        /// </summary>
        public void ClientShiftClick(object sender, EventArgs e, int nIndex)
        {
            int nStartIndex = m_LastSelectClientIndex > nIndex ? nIndex : m_LastSelectClientIndex;
            int nEndIndex = m_LastSelectClientIndex > nIndex ? m_LastSelectClientIndex : nIndex;
            miClient_UnselectAll_Click(sender, e);
            for (int i = nStartIndex; i <= nEndIndex; i++)
            {
                ((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).SetSelected(true);
            }
        }

        /// <summary>
        /// Plain click: selects one row only, makes it the new anchor, and moves focus to the list
        /// so Ctrl+A reaches its KeyDown handler.
        /// </summary>
        public void ClientClick(object sender, EventArgs e, int nIndex)
        {
            m_LastSelectClientIndex = nIndex;
            miClient_UnselectAll_Click(sender, e);
            ((MyCtrlClient)m_listviewClients.Items[nIndex].SubItems[0].Control).SetSelected(true);
            m_listviewClients.Focus();
        }

        /// <summary>
        /// Builds the status text "selected/total" plus per-platform counts over the selected rows.
        /// Each row is counted under the first keyword list that matches and otherwise as unknown.
        /// Within one list every matching keyword adds one, so a platform holding two Windows
        /// keywords adds two. Example: 3 of 10 rows selected, two Linux and one unmatched, gives
        /// "3/10 , Linux:2 , UnKnown:1 ".
        /// </summary>
        private void bottomBarRefresh()
        {
            int nSelectedCount = 0;
            int nDisconnectCount = 0;
            int nNotAuthCount = 0;
            int nLinuxCount = 0;
            int nWindowsCount = 0;
            int nCECount = 0;
            int nUKOSCount = 0;
            for (int i = 0; i < m_listviewClients.Count; i++)
            {
                if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                {
                    CADMHostClients.t_client_info xClientInfo = (CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag;
                    // A null STATUS or PLATFORM falls back to "0" or "Unknown". The row then
                    // counts into nDisconnectCount and into the unknown bucket.
                    string strStatus = xClientInfo.STATUS != null ? xClientInfo.STATUS : "0";
                    string strOsSupport = xClientInfo.PLATFORM != null ? xClientInfo.PLATFORM : "Unknown";
                    if (strStatus != "16")
                        nDisconnectCount++;
                    if (xClientInfo.AUTHORIZED == "0")
                        nNotAuthCount++;

                    // nFindIndex only gates the later lists: once a Windows keyword matched, Linux
                    // and CE are not tried.
                    int nFindIndex = 0;
                    if (nFindIndex == 0)
                    {
                        for (int j = 0; j < WindowsKeyword.Length; j++)
                        {
                            if (strOsSupport.ToUpper().Contains(WindowsKeyword[j].ToUpper()))
                            {
                                nWindowsCount++;
                                nFindIndex++;
                            }
                        }
                    }
                    if (nFindIndex == 0)
                    {
                        for (int j = 0; j < LinuxKeyword.Length; j++)
                        {
                            if (strOsSupport.ToUpper().Contains(LinuxKeyword[j].ToUpper()))
                            {
                                nLinuxCount++;
                                nFindIndex++;
                            }
                        }
                    }
                    if (nFindIndex == 0)
                    {
                        for (int j = 0; j < CEKeyword.Length; j++)
                        {
                            if (strOsSupport.ToUpper().Contains(CEKeyword[j].ToUpper()))
                            {
                                nCECount++;
                                nFindIndex++;
                            }
                        }
                    }
                    if (nFindIndex == 0)
                    {
                        nUKOSCount++;
                    }

                    nSelectedCount++;
                }
            }
            // The text is rebuilt from scratch on every statusTimerRefresh tick.
            StatusLabelSelected.Text = nSelectedCount.ToString() + "/" + m_listviewClients.Count.ToString() + " ";

            if (nLinuxCount > 0)
                StatusLabelSelected.Text += ", Linux:" + nLinuxCount.ToString() + " ";
            if (nWindowsCount > 0)
                StatusLabelSelected.Text += ", WE8S/WES7/XP:" + nWindowsCount.ToString() + " ";
            if (nCECount > 0)
                StatusLabelSelected.Text += ", CE:" + nCECount.ToString() + " ";
            if (nUKOSCount > 0)
                StatusLabelSelected.Text += ", UnKnown:" + nUKOSCount.ToString() + " ";
           
        }

        /// <summary>
        /// Asks for a password; on OK, splits the selected rows by MAC prefix. Rows starting with
        /// "001F1E07", "0012A1" or "001222" are logged in over HTTP by worker threads. The rest go
        /// to the host's AuthClient in one call. sAuthPassword is read before the OK check, so a
        /// cancelled dialog still replaces it.
        /// </summary>
        private void authenticationToolStripMenuItem_Click(object sender, EventArgs e)
        {

            DlgAuthentication dlg = new DlgAuthentication();
            dlg.ShowDialog();
            sAuthPassword = dlg.rtuAuthPassword();
            if (dlg.DialogResult == DialogResult.OK)
            {
                String T_IP = "";
                String T_Mac = "";
                String T_Clnt_Nme = "";
                String T_Pdct_Nme = "";

                List<AHttpSipBase> lstAMIData = new List<AHttpSipBase>();
                List<string> listMac = new List<string>();

                for (int i = 0; i < m_listviewClients.Count; i++)
                {
                    if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                    {
                        T_IP = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).IP;
                        T_Mac = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC;
                        T_Clnt_Nme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).NAME;
                        T_Pdct_Nme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).PRODUCT_NAME;

                        // IndexOf(...) == 0 is a starts-with test on the MAC text.
                        if (((T_Mac.IndexOf("001F1E07") == 0) || (T_Mac.IndexOf("0012A1") == 0) || (T_Mac.IndexOf("001222") == 0)))
                        {
                            lstAMIData.Add(new AHttpSipBase(T_IP, T_Mac, T_Clnt_Nme, T_Pdct_Nme));
                        }
                        else
                        {
                            listMac.Add(((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC);
                        }
                    }

                }

                // Called even when the list is empty; then no thread starts.
                Sub_MAuth(lstAMIData);

                if ((listMac.Count > 0))
                {
                    m_xADMHost.AuthClient(m_xADMHost, listMac, sAuthPassword);
                    // CheckUpdate runs only after the AuthClient call.
                    CheckUpdate();
                }

            }
        }

        public string Sip_mac_old = "";
        public string Sip_MacSess_old = "";
        /// <summary>
        /// Starts one thread per device with the text "ip#mac##body". Splitting that on '#' gives
        /// the ip, the mac, an empty session and the body, which is the layout threadAuth2 reads.
        /// The threads are not joined, so this returns at once.
        /// </summary>
        private void Sub_MAuth(List<AHttpSipBase> sAMIList)
        {
            for (int i = 0; i < Enumerable.Count(sAMIList); i++)
            {
                // The password is inserted verbatim between single quotes.
                String sData = "{'user_name':'admin','password': '" + sAuthPassword + "', 'domain':''}";
                new Thread(new ParameterizedThreadStart(threadAuth2)).Start(sAMIList[i].Sip_ip + "#" + sAMIList[i].Sip_mac + "##" + sData);
            }
        }

        /// <summary>
        /// Shared HTTP helper, used from the UI thread and from every worker thread in this panel.
        /// </summary>
        private AHttpFuncTab AHttpFuncTab01 = new AHttpFuncTab();
        /// <summary>
        /// Worker thread: probes the device, posts a login to /api/login and records the outcome in
        /// ClientsAmi.ADM under the device's MAC. A reply containing "session_id" stores the id in
        /// the static AHttpFuncTab.tx_AmiSessId and sets "z" to "1" and "E" to the password. Any
        /// other reply sets "z" to "0" and "E" to empty.
        /// </summary>
        private void threadAuth2(object TransMsg)
        {
            String sMsg = "";

            string StrBMsg = TransMsg as String;
            // Split keeps empty fields, which is why the double '#' yields an empty third field.
            string[] ssConnectData = StrBMsg.ToString().Split(new Char[] { '#' });
            String thr_ip = ssConnectData[0];
            String thr_Mac = ssConnectData[1];
            String sSessionId = ssConnectData[2];
            String sData = ssConnectData[3];
            AHttpSipExc SipExc = new AHttpSipExc();
            // The probe text must contain "version"; anything else ends the thread without a
            // login.
            String ClntRetApi = SipExc.CheckHttpReady(thr_ip);
            if (ClntRetApi.IndexOf("version") >= 0)
            { 
                // The session and body from the message are replaced: the login starts without a
                // session, and the body is rebuilt from sAuthPassword.
                sSessionId = "";
                sData = "{'user_name':'admin','password': '" + sAuthPassword + "', 'domain':''}";
                sMsg = AHttpFuncTab01.PostFunc("http://" + thr_ip + "/api/login", sSessionId, sData);
            }
            else { return; }



            // An empty reply skips both file updates.
            if (sMsg.Length > 0)
            {
                if (sMsg.IndexOf("session_id") >= 0)
                {
                    // Static, so with several devices the last thread to log in decides the
                    // session id that later handlers use.
                    AHttpFuncTab.tx_AmiSessId = AHttpFuncTab01.SerhJtxt(sMsg, "session_id");

                    // The path is built by plain concatenation, so ClientsAmiFpath has to end with
                    // a separator.
                    String pc_FipathName = AHttpFuncTab.ClientsAmiFpath + "ClientsAmi.ADM";

                    int xmlRet02 = 0;
                    int xmlRet03 = 0;
                    XmlDocument doc = new XmlDocument();
                    // Load, edit and save are retried up to 12 times when any step throws; a pass
                    // that completes returns at once.
                    for (int ixw = 0; ixw < 12; ixw++)
                    {
                        try
                        {
                            doc.Load(pc_FipathName);
                            xmlRet02 = SipExc.ParsClientChgValOne(doc, thr_Mac, "z", "1");
                            xmlRet03 = SipExc.ParsClientChgValOne(doc, thr_Mac, "E", sAuthPassword);
                            // Saved only when either call returned 1.
                            if ((xmlRet02 == 1) || (xmlRet03 == 1))
                            {
                                doc.Save(pc_FipathName);
                            }

                            return;
                        }
                        catch
                        {
                            ;
                        }
                        {
                            // Reached only after a caught exception, because a completed pass
                            // returns first.
                            Thread.Sleep(300);
                        }
                    }
                }
                else
                {
                    String pc_FipathName = AHttpFuncTab.ClientsAmiFpath + "ClientsAmi.ADM";
                    int xmlRet02 = 0;
                    int xmlRet03 = 0;
                    XmlDocument doc = new XmlDocument();
                    // The failure path retries up to 13 times, with the same 300 ms pause after
                    // each failed pass.
                    for (int ixw = 0; ixw < 13; ixw++)
                    {
                        try
                        {
                            doc.Load(pc_FipathName);
                            xmlRet02 = SipExc.ParsClientChgValOne(doc, thr_Mac, "z", "0");
                            xmlRet03 = SipExc.ParsClientChgValOne(doc, thr_Mac, "E", "");
                            if ((xmlRet02 == 1) || (xmlRet03 == 1))
                            {
                                doc.Save(pc_FipathName);
                            }
                            break;
                        }
                        catch
                        {
                            ;
                        }
                        {
                            Thread.Sleep(300);
                        }
                    }
                }
            }

        }

        private static bool IsSafeCmdArg(string sArg)
        {
            return sArg != null && Regex.IsMatch(sArg, @"^[0-9A-Fa-f.:\-]+$");
        }

        /// <summary>
        /// After confirmation, HTTP-prefix devices get a wake packet sent by
        /// .\ClientSetting\WolCmd.exe and a "u" = "WOL" mark in ClientsAmi.ADM. The rest go to the
        /// host's WakeOnLan in one call. CheckUpdate runs afterwards either way.
        /// </summary>
        private void wakeupOnLanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("Are you sure wake on LAN device?", "Wake On LAN", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (res == DialogResult.Yes)
            {
                String sselectedIP = "";
                String sselectedMac = "";
                String sselectedClntNme = "";
                String sselectedPdctNme = "";
                List<AHttpSipBase> AMIClientList = new List<AHttpSipBase>();
                List<string> listMac = new List<string>();
                int i = 0;
                for (i = 0; i < m_listviewClients.Count; i++)
                {
                    if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                    {
                        sselectedIP = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).IP;
                        sselectedMac = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC;
                        sselectedClntNme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).NAME;
                        sselectedPdctNme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).PRODUCT_NAME;
                        if (((sselectedMac.IndexOf("001F1E07") == 0) || (sselectedMac.IndexOf("0012A1") == 0) || (sselectedMac.IndexOf("001222") == 0)))
                        {
                            AMIClientList.Add(new AHttpSipBase(sselectedIP, sselectedMac, sselectedClntNme, sselectedPdctNme));
                        }
                        else
                        {
                            listMac.Add(((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC);
                        }
                    }
                }

                int kk1 = 0;
                if (AMIClientList.Count > 0)
                {
                    AHttpSipExc SipExc = new AHttpSipExc();
                    for (int a = 0; a < Enumerable.Count(AMIClientList); a++)
                    {

                        String sRlt = "";
                        // The tool runs only when both MAC and IP pass IsSafeCmdArg. Otherwise
                        // sRlt stays empty and only the XML mark is written.
                        if (IsSafeCmdArg(AMIClientList[a].Sip_mac) && IsSafeCmdArg(AMIClientList[a].Sip_ip))
                        {
                            sRlt = SipExc.CmdRultStr(".\\ClientSetting\\WolCmd.exe ", AMIClientList[a].Sip_mac + " " + AMIClientList[a].Sip_ip + " 255.255.255.0 55000");
                        }

                        // XML errors are swallowed. The mark is tried once here, without the retry
                        // loop the worker threads use.
                        try
                        {
                            String pc_FipathName = AHttpFuncTab.ClientsAmiFpath + "ClientsAmi.ADM";
                            int xmlRet02 = 0;
                            int xmlRet03 = 0;
                            XmlDocument doc = new XmlDocument();
                            doc.Load(pc_FipathName);
                            xmlRet02 = SipExc.ParsClientChgValOne(doc, AMIClientList[a].Sip_mac, "u", "WOL");
                            if ((xmlRet02 == 1) || (xmlRet03 == 1))
                            {
                                doc.Save(pc_FipathName);
                            }
                        }
                        catch
                        {
                            ;
                        }
                        // kk1 counts devices whose tool output contains the sent text.
                        if (sRlt.IndexOf("Wake On Lan signal sent") >= 0)
                        {
                            kk1 = kk1 + 1;
                        }

                    }
                }


                if (listMac.Count > 0)
                {
                    // All host-path MACs go in one call.
                    m_xADMHost.WakeOnLan(m_xADMHost, listMac);
                }
                CheckUpdate();
            }

        }

        /// <summary>
        /// Same split as Wake on LAN. Each HTTP-prefix device gets a worker thread that posts
        /// {'operation':3} to /api/control/shutdown with an empty session, plus a "u" = "ShutDown"
        /// mark in ClientsAmi.ADM. The rest go to the host's PowerOff.
        /// </summary>
        private void powerOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("Are you sure shut down device?", "ShutDown", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (res == DialogResult.Yes)
            {


                {
                    String sselectedIP = "";
                    String sselectedMac = "";
                    String sselectedClntNme = "";
                    String sselectedPdctNme = "";
                    List<AHttpSipBase> AMIClientList = new List<AHttpSipBase>();
                    List<string> listMac = new List<string>();
                    for (int i = 0; i < m_listviewClients.Count; i++)
                    {
                        if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                        {
                            sselectedIP = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).IP;
                            sselectedMac = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC;
                            sselectedClntNme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).NAME;
                            sselectedPdctNme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).PRODUCT_NAME;
                            if (((sselectedMac.IndexOf("001F1E07") == 0) || (sselectedMac.IndexOf("0012A1") == 0) || (sselectedMac.IndexOf("001222") == 0)))
                            {
                                AMIClientList.Add(new AHttpSipBase(sselectedIP, sselectedMac, sselectedClntNme, sselectedPdctNme));
                            }
                            else
                            {
                                listMac.Add(((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC);
                            }
                        }
                    }

                    if (AMIClientList.Count > 0)
                    {
                        for (int a = 0; a < Enumerable.Count(AMIClientList); a++)
                        {
                            String http_api = "http://" + AMIClientList[a].Sip_ip + "/api/control/shutdown";
                            String sSessionId = "";
                            String sData = "{'operation':3}";
                            new Thread(new ParameterizedThreadStart(threadMMRun)).Start(http_api + "#" + sSessionId + "#" + sData + "#" + AMIClientList[a].Sip_ip + "#" + AMIClientList[a].Sip_mac + "#");
                            try
                            {
                                String pc_FipathName = AHttpFuncTab.ClientsAmiFpath + "ClientsAmi.ADM";
                                int xmlRet02 = 0;
                                int xmlRet03 = 0;
                                XmlDocument doc = new XmlDocument();
                                doc.Load(pc_FipathName);
                                // Written right after the thread starts, before the device has
                                // answered.
                                xmlRet02 = SipExc01.ParsClientChgValOne(doc, AMIClientList[a].Sip_mac, "u", "ShutDown");
                                if ((xmlRet02 == 1) || (xmlRet03 == 1))
                                {
                                    doc.Save(pc_FipathName);
                                }
                                }
                            catch
                            {
                                ;
                            }

                        }
                    }
                    if (listMac.Count > 0)
                    {
                        m_xADMHost.PowerOff(m_xADMHost, listMac);
                    }
                }
                CheckUpdate();
 
  
            }

        }

        /// <summary>
        /// Sends "Enable" for all selected MACs through the host. Nothing is sent when no row is
        /// selected, but CheckUpdate still runs.
        /// </summary>
        private void enableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<string> listMac = new List<string>();
            for (int i = 0; i < m_listviewClients.Count; i++)
            {
                if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                {
                    listMac.Add(((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC);
                }
            }

            if ((listMac.Count > 0))
            {
                m_xADMHost.EWFControl(m_xADMHost, listMac, "Enable");
            }
            CheckUpdate();
        }

        /// <summary>
        /// Same as Enable, with "Commit".
        /// </summary>
        private void commitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<string> listMac = new List<string>();
            for (int i = 0; i < m_listviewClients.Count; i++)
            {
                if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                {
                    listMac.Add(((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC);
                }
            }

            if ((listMac.Count > 0))
            {
                m_xADMHost.EWFControl(m_xADMHost, listMac, "Commit");
            }
            CheckUpdate();
        }

        /// <summary>
        /// Same as Enable, with "CommitDisable".
        /// </summary>
        private void commitDisableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<string> listMac = new List<string>();
            for (int i = 0; i < m_listviewClients.Count; i++)
            {
                if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                {
                    listMac.Add(((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC);
                }
            }

            if ((listMac.Count > 0))
            {
                m_xADMHost.EWFControl(m_xADMHost, listMac, "CommitDisable");
            }
            CheckUpdate();
        }

        /// <summary>
        /// Asks the host to re-query every client, then matches the rows to CLIENTS as it stands at
        /// this moment.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_xADMHost.xClients.Send_QueryAllClient();  //@ Do Real Refresh
            CheckUpdate();
        }

        /// <summary>
        /// On OK, builds "&lt;C&gt;mac&lt;/C&gt;" entries for the selected, non-deleted clients and
        /// sends them with the chosen group name. MACs starting with "0012A1" or "001222" are left
        /// out and get a MsgConst notice instead. Example: selected M1 and M2 give
        /// "&lt;C&gt;M1&lt;/C&gt;&lt;C&gt;M2&lt;/C&gt;". Nothing is sent when no MAC qualified.
        /// </summary>
        private void miClient_AddToGroup_Click(object sender, EventArgs e)
        {
            // The dialog gets the host and the current group; its m_sGroupName is the target
            // group.
            DlgAddToGroup xDlgAddToGroup = new DlgAddToGroup(m_xADMHost, m_xGroupInfo);
            if (xDlgAddToGroup.ShowDialog(this) == DialogResult.OK)
            {
                String strMACList = "";
                int nSelectedCount = 0;

                foreach (GLItem item in m_listviewClients.Items)
                {
                    CADMHostClients.t_client_info xClientInfo = (CADMHostClients.t_client_info)item.Tag;
                    if (xClientInfo != null && !xClientInfo.isDeleted())
                    {
                        try
                        {
                            if (((MyCtrlClient)item.SubItems[0].Control).Selected())
                            {
                                if (((xClientInfo.MAC.IndexOf("0012A1") == 0) || (xClientInfo.MAC.IndexOf("001222") == 0)))
                                {
                                    SipExc01.MsgConst(xClientInfo.MAC, "VNC");
                                }
                                else
                                {
                                    strMACList += "<C>" + xClientInfo.MAC + "</C>";
                                    nSelectedCount++;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            string Error = ex.ToString();
                            new ErrorControl("AddToGroup DocClient GID:" + m_xGroupInfo.nGroupID.ToString() + ", MAC:" + xClientInfo.MAC, Error);
                        }
                    }
                }
                // The send is also skipped when the host reference is null.
                if (m_xADMHost != null && nSelectedCount > 0)
                {
                    try
                    {
                        m_xADMHost.SendAddClientToGroup(xDlgAddToGroup.m_sGroupName, strMACList);
                    }
                    catch (Exception ex)
                    {
                        string Error = ex.ToString();
                        new ErrorControl("AddToGroup DocClient GID:" + m_xGroupInfo.nGroupID.ToString() + ", MACList:" + strMACList, Error);
                    }
                }
            }
            xDlgAddToGroup = null;
        }

        /// <summary>
        /// After confirmation, sends the MACs of the selected, non-deleted clients in the same
        /// "&lt;C&gt;mac&lt;/C&gt;" form, to be removed from this panel's group.
        /// </summary>
        private void miClient_RemoveFromGroup_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("Are you sure you want to remove selected client from current group?", "ADM Console", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (res == DialogResult.Yes)
            {

                String strMACList = "";
                int nSelectedCount = 0;

                foreach (GLItem item in m_listviewClients.Items)
                {
                    CADMHostClients.t_client_info xClientInfo = (CADMHostClients.t_client_info)item.Tag;
                    if (xClientInfo != null && !xClientInfo.isDeleted())
                    {
                        try
                        {
                            if (((MyCtrlClient)item.SubItems[0].Control).Selected())
                            {
                                strMACList += "<C>" + xClientInfo.MAC + "</C>";
                                nSelectedCount++;
                            }
                        }
                        catch (Exception ex)
                        {
                            string Error = ex.ToString();
                            new ErrorControl("RemoveFromGroup DocClient GID:" + m_xGroupInfo.nGroupID.ToString() + ", MAC:" + xClientInfo.MAC, Error);
                        }
                    }
                }
                if (m_xADMHost != null && nSelectedCount > 0)
                {
                    try
                    {
                        // Identifies the group by this panel's group name, not by its ID.
                        m_xADMHost.SendRemoveClientFromGroup(m_xGroupInfo.strGroupName, strMACList);
                    }
                    catch (Exception ex)
                    {
                        string Error = ex.ToString();
                        new ErrorControl("RemoveFromGroup DocClient GID:" + m_xGroupInfo.nGroupID.ToString() + ", MACList:" + strMACList, Error);
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes which menu entries are usable each time the menu opens, from counts over the
        /// selected rows. nDisconnectCount counts STATUS other than "16", nNotAuthCount counts
        /// AUTHORIZED "0", n7804Count counts the HTTP MAC prefixes, and the rest count platforms.
        /// Unlike bottomBarRefresh, every keyword list is tested, so one platform can count in
        /// several lists.
        /// </summary>
        private void menuClient_Opening(object sender, CancelEventArgs e)
        {
            int nDisconnectCount = 0;
            int nNotAuthCount = 0;
            int nSelectedCount = 0;
            int nLinuxCount = 0;
            int nWindowsCount = 0;
            int nCECount = 0;
            int nUCOSCount = 0;
            int n7804Count=0;
            int n7Count = 0;
            bool isOSError = false;
            for (int i = 0; i < m_listviewClients.Count; i++)
            {
                if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                {
                    CADMHostClients.t_client_info xClientInfo = (CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag;
                    string strStatus = xClientInfo.STATUS != null ? xClientInfo.STATUS : "0";
                    string strOsSupport = xClientInfo.PLATFORM != null ? xClientInfo.PLATFORM : "Unknown";
                    if (strStatus != "16")
                        nDisconnectCount++;
                    if (xClientInfo.AUTHORIZED == "0")
                        nNotAuthCount++;
                    // Entries whose rule includes n7804Count == 0 are disabled as soon as any such
                    // device is selected.
                    if ((xClientInfo.MAC.IndexOf("001F1E07") == 0) || (xClientInfo.MAC.IndexOf("0012A1") == 0) || (xClientInfo.MAC.IndexOf("001222") == 0)) { n7804Count++; }
                    
                    if (strStatus == "0") { n7Count++; }
                    for (int j = 0; j < WindowsKeyword.Length; j++)
                    {
                        if (strOsSupport.ToUpper().Contains(WindowsKeyword[j].ToUpper()))
                            nWindowsCount++;
                    }
                    for (int j = 0; j < LinuxKeyword.Length; j++)
                    {
                        if (strOsSupport.ToUpper().Contains(LinuxKeyword[j].ToUpper()))
                            nLinuxCount++;
                    }
                    for (int j = 0; j < CEKeyword.Length; j++)
                    {
                        if (strOsSupport.ToUpper().Contains(CEKeyword[j].ToUpper()))
                            nCECount++;
                    }
                    if (strOsSupport.ToUpper().Contains("Unknown".ToUpper()))
                        nUCOSCount++;

                    nSelectedCount++;
                }
            }
            // isOSError is set when more than one row is selected and the selection does not fall
            // into exactly one category among Windows, Linux, CE and the HTTP prefixes. It only
            // gates Firmware Update. Example: two Linux rows give one category and pass; a Linux
            // row plus a CE row give two and fail; rows matching no category give zero and also
            // fail.
            int osType1 = 0;
            if (nSelectedCount > 1)
            {
                if (nWindowsCount > 0) osType1++;
                if (nLinuxCount > 0) osType1++;
                if (nCECount > 0) osType1++;
                if (n7804Count > 0) osType1++;
                if (osType1 != 1) isOSError = true;
            }

            // Group 0 hides Remove From Group. Other groups show it, and its enabled state is set
            // below.
            if (m_xGroupInfo.nGroupID == 0)
            {
                menuClient.Items["miClient_RemoveFromGroup"].Visible = false;
            }
            else
            {
                menuClient.Items["miClient_RemoveFromGroup"].Visible = true;
            }

            // Authentication needs at least one selected row and none counted in nDisconnectCount;
            // authorization itself is not required.
            menuClient.Items["authenticationToolStripMenuItem"].Enabled = (nSelectedCount >= 1 && nDisconnectCount == 0);    //Auth
            // Wake on LAN needs at least one selected row and every selected row counted as
            // disconnected. Most other entries need all selected rows connected and, where listed,
            // authorized.
            menuClient.Items["wakeupOnLanToolStripMenuItem"].Enabled = (nDisconnectCount >= nSelectedCount && nDisconnectCount != 0);       //Wakeup
            menuClient.Items["shutdownToolStripMenuItem"].Enabled = (nSelectedCount >= 1 && nNotAuthCount == 0 && nDisconnectCount == 0);  //Shutdown
            menuClient.Items["rebootToolStripMenuItem"].Enabled = (nSelectedCount >= 1 && nNotAuthCount == 0 && nDisconnectCount == 0);    //Reboot
            menuClient.Items["sendMessagetoolStripMenuItem"].Enabled = (nSelectedCount >= 1 && nNotAuthCount == 0 && nDisconnectCount == 0 && n7804Count == 0);    //Send Msg
            // RDP, VNC, Connection Manager, Control Panel, Create Template, Firmware Clone and
            // Reset Default need exactly one selected row.
            menuClient.Items["rDPToolStripMenuItem"].Enabled = (nSelectedCount == 1 && nDisconnectCount == 0);    //RDP
            menuClient.Items["vNCToolStripMenuItem"].Enabled = (nSelectedCount == 1 && nDisconnectCount == 0 && n7804Count == 0);    //VNC
            menuClient.Items["eWFControlToolStripMenuItem"].Enabled = (nSelectedCount >= 1 && nNotAuthCount == 0 && nDisconnectCount == 0 && nCECount == 0 && nLinuxCount == 0 && n7804Count == 0); //EWF Ctrl
            menuClient.Items["connectManagerToolStripMenuItem"].Enabled = (nSelectedCount == 1 && nDisconnectCount == 0 && nNotAuthCount == 0 && nWindowsCount == 0);     //conn_manager
            menuClient.Items["controlPanelSettingToolStripMenuItem"].Enabled = (nSelectedCount == 1 && nDisconnectCount == 0 && nNotAuthCount == 0); //ctrl_settings
            //
            menuClient.Items["createTemplateToolStripMenuItem"].Enabled = (nSelectedCount == 1 && nDisconnectCount == 0 && nNotAuthCount == 0);   //Create Template
            menuClient.Items["applyTemplateToolStripMenuItem"].Enabled = (nSelectedCount >= 1 && nDisconnectCount == 0 && nNotAuthCount == 0);    //Applay Template
            menuClient.Items["firmwareCloneToolStripMenuItem"].Enabled = (nSelectedCount == 1 && nNotAuthCount == 0 && nDisconnectCount == 0 && n7804Count == 0); //firmwareClone
            menuClient.Items["firmwareUpdateToolStripMenuItem"].Enabled = (nSelectedCount >= 1 && nNotAuthCount == 0 && nDisconnectCount == 0 && !isOSError);//firmwareUpdate
            menuClient.Items["ResetDefaultToolStripMenuItem"].Enabled = (nSelectedCount == 1 && nDisconnectCount == 0 && nNotAuthCount == 0 && nWindowsCount == 0);//Reset Default
            //
            menuClient.Items["miClient_AddToGroup"].Enabled = (nSelectedCount >= 1 && nNotAuthCount == 0 && n7804Count == 0);
            menuClient.Items["miClient_RemoveFromGroup"].Enabled = (nSelectedCount >= 1 && n7804Count == 0);
            // Unselect All is hidden, not disabled, when nothing is selected.
            menuClient.Items["miClient_UnselectAll"].Visible = (nSelectedCount >= 1);


            //
            if (nUCOSCount > 0)
            { 
                // A selected row whose platform text contains "UNKNOWN" overrides the rules above
                // and disables every action entry. Select All, Unselect All, Delete From List and
                // Refresh are left alone.
                menuClient.Items["authenticationToolStripMenuItem"].Enabled = false; ;
                menuClient.Items["wakeupOnLanToolStripMenuItem"].Enabled = false;
                menuClient.Items["shutdownToolStripMenuItem"].Enabled = false; ;
                menuClient.Items["rebootToolStripMenuItem"].Enabled = false; ;
                menuClient.Items["sendMessagetoolStripMenuItem"].Enabled = false; ;
                menuClient.Items["rDPToolStripMenuItem"].Enabled = false; ;
                menuClient.Items["vNCToolStripMenuItem"].Enabled = false; ;
                menuClient.Items["eWFControlToolStripMenuItem"].Enabled = false; ;
                menuClient.Items["connectManagerToolStripMenuItem"].Enabled = false;     //conn_manager
                menuClient.Items["controlPanelSettingToolStripMenuItem"].Enabled = false; ;
                menuClient.Items["createTemplateToolStripMenuItem"].Enabled = false; ;
                menuClient.Items["applyTemplateToolStripMenuItem"].Enabled = false; ;
                menuClient.Items["firmwareCloneToolStripMenuItem"].Enabled = false; ;
                menuClient.Items["firmwareUpdateToolStripMenuItem"].Enabled = false; ;
                menuClient.Items["ResetDefaultToolStripMenuItem"].Enabled = false; ;
                menuClient.Items["miClient_AddToGroup"].Enabled = false; ;
                menuClient.Items["miClient_RemoveFromGroup"].Enabled = false; ;
               
 
            }
        }

        /// <summary>
        /// Counts selected rows whose client exists and is not deleted; a failing row is reported
        /// and skipped.
        /// </summary>
        public int nGetSelectedCount()
        {
            int nSelectedCount = 0;
            foreach (GLItem item in m_listviewClients.Items)
            {
                CADMHostClients.t_client_info xClientInfo = (CADMHostClients.t_client_info)item.Tag;
                if (xClientInfo != null && !xClientInfo.isDeleted())
                {
                    try
                    {
                        if (((MyCtrlClient)item.SubItems[0].Control).Selected())
                        {
                            nSelectedCount++;
                        }
                    }
                    catch (Exception ex)
                    {
                        string Error = ex.ToString();
                        new ErrorControl("GetSelectedCount DocClient Count:" + nSelectedCount.ToString() + ", MAC:" + xClientInfo.MAC, Error);
                    }
                }
            }
            return nSelectedCount;
        }

        /// <summary>
        /// Selects every row except those without a client or with a client flagged deleted.
        /// </summary>
        private void miClient_SelectAll_Click(object sender, EventArgs e)
        {
            foreach (GLItem item in m_listviewClients.Items)
            {
                CADMHostClients.t_client_info xClientInfo = (CADMHostClients.t_client_info)item.Tag;
                if (xClientInfo != null && !xClientInfo.isDeleted())
                {
                    try
                    {
                        ((MyCtrlClient)item.SubItems[0].Control).SetSelected(true);
                    }
                    catch (Exception ex)
                    {
                        string Error = ex.ToString();
                        new ErrorControl("SelectAll DocClient", Error);
                    }
                }
            }
        }

        /// <summary>
        /// Clears selection on the same set of rows that Select All touches.
        /// </summary>
        private void miClient_UnselectAll_Click(object sender, EventArgs e)
        {
            foreach (GLItem item in m_listviewClients.Items)
            {
                CADMHostClients.t_client_info xClientInfo = (CADMHostClients.t_client_info)item.Tag;
                if (xClientInfo != null && !xClientInfo.isDeleted())
                {
                    try
                    {
                        ((MyCtrlClient)item.SubItems[0].Control).SetSelected(false);
                    }
                    catch (Exception ex)
                    {
                        string Error = ex.ToString();
                        new ErrorControl("UnselectAll DocClient", Error);
                    }
                }
            }
        }

        /// <summary>
        /// Works on the first selected row only. HTTP-prefix devices open their own panel dialog
        /// and return. Otherwise the host's properties are requested and a wait dialog blocks. On
        /// OK with nEditControlPanelEvent 1, the panel is set up for the platform and shown. If the
        /// panel ends with OK, its settings are sent back with its reboot choice. With nothing
        /// selected, nothing happens.
        /// </summary>
        private void controlPanelSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClientControlPanel ClientControl = null;
            Dictionary<string, string> dict_ClientSetting = null;
            bool hasTouchPanel =false;
            int mode = 0;
            int nAgentVersion = 0;
            string selectPlatform = "";
            string sSupportPowerShell = "";
            int nThinWizMode = 0;
            string sHardwareType = "";
            String selectedIP = "";
            String selectedMac = "";
            String selectedClntNme = "";
            String selectedPdctNme = "";

            List<string> listMac = new List<string>();
            for (int i = 0; i < m_listviewClients.Count; i++)
            {
                if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                {
                    // The loop stops at the first selected row, so listMac holds at most one MAC.
                    listMac.Add(((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC);
                    selectPlatform = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).PLATFORM;
                    nAgentVersion = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).INT_AGENT_VERSION;
                    sSupportPowerShell = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).DEVICE_SUPPORT_POWERSHELL;
                    nThinWizMode = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).THINWIZMODE;
                    // True unless HARDWARETYPE contains "A9S"; the panel is told only in the false
                    // case.
                    hasTouchPanel = (!((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).HARDWARETYPE.Contains("A9S"));
                    sHardwareType = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).HARDWARETYPE;
                    selectedClntNme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).NAME;
                    selectedPdctNme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).PRODUCT_NAME;
                    selectedIP = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).IP;
                    selectedMac = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC;

                    break;
                }
            }

            if (listMac.Count > 0)
            {
                if ((listMac[0].IndexOf("001F1E07") == 0) || (listMac[0].IndexOf("0012A1") == 0) || (listMac[0].IndexOf("001222") == 0))
                {
                    global::ADMConsole.MainForm.Setting.ClientControlPanelAMI810 ClientControlA810 = new global::ADMConsole.MainForm.Setting.ClientControlPanelAMI810(selectedIP, selectedMac);
                    ClientControlA810.StartPosition = FormStartPosition.CenterScreen;
                    ClientControlA810.ShowDialog(this);
                    return;
                }

                ClientControl = new ClientControlPanel(m_xADMHost, listMac[0]);
                // The request goes out before the modal wait dialog opens.
                m_xClient.sendLoadPropery(m_xADMHost, listMac[0]);
                DlgWaiting dlgWick = new DlgWaiting("Receive Data", m_xClient, 1);
                dlgWick.ShowDialog();

                if (dlgWick.DialogResult == DialogResult.OK && m_xClient.nEditControlPanelEvent == 1)
                {
                    // Exact match on the upper-cased PLATFORM. Only the Linux and Windows modes
                    // add their extra options; any other text gives mode -1.
                    switch (selectPlatform.ToUpper())
                    {
                        case "EMBEDDED CE":
                            mode = 0;
                            break;
                        case "EMBEDDED LINUX":
                            mode = 1;
                            if (nThinWizMode == 1)
                            {
                                ClientControl.SupportThinWiz(nThinWizMode);
                            }
                            if (!hasTouchPanel)
                            {
                                ClientControl.SupportDisplay(hasTouchPanel);
                            }
                            break;
                        case "EMBEDDED 7":
                        case "XP EMBEDDED":
                        case "EMBEDDED 8":
                            mode = 2;
                            if (sSupportPowerShell == "1")
                            {
                                ClientControl.SupportPowerShell();
                            }
                            break;
                        default:
                            mode = -1;
                            break;
                    }
                    // Settings are read from the client store once the wait has ended.
                    dict_ClientSetting = m_xClient.dictClientSetting;
                    ClientControl.setControlPanelMode(mode);
                    ClientControl.setClientData(dict_ClientSetting);
                    ClientControl.setClientHardware(sHardwareType);
                    ClientControl.SetAgentVersion(nAgentVersion);
                    ClientControl.ShowDialog(this);
                }

                // If the wait did not end in OK, the panel was never shown, its DialogResult is
                // still None, and nothing is sent.
                if (ClientControl.DialogResult == DialogResult.OK)
                {
                    dict_ClientSetting = ClientControl.returnData();
                    if (dict_ClientSetting != null)
                    {
                        m_xADMHost.sendSetPropery(m_xADMHost, dict_ClientSetting, listMac[0], ClientControl.blReboot());
                    }
                }
            }
        }

        /// <summary>
        /// Uses the first selected MAC and needs at least one selected row. HTTP-prefix devices
        /// only get a MsgConst notice. Others open the clone dialog, and on OK the host is asked to
        /// clone into the chosen file name.
        /// </summary>
        private void firmwareCloneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CDialogFirmwareClone childdlg = new CDialogFirmwareClone();
            List<string> listMac = new List<string>();
            String filename = "defaultFileName.afw";
            for (int i = 0; i < m_listviewClients.Count; i++)
            {
                if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                {
                    listMac.Add(((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC);
                }
            }
            if (listMac[0].IndexOf("001F1E07") == 0 || listMac[0].IndexOf("0012A1") == 0 || listMac[0].IndexOf("001222") == 0)
            {
                SipExc01.MsgConst(listMac[0], "firmwareClone");
                return;
            }
            if (listMac.Count > 0)
            {
                childdlg = new CDialogFirmwareClone(listMac[0]);
                childdlg.ShowDialog();
            }
            if (childdlg.DialogResult == DialogResult.OK)
            {
                filename = childdlg.rtuFilename();
                m_xADMHost.sendFirmwareClone(m_xADMHost, filename, listMac[0]);
            }
            CheckUpdate();
        }

        /// <summary>
        /// Only MACs starting with "001F1E07" take the HTTP path here; the other two prefixes go to
        /// the host. One file dialog serves both sets. HTTP devices need a name containing
        /// ".tar.gz" and host devices one containing ".afw". Example: a mixed selection with
        /// "fw.tar.gz" starts the HTTP threads, then fails the ".afw" check, shows a message and
        /// returns without CheckUpdate.
        /// </summary>
        private void firmwareUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String selectedIP = "";
            String selectedMac = "";
            String selectedClntNme = "";
            String selectedPdctNme = "";

            List<AHttpSipBase> AMIClientList = new List<AHttpSipBase>();
            String reFilePath = "";
            bool restoreSetting = false;
            List<string> listMac = new List<string>();

            DlgMyFiles childdlg = new DlgMyFiles(m_xADMHost, "UPDATE_FIRMWARE");
            for (int i = 0; i < m_listviewClients.Count; i++)
            {
                if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                {
                    selectedIP = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).IP;
                    selectedMac = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC;
                    selectedClntNme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).NAME;
                    selectedPdctNme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).PRODUCT_NAME;
                    if (selectedMac.IndexOf("001F1E07") == 0)
                    {
                        AMIClientList.Add(new AHttpSipBase(selectedIP, selectedMac, selectedClntNme, selectedPdctNme));
                    }
                    else
                    {
                        listMac.Add(((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC);
                    }
                }
            }

            if (listMac.Count > 0 || AMIClientList.Count > 0)
            {
                childdlg.ShowDialog();
            }

            if (childdlg.DialogResult == DialogResult.OK)
            {
                reFilePath = childdlg.sFileName;
                // The restore choice is passed to the host path; the HTTP body sets
                // preserve_config to 'False' regardless.
                restoreSetting = childdlg.rtuRestSID();

                if (AMIClientList.Count > 0)
                {
                    // IndexOf, not EndsWith, so ".tar.gz" anywhere in the name passes.
                    if (reFilePath.IndexOf(".tar.gz") < 0)
                    {
                        MessageBox.Show("You Select file extend name not is .tar.gz , Please Select .tar.gz to Update firmware!! ", "ADM Console Message");
                        return;
                    }
                    else
                    {
                        IPHostEntry host;
                        string localIP = "";
                        // The first address DNS returns for this host is given to the device as
                        // the FTP server address.
                        host = Dns.GetHostByName(Dns.GetHostName());
                        localIP = host.AddressList[0].ToString().Trim(); 

                        AHttpSipExc SipExc = new AHttpSipExc();
                        for (int a = 0; a < Enumerable.Count(AMIClientList); a++)
                        {

                            // Renews the session for each device; the thread then gets
                            // tx_AmiSessId as read right after that call.
                            SipExc.GetReSession(AMIClientList[a].Sip_ip, AMIClientList[a].Sip_mac, AHttpFuncTab.tx_AmiSessId);
                            // The device is told to fetch "Image/" plus the chosen file from this
                            // host over FTP on port 21.
                            String aParm = "{ 'media_type' : 'FTP', 'dev_label' : '', 'file_name' :'Image/" + reFilePath + "', 'ftp_address' : '" + localIP + "', 'port':'21', 'user_name':'admftp', 'password' : '<FTP_PASSWORD>', 'preserve_config' : 'False' }";
                            // Layout ip#mac#session#body. threadFirmwareUpdate reads the body as
                            // the fourth '#' field, so the body must not contain '#'.
                            new Thread(new ParameterizedThreadStart(threadFirmwareUpdate)).Start(AMIClientList[a].Sip_ip + "#" + AMIClientList[a].Sip_mac + "#" + AHttpFuncTab.tx_AmiSessId + "#" + aParm);
                        }
                    }

                }

                if (listMac.Count > 0)
                {
                    // Same loose check for ".afw".
                    if (reFilePath.IndexOf(".afw") < 0)
                    {
                        MessageBox.Show("You Select file extend name not is .afw , Please Select .afw to Update firmware!! ", "ADM Console Message");
                        return;
                    }
                    else
                        m_xADMHost.sendFirmwareUpdate(m_xADMHost, reFilePath, restoreSetting, listMac);
                }
            }
            CheckUpdate();
        }

        /// <summary>
        /// Worker for one device. Posts the firmware job, then polls /api/progress/flash about
        /// every 300 ms while status is below 3, writing marks to ClientsAmi.ADM. Status 1 marks
        /// "FirmwareUpdate" with "s" = "32", and -1 marks "s" = "16". Status 2 with ": 100" in the
        /// reply, or 3, marks "FUpdate_Finish  ", waits 3 s, posts {'operation':2} and ends. The -1
        /// branch, 2 without ": 100" and unlisted values give up once cntT passes 1600.
        /// </summary>
        private void threadFirmwareUpdate(object TransMsg)
        {
            string StrBMsg = TransMsg as String;
            string[] ssConnectData = StrBMsg.ToString().Split(new Char[] { '#' });
            String thr_ip = ssConnectData[0];
            String thr_Mac = ssConnectData[1];
            String thr_sessionId = ssConnectData[2];
            String thr_sData = ssConnectData[3];
            String msg = "";

            // An empty session skips the post; the error text then fails the "media_type" check
            // and is shown.
            if (thr_sessionId == "")
            {
                msg = "Session is empty,  Try Check login devive with Password!!";
            }
            else
            {
                msg = AHttpFuncTab01.PostFunc("http://" + thr_ip + "/api/maintenance/firmware", thr_sessionId, thr_sData);

            }

            // A reply containing "media_type" counts as an accepted job. Upload progress is read
            // once, and that result is overwritten by the loop.
            if (msg.IndexOf("media_type") >= 0)
            {

                msg = AHttpFuncTab01.GetFunc("http://" + thr_ip + "/api/progress/upload", thr_sessionId, "");
            }
            else
            {
                MessageBox.Show("Function Error: " + msg, "A810 Firmware Update");
                return;
            }
            // iChk starts at -9 so the loop runs. A first reply without "status" and without "401"
            // then ends the thread through the last check below.
            int iChk = -9;
            int cntT = 0;
            while (iChk < 3)
            {
                // cntT counts polls. Each poll costs at least 300 ms, so 1600 polls take at least
                // 8 minutes.
                cntT = cntT + 1;
                msg = AHttpFuncTab01.GetFunc("http://" + thr_ip + "/api/progress/flash", thr_sessionId, "");
                Thread.Sleep(300);
                if (msg.IndexOf("status") >= 0)
                {

                    // Convert.ToInt32 throws if the extracted status text is not an integer.
                    int ix = Convert.ToInt32(AHttpFuncTab01.SerhJint(msg, "status"));
                    iChk = ix;
                    // JSON data encapsulated in the brackets, Please Do not remove the space, Referred to API documentation 
                    switch (iChk)
                    {
                        case -2:
                            break;
                        case 1:
                            {
                                String pFipathName = AHttpFuncTab.ClientsAmiFpath + "ClientsAmi.ADM";
                                int xmlRet02 = 0;
                                int xmlRet03 = 0;
                                XmlDocument doc = new XmlDocument();
                                // Up to 8 attempts, with a 300 ms pause after each failure, to
                                // record the in-progress marks.
                                for (int ixw = 0; ixw < 8; ixw++)
                                {
                                    try
                                    {
                                        doc.Load(pFipathName);
                                        xmlRet02 = SipExc01.ParsClientChgValOne(doc, thr_Mac, "u", "FirmwareUpdate");
                                        xmlRet03 = SipExc01.ParsClientChgValOne(doc, thr_Mac, "s", "32");
                                        if ((xmlRet02 == 1) || (xmlRet03 == 1))
                                        {
                                            doc.Save(pFipathName);
                                        }
                                        break;
                                    }
                                    catch
                                    {
                                        ;
                                    }
                                    {
                                        Thread.Sleep(300);
                                    }
                                }

                            }
                            break;
                        case -1:
                            {
                                String p2Fipath = AHttpFuncTab.ClientsAmiFpath + "ClientsAmi.ADM";
                                int xmlRet02 = 0;
                                XmlDocument doc = new XmlDocument();
                                try
                                {
                                    doc.Load(p2Fipath);
                                    xmlRet02 = SipExc01.ParsClientChgValOne(doc, thr_Mac, "s", "16");
                                    if (xmlRet02 == 1)
                                    {
                                        doc.Save(p2Fipath);
                                    }
                                }
                                catch
                                {
                                    ;
                                }
                                // Status -1 keeps polling until the 1600-poll limit.
                                if (cntT > 1600) { return; }
                            }
                            break;
                        case 0: ;
                            break;
                        case 2:
                        case 3:
                            // Status 2 counts as done only when the reply holds ": 100"; otherwise
                            // polling goes on. The timeout message shows cntT / 160, for example
                            // 10 after 1601 polls.
                            if (iChk == 2 && msg.IndexOf(": 100") < 0)
                            {
                                if (cntT > 1600) { SipExc01.ParsClientChgValOneEMain(thr_Mac, "s", "16"); MessageBox.Show("A810 device " + thr_ip + " Download firmware file Too long exceed:" + cntT / 160 + "mm May be not run API progress/upload !!  ", "A810 Firmware Update"); return; }
                                break;
                            }
                            {
                                String p3Fipath = AHttpFuncTab.ClientsAmiFpath + "ClientsAmi.ADM";
                                XmlDocument doc = new XmlDocument();
                                int xmlRet02 = 0;
                                for (int ixw = 0; ixw < 15; ixw++)
                                {
                                    try
                                    {
                                        doc.Load(p3Fipath);
                                        // The value is written with its two trailing spaces.
                                        xmlRet02 = xmlRet02 + SipExc01.ParsClientChgValOne(doc, thr_Mac, "u", "FUpdate_Finish  ");
                                        // xmlRet02 adds up across attempts, so a change made on an
                                        // earlier attempt still triggers the save.
                                        if (xmlRet02 > 0) { Thread.Sleep(300); doc.Save(p3Fipath); }
                                        Thread.Sleep(3000);
                                        String http_api = "http://" + thr_ip + "/api/control/shutdown";
                                        String sSessionId_B = "";
                                        String sData_B = "{'operation':2}";
                                        SipExc01 = new AHttpSipExc();
                                        // Posts operation 2 to the shutdown endpoint with an empty
                                        // session, the same request the Reboot menu sends.
                                        AHttpFuncTab01.PostFunc(http_api, sSessionId_B, sData_B);
                                        break;
                                    }
                                    catch
                                    {
                                        ;
                                    }
                                    {
                                        Thread.Sleep(300);
                                    }
                                }
                            }
                            return;
                        default:
                            if (cntT > 1600) { SipExc01.ParsClientChgValOneEMain(thr_Mac, "s", "16"); MessageBox.Show("A810 device " + thr_ip + " Download firmware file Too long exceed:" + cntT / 160 + "mm May be not run API progress/upload !!  ", "A810 Firmware Update"); return; }
                            break;
                    }

                }
                else
                {
                    // This branch runs when the reply had no "status".
                    if (iChk == -1)
                    {
                        MessageBox.Show("FW Update Device ERROR_VERIFY_IMAGE !!A810 IP= " + thr_ip + " UpExecSN=" + iChk + " ", "A810 Firmware Update");
                    }
                    // A reply without "status" and without "401" ends the job unless the last
                    // known status was -2, 0, 1 or 2. Replies holding "401" keep polling.
                    if ((msg.IndexOf("401") < 0) && (iChk != -2 && iChk != 1 && iChk != 0 && iChk != 1 && iChk != 2))
                    {
                        SipExc01.ParsClientChgValOneEMain(thr_Mac, "s", "16");
                        MessageBox.Show("FTP interrupt, But The update You can continue to succeed, When complete, Please check the device!!A810 IP= " + thr_ip + " UpExecSN=" + iChk + " ", "A810 Firmware Update");
                        return;
                    }
                }
            }

        }




        /// <summary>
        /// Opens the RDP document on the main form for the first selected row. The menu enables
        /// this entry only when exactly one row is selected.
        /// </summary>
        private void rDPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<CADMHostClients.t_client_info> listClient = new List<CADMHostClients.t_client_info>();
            for (int i = 0; i < m_listviewClients.Count; i++)
            {
                if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                {
                    listClient.Add((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag);
                }
            }
            var xForm = (ADMConsole)Application.OpenForms["ADMConsole"];
            xForm.ShowDocRDP(m_xADMHost, listClient[0]);

        }

        /// <summary>
        /// HTTP-prefix devices open the viewer directly. Others first send sendVNCView for the MAC
        /// through the host.
        /// </summary>
        private void vNCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<CADMHostClients.t_client_info> listClient = new List<CADMHostClients.t_client_info>();
            for (int i = 0; i < m_listviewClients.Count; i++)
            {
                if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                {
                    listClient.Add((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag);
                }
            }
            var xForm = (ADMConsole)Application.OpenForms["ADMConsole"];
            if (listClient[0].MAC.IndexOf("001F1E07") == 0 || listClient[0].MAC.IndexOf("0012A1") == 0 || listClient[0].MAC.IndexOf("001222") == 0)
            {
                xForm.ShowDocVNC(m_xADMHost, listClient[0]);
            }
            else
            {
                m_xADMHost.sendVNCView(m_xADMHost, listClient[0].MAC);
                xForm.ShowDocVNC(m_xADMHost, listClient[0]);
            }
        }

        /// <summary>
        /// Sends the selected MACs to the client store for removal. The rows are not touched here;
        /// CheckUpdate_Deleted removes them once their records are flagged deleted.
        /// </summary>
        private void removeFromListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<string> listMac = new List<string>();
            for (int i = 0; i < m_listviewClients.Count; i++)
            {
                if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                {
                    listMac.Add(((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC);
                }
            }
            if (listMac.Count > 0)
            {
                m_xClient.sendRemoveFromList(m_xADMHost, listMac);
            }
        }

        /// <summary>
        /// Same as Shut Down, but with {'operation':2}, a "u" = "ReBoot" mark and the host's Reboot
        /// call.
        /// </summary>
        private void rebootToolStripMenuItem_Click(object sender, EventArgs e)
        {

            DialogResult res = MessageBox.Show("Are you sure reboot device?", "Reboot", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (res == DialogResult.Yes)
            {
 
                    String sselectedIP = "";
                    String sselectedMac = "";
                    String sselectedClntNme = "";
                    String sselectedPdctNme = "";
                    List<AHttpSipBase> AMIClientList = new List<AHttpSipBase>();
                    List<string> listMac = new List<string>();
                    for (int i = 0; i < m_listviewClients.Count; i++)
                    {
                        if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                        {
                            sselectedIP = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).IP;
                            sselectedMac = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC;
                            sselectedClntNme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).NAME;
                            sselectedPdctNme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).PRODUCT_NAME;
                            if (((sselectedMac.IndexOf("001F1E07") == 0) || (sselectedMac.IndexOf("0012A1") == 0) || (sselectedMac.IndexOf("001222") == 0)))
                            {
                                AMIClientList.Add(new AHttpSipBase(sselectedIP, sselectedMac, sselectedClntNme, sselectedPdctNme));
                            }
                            else
                            {
                                listMac.Add(((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC);
                            }
                        }
                    }

                    if (AMIClientList.Count > 0)
                    {

                        for (int a = 0; a < Enumerable.Count(AMIClientList); a++)
                        {
                            String http_api = "http://" + AMIClientList[a].Sip_ip + "/api/control/shutdown";
                            String sSessionId = "";
                            String sData = "{'operation':2}"; // Reboot
                            new Thread(new ParameterizedThreadStart(threadMMRun)).Start(http_api + "#" + sSessionId + "#" + sData + "#" + AMIClientList[a].Sip_ip + "#" + AMIClientList[a].Sip_mac + "#");
                            try
                            {
                                String pc_FipathName = AHttpFuncTab.ClientsAmiFpath + "ClientsAmi.ADM";
                                int xmlRet02 = 0;
                                int xmlRet03 = 0;
                                XmlDocument doc = new XmlDocument();
                                doc.Load(pc_FipathName);
                                xmlRet02 = SipExc01.ParsClientChgValOne(doc, AMIClientList[a].Sip_mac, "u", "ReBoot");

                                if ((xmlRet02 == 1) || (xmlRet03 == 1))
                                {
                                    doc.Save(pc_FipathName);
                                }

                            }

                            catch
                            {
                                ;
                            }

                        }
                    }
                    if (listMac.Count > 0)
                    {
                        m_xADMHost.Reboot(m_xADMHost, listMac);
                    }

                CheckUpdate();


            }
        }

        /// <summary>
        /// Worker for one HTTP-path command. Expects six '#' fields: url, session, body, ip, mac
        /// and a sixth field. Probes the device and posts only when the probe text contains
        /// "version". After a URL containing "estore-factory-defaults", it also sets "u" to " " and
        /// "s" to "16" in ClientsAmi.ADM, with up to 8 tries.
        /// </summary>
        public void threadMMRun(object TransMsg)
        {
            string StrBMsg = TransMsg as String;
            string[] ssConnectData = StrBMsg.ToString().Split(new Char[] { '#' });
            string thr_URLName = ssConnectData[0];
            string thr_IDSID = ssConnectData[1];
            string thr_PData = ssConnectData[2];
            string thr_Ccl_Ip = ssConnectData[3];
            string thr_Ccl_Mac = ssConnectData[4];
            string thr_KK = ssConnectData[5];

            SipExc01 = new AHttpSipExc();
            String retAPI = SipExc01.CheckHttpReady(thr_Ccl_Ip);
            if (retAPI.IndexOf("version") >= 0)
            { AHttpFuncTab01.PostFunc(thr_URLName, thr_IDSID, thr_PData); }
            else { return; }

            if (thr_URLName.IndexOf("estore-factory-defaults") >= 0)
            {
                String pc_FipathName = AHttpFuncTab.ClientsAmiFpath + "ClientsAmi.ADM";
                int xmlRet02 = 0;
                int xmlRet03 = 0;
                XmlDocument doc = new XmlDocument();
                for (int ixw = 0; ixw < 8; ixw++)
                {
                    try
                    {
                        doc.Load(pc_FipathName);
                        xmlRet02 = SipExc01.ParsClientChgValOne(doc, thr_Ccl_Mac, "u", " ");
                        xmlRet03 = SipExc01.ParsClientChgValOne(doc, thr_Ccl_Mac, "s", "16");
                        if ((xmlRet02 == 1) || (xmlRet03 == 1))
                        {
                            doc.Save(pc_FipathName);
                        }
                        break;
                    }
                    catch
                    {
                        ;
                    }
                    {
                        Thread.Sleep(300);
                    }
                }
            }




        }

        /// <summary>
        /// Uses the first selected row only. The suggested file name is PRODUCT_NAME_NAME with
        /// ".ami.aft" for HTTP-prefix devices and ".aft" otherwise, stored in the static
        /// AFileExtName before the dialog opens. Example: product "T10" and name "Lab" give
        /// "T10_Lab.ami.aft". On OK the HTTP path builds the template itself and returns without
        /// CheckUpdate; the other path asks the client store to create it.
        /// </summary>
        private void createTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String selectedIP = "";
            String selectedMac = "";
            String selectedClntNme = "";
            String selectedPdctNme = "";
            List<string> listMac = new List<string>();
            DlgMyFiles childdlg = new DlgMyFiles(m_xADMHost, "CREATE_TEMPLATE");
            for (int i = 0; i < m_listviewClients.Count; i++)
            {
                if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                {
                    selectedIP = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).IP;
                    selectedMac = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC;
                    selectedClntNme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).NAME;
                    selectedPdctNme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).PRODUCT_NAME;
                    listMac.Add(((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC);
                    break;
                }
            }
            if (listMac.Count > 0)
            {
                if ((listMac[0].IndexOf("001F1E07") == 0) || (listMac[0].IndexOf("0012A1") == 0) || (listMac[0].IndexOf("001222") == 0))
                {
                    AHttpFuncTab.AFileExtName = selectedPdctNme + "_" + selectedClntNme + ".ami.aft";
                }
                else
                {
                    AHttpFuncTab.AFileExtName = selectedPdctNme + "_" + selectedClntNme + ".aft";
                }
                childdlg.ShowDialog();
            }
            if (childdlg.DialogResult == DialogResult.OK)
            {
                String childDlgFileName = childdlg.sFileName;
                if ((listMac[0].IndexOf("001F1E07") == 0) || (listMac[0].IndexOf("0012A1") == 0) || (listMac[0].IndexOf("001222") == 0))
                {
                    // Takes the IP, the MAC and the chosen file name.
                    SipExc01.ParsTemplateCreat(selectedIP, listMac[0], childDlgFileName);
                    return;
                }
                m_xClient.sendCreateTemplate(m_xADMHost, childDlgFileName, listMac);

            }
            CheckUpdate();
        }

        /// <summary>
        /// Only MACs starting with "001F1E07" take the HTTP path. The chosen file decides the rest.
        /// A name containing ".ami.aft" must exist under .\FilesRoot\Template and is applied by one
        /// thread per HTTP device. Host-path devices get the file only when its name does not
        /// contain ".ami.aft". A mixed selection therefore applies to one side only.
        /// </summary>
        private void applyTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String reFilePath = "";
            List<string> listMac = new List<string>();
            List<AHttpSipBase> AMIClientList = new List<AHttpSipBase>();

            DlgMyFiles childdlg = new DlgMyFiles(m_xADMHost, "APPLY_TEMPLATE");
            for (int i = 0; i < m_listviewClients.Count; i++)
            {
                if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                {
                    var Sip_ip = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).IP;
                    var Sip_mac = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC;
                    var Sip_Clnt_Nme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).NAME;
                    var Sip_Pdct_Nme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).PRODUCT_NAME;
                    if (Sip_mac.IndexOf("001F1E07") == 0)
                    {
                        AMIClientList.Add(new AHttpSipBase(Sip_ip, Sip_mac, Sip_Clnt_Nme, Sip_Pdct_Nme));
                    }
                    else
                    {
                        listMac.Add(((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC);
                    }
                }
            }
            if (listMac.Count > 0 || AMIClientList.Count > 0)
            {
                childdlg.ShowDialog();
            }

            if (childdlg.DialogResult == DialogResult.OK)
            {
                reFilePath = childdlg.sFileName;
                if (AMIClientList.Count > 0)
                {
                    if (reFilePath.IndexOf(".ami.aft") >= 0)
                    {
                        // A relative path, resolved against the process's current directory.
                        String pFileFilName = @".\FilesRoot\Template\" + reFilePath;
                        if (!(File.Exists(pFileFilName)))
                        {
                            MessageBox.Show("Select Upd File not Exist, Pls check file:  " + reFilePath, "A810 Templete Applay");
                            return;
                        }
                        else
                        {
                            IPHostEntry host;
                            string localIP = "";
                            host = Dns.GetHostByName(Dns.GetHostName());
                            localIP = host.AddressList[0].ToString().Trim();

                            AHttpSipExc SipExc = new AHttpSipExc();
                            for (int a = 0; a < Enumerable.Count(AMIClientList); a++)
                            {

                                SipExc.GetReSession(AMIClientList[a].Sip_ip, AMIClientList[a].Sip_mac, AHttpFuncTab.tx_AmiSessId);
                                // Layout ip#mac#session#file, as read by threadTemplateUpdate.
                                new Thread(new ParameterizedThreadStart(threadTemplateUpdate)).Start(AMIClientList[a].Sip_ip + "#" + AMIClientList[a].Sip_mac + "#" + AHttpFuncTab.tx_AmiSessId + "#" + reFilePath);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Part Device can't Template , beacuse Select file not march : Template File Extend name not is \".ami.aft\" : " + reFilePath, "A810 Template Message");
                    }
                }

                // Host-path devices are sent the file only when it is not an ".ami.aft" template.
                if ((listMac.Count > 0 && (reFilePath.IndexOf(".ami.aft") < 0)))
                {
                    m_xClient.sendApplyTemplate(m_xADMHost, reFilePath, listMac);
                }

            }
            CheckUpdate();
        }

        /// <summary>
        /// Loads the template XML with XmlResolver set to null, so no external resources are
        /// fetched, and parses it into TPL_ListOne. Entries 2 to 5 are replayed in order against
        /// the device, and entries with an empty PARM are skipped. The final message reports
        /// successes out of a fixed 4, for example "3/4" when one call failed. The list must hold
        /// at least six entries, or the indexing throws.
        /// </summary>
        private void threadTemplateUpdate(object TransMsg)
        {

            string StrBMsg = TransMsg as String;
            string[] ssConnectData = StrBMsg.ToString().Split(new Char[] { '#' });
            String thr_ip = ssConnectData[0];
            String thr_Mac = ssConnectData[1];
            String thr_sessionId = ssConnectData[2];
            String thr_FileName = ssConnectData[3];
            String msg = "";
            if (thr_sessionId == "")
            {
                msg = "Session is empty, Try Check login devive with Password!!";
                MessageBox.Show("Function Error: " + msg, "A810 Template Update");
                return;
            }
            XmlDocument xmlDocxx = new XmlDocument();
            xmlDocxx.XmlResolver = null;
            xmlDocxx.Load(@".\FilesRoot\Template\" + thr_FileName);
            TPL_ListOne = SipExc01.ParsTemplateGetValAll(xmlDocxx);
            int iRlt = 0;
            for (int i = 1; i < 6; i++)
            {
                String radURL = "";
                String radMethod = "";

                string strParm = "";
                if (i != 1)
                {
                    strParm = TPL_ListOne[i].PARM;

                    if (strParm != "")
                    {
                        radURL = "http://" + thr_ip + TPL_ListOne[i].APIURL;
                        radMethod = TPL_ListOne[i].METHOD;
                        // Called directly, not on a new thread, so the calls for one device run
                        // one after another; the fields are joined with "##".
                        int ikkRet = threadMTPLRun(radURL + "##" + radMethod + "##" + thr_sessionId + "##" + strParm);
                        iRlt += ikkRet;
                    }
                }

            }

            MessageBox.Show("A810 Template Update Apply " + thr_ip + " Success items : " + iRlt + "/4", "A810 Template Message");

        }
        /// <summary>
        /// Splits "url##method##session##body" on "##", dropping empty fields, and sends the body
        /// with POST or PUT. Any other method shows a notice and scores 0. A reply containing "id"
        /// scores 1; anything else shows the URL and body and scores 0. The lock on this panel
        /// makes concurrent template threads send one request at a time.
        /// </summary>
        private int threadMTPLRun(object TransMsg)
        {
            pu_AmiData = "";
            lock (this)
            {
                string StrBMsg = TransMsg as String;
                string[] ssConnectData = StrBMsg.ToString().Split(new string[] { @"##" }, StringSplitOptions.RemoveEmptyEntries);
                string thr_URLName = ssConnectData[0];
                string thr_Method = ssConnectData[1];
                string thr_SessId = ssConnectData[2];
                string thr_PData = ssConnectData[3];

                if (thr_Method == "POST")
                {
                    pu_AmiData = AHttpFuncTab01.PostFunc(thr_URLName, thr_SessId, thr_PData);
                }
                else if (thr_Method == "PUT")
                {
                    pu_AmiData = AHttpFuncTab01.PutFunc(thr_URLName, thr_SessId, thr_PData);
                }
                else
                {
                    MessageBox.Show("Function Limite Msg: The Template Update can only Use POST or PUT ", "A810 Template Update");
                    return 0;
                }

                if (pu_AmiData.IndexOf(@"id") >= 0)
                {
                    return 1;
                }
                else
                {
                    MessageBox.Show("Run A810 API Error: thr_url=" + thr_URLName + " thr_parm=" + thr_PData, "A810 Template Update");
                }
            }
            return 0;
        }

        private void eWFControlToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Takes its values from the last selected row the loop sees; the menu enables this entry
        /// only for one. A MAC starting with "001F1E07" opens its own dialog. Otherwise the
        /// connection properties are requested and a wait dialog (mode 2) blocks; on success the
        /// dialog is filled. For Linux platforms, options depend on agent version: 4009 and up adds
        /// lock screen, 4011 VNC password, 4015 the newer layout with global settings hidden.
        /// Example: version 4012 gets all but the newer layout.
        /// </summary>
        private void connectManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DlgConnectHost Connect = new DlgConnectHost();
            Dictionary<string[], Dictionary<string, string>> connectData = null;
            Dictionary<string, string> ConfigData = null;
            List<string> listMac = new List<string>();
            List<string> connectSupply = new List<string>();
            string strOSType = "UNKNOWN";
            int nthinWiz = 0;
            Dictionary<string, int> m_AutoStartupAction = null;
            int iVerNum = 0;
            String selectedIP = "";
            String selectedMac = "";
            String selectedClntNme = "";
            String selectedPdctNme = "";

            for (int i = 0; i < m_listviewClients.Count; i++)
            {
                if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                {
                    selectedIP = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).IP;
                    selectedMac = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC;
                    selectedClntNme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).NAME;
                    selectedPdctNme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).PRODUCT_NAME;
                    listMac.Add(((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC);
                    strOSType = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).PLATFORM;
                    iVerNum = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).INT_AGENT_VERSION;
                    nthinWiz = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).THINWIZMODE;
                }
            }

            global::ADMConsole.Connection.DlgConn_A810_RDP ConnA810Dlg = new global::ADMConsole.Connection.DlgConn_A810_RDP(selectedIP, selectedMac);
            if (listMac.Count > 0)
            {
                // Only this prefix takes the separate dialog, not "0012A1" or "001222".
                if (listMac[0].IndexOf("001F1E07") == 0)
                {
                    ConnA810Dlg.ShowDialog();
                    return;
                }
                // The request goes to the host, with "Connection" as the property set.
                m_xADMHost.sendLoadPropery(m_xADMHost, listMac[0], "Connection");
                DlgWaiting dlgWick = new DlgWaiting("Receive Data", m_xClient, 2);
                dlgWick.ShowDialog();

                if (dlgWick.DialogResult == DialogResult.OK && m_xClient.nEditConnectionEvent == 1)
                {
                    connectData = m_xClient.dictConnectSetting;
                    connectSupply = m_xClient.listConnectSupply;
                    m_AutoStartupAction = m_xClient.m_AutoStartupAction;
                    ConfigData = m_xClient.ConfigData;
                    Connect.setCnntData(connectData, connectSupply, m_AutoStartupAction, ConfigData);
                    // Case-insensitive Contains, so any platform text holding "linux" qualifies.
                    if (strOSType.ToUpper().Contains("LINUX"))
                    {
                        Connect.setGlobalSettingsVisable(true);
                        if (iVerNum >= 4009)
                        {
                            Connect.SetSupportLockScreen(true);
                        }
                        if (iVerNum >= 4011)
                        {
                            Connect.SetSupportVNCPassword(true);
                        }
                        if (iVerNum >= 4015)
                        {
                            Connect.setCnntNewLx(true);
                            // Global settings are hidden again for 4015 and above, after being
                            // shown just before.
                            Connect.setGlobalSettingsVisable(false);
                        }
                        if (nthinWiz != 0)
                        {
                            Connect.SetSupportThinWizMode(nthinWiz);
                        }
                    }
                    Connect.ShowDialog();
                }

                if (Connect.DialogResult == DialogResult.OK)
                {
                    // Reached only after the dialog was shown, which needs the wait to succeed, so
                    // connectData is set here. ThinWiz devices (nthinWiz not 0) use the ThinWiz
                    // send; others also send auto-startup actions and config data.
                    connectData.Clear();
                    connectData = Connect.rtuData();
                    m_AutoStartupAction = Connect.rtuAutoShutdownCtrl();
                    if (nthinWiz != 0)
                        m_xADMHost.sendSetThinWizConnectPropery(m_xADMHost, connectData,listMac);
                    else
                        m_xADMHost.sendSetPropery(m_xADMHost, connectData, listMac, m_AutoStartupAction, Connect.returnConfigData());
                }
            }
            Connect = null;
        }

        /// <summary>
        /// Collects HTTP-prefix and host-path devices, then asks once for confirmation. An HTTP
        /// device whose session renewal returns "OK" gets a worker that posts an empty body to
        /// /api/maintenance/restore-factory-defaults with the session, plus "u" = "Recovery" and
        /// "s" = "32" in the file. Otherwise the renewal text is shown.
        /// </summary>
        private void ResetDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String selectedIP = "";
            String selectedMac = "";
            String selectedClntNme = "";
            String selectedPdctNme = "";
            List<AHttpSipBase> AMIClientList = new List<AHttpSipBase>();
            List<string> listMac = new List<string>();
            for (int i = 0; i < m_listviewClients.Count; i++)
            {
                if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                {
                    selectedIP = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).IP;
                    selectedMac = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC;
                    selectedClntNme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).NAME;
                    selectedPdctNme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).PRODUCT_NAME;
                    if (selectedMac.IndexOf("001F1E07") == 0 || selectedMac.IndexOf("0012A1") == 0 || selectedMac.IndexOf("001222") == 0)
                    {
                        AMIClientList.Add(new AHttpSipBase(selectedIP, selectedMac, selectedClntNme, selectedPdctNme));
                    }
                    else
                    {
                        listMac.Add(((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC);
                    }
                }
            }

            // The confirmation comes after the selection is read; Cancel leaves everything
            // untouched.
            if (DialogResult.OK == MessageBox.Show("\"Load Default Settings\"\r\nAre you sure?", "Reset Default", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1))
            {
                for (int a = 0; a < Enumerable.Count(AMIClientList); a++)
                {
                    // GetReSession must return exactly "OK" before the reset is posted.
                    String sReRult = SipExc01.GetReSession(AMIClientList[a].Sip_ip, AMIClientList[a].Sip_mac, AHttpFuncTab.tx_AmiSessId);
                    if (sReRult == "OK")
                    {
                        String http_api = "http://" + AMIClientList[a].Sip_ip + "/api/maintenance/restore-factory-defaults";
                        String sSessionId = AHttpFuncTab.tx_AmiSessId;
                        String sData = "";
                        String def_false = "";
                        // The empty body and the empty last field give "url#session##ip#mac#", six
                        // fields for threadMMRun, whose URL check then writes its own reset marks.
                        new Thread(new ParameterizedThreadStart(threadMMRun)).Start(http_api + "#" + sSessionId + "#" + sData + "#" + AMIClientList[a].Sip_ip + "#" + AMIClientList[a].Sip_mac + "#" + def_false);
                        try
                        {
                            String pc_FipathName = AHttpFuncTab.ClientsAmiFpath + "ClientsAmi.ADM";
                            int xmlRet02 = 0;
                            int xmlRet03 = 0;
                            XmlDocument doc = new XmlDocument();
                            doc.Load(pc_FipathName);
                            xmlRet02 = SipExc01.ParsClientChgValOne(doc, AMIClientList[a].Sip_mac, "u", "Recovery");
                            xmlRet03 = SipExc01.ParsClientChgValOne(doc, AMIClientList[a].Sip_mac, "s", "32");
                            if ((xmlRet02 == 1) || (xmlRet03 == 1))
                            {
                                doc.Save(pc_FipathName);
                            }
                        }
                        catch
                        {
                            ;
                        }
                    }
                    else { MessageBox.Show("API Authorize Session Not OK!!" + AMIClientList[a].Sip_ip + " Msg: " + sReRult, "A810 Setting Console Message"); }
                    return;
                }


                // Host-path devices go to sendResetDefault in one call; this is reached when
                // AMIClientList is empty.
                if (listMac.Count > 0)
                {
                    m_xADMHost.xClients.sendResetDefault(m_xADMHost, listMac);
                }

                CheckUpdate();
            }
        }

        /// <summary>
        /// Clears the filter text and flag and rebuilds the rows; the sort column and direction are
        /// kept.
        /// </summary>
        private void ResetDefault_Click(object sender, EventArgs e)
        {
            FilterKey.Text = "";
            m_OldFilterKey = "";
            m_nFilterFlag = 0;
            ResetDefault.Enabled = false;
            RefreshData2();

        }
        
        /// <summary>
        /// 1 while a filter is in force: Filter_Click sets it and ResetDefault_Click clears it.
        /// RefreshData2 filters, and CheckUpdate rebuilds after additions, only while it is set.
        /// </summary>
        public int m_nFilterFlag = 0;
        /// <summary>
        /// Sort direction, flipped by every column-label click: 0 gives the AZ comparers, any other
        /// value ZA.
        /// </summary>
        public int m_nSortFlag = 0;

        /// <summary>
        /// Sort column name; empty means rows keep dictionary order.
        /// </summary>
        public string strSortingCom = "";

        /// <summary>
        /// Rebuilds only when the key or the type differs from the last applied pair and the key is
        /// non-empty. Type "*" with an empty key clears the filter. Any other type with an empty
        /// key leaves the list as it is. Example: type "Device IP" with key "192" filters the rows,
        /// and pressing Search again without changes does nothing.
        /// </summary>
        private void Filter_Click(object sender, EventArgs e)
        {
            // Culture-sensitive comparison; any non-zero result counts as a change.
            if ((FilterKey.Text.CompareTo(m_OldFilterKey) != 0) || (FilterCombox.Text.CompareTo(m_OldFilterType) != 0))
            {
                if (FilterKey.Text != "")
                {

                    ResetDefault.Enabled = true;
                    m_nFilterFlag = 1;
                    RefreshData2();
                }

            }
            if (FilterCombox.Text == "*" && FilterKey.Text == "")
            {
                ResetDefault_Click(sender, e);
                
            }
            m_OldFilterKey = FilterKey.Text;
            m_OldFilterType = FilterCombox.Text;
        }

        /// <summary>
        /// HTTP devices (MAC starting with "001F1E07") trigger a single MsgConst notice in total,
        /// for the first of them. Host-path devices get the message typed in the dialog, which
        /// opens only when there is at least one of them.
        /// </summary>
        private void sendMessagetoolStripMenuItem_Click(object sender, EventArgs e)
        {

            DlgMessagebox dlg = new DlgMessagebox();
            List<string> listMac = new List<string>();
            List<AHttpSipBase> AMIClientList = new List<AHttpSipBase>();

            for (int i = 0; i < m_listviewClients.Count; i++)
            {
                if (((MyCtrlClient)m_listviewClients.Items[i].SubItems[0].Control).Selected())
                {
                    var sip_ip = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).IP;
                    var sip_mac = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC;
                    var sClnt_Nme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).NAME;
                    var sPdct_Nme = ((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).PRODUCT_NAME;
                    if (sip_mac.IndexOf("001F1E07") == 0)
                    {
                        AMIClientList.Add(new AHttpSipBase(sip_ip, sip_mac, sClnt_Nme, sPdct_Nme));
                    }
                    else
                    {
                        listMac.Add(((CADMHostClients.t_client_info)m_listviewClients.Items[i].Tag).MAC);
                    }
                }
            }

            bool mkk1 = false;
            for (int i = 0; i < Enumerable.Count(AMIClientList); i++)
            {
                if (!mkk1)
                {
                    SipExc01.MsgConst(AMIClientList[i].Sip_mac, "sendMessage");
                    mkk1 = true;
                }
            }

            if (listMac.Count > 0)
            {
                dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    m_xADMHost.xClients.sendMessageBox(m_xADMHost, listMac, dlg.rtuChatBox());
                }
            }

        }

        private void toolStripLabel1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ctrl+A selects all rows. KeyPreview is switched on, so from then on the form receives
        /// key events before the focused control.
        /// </summary>
        private void m_listviewClients_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control == true) && (e.KeyCode == Keys.A))
            {
                this.KeyPreview = true;
                miClient_SelectAll_Click(sender, e);
            }
        }

        /// <summary>
        /// Runs every 100 ms, so the status text follows selection changes almost at once.
        /// </summary>
        private void statusTimerRefresh_Tick(object sender, EventArgs e)
        {
            bottomBarRefresh();

        }
        /// <summary>
        /// Each column label flips the shared sort direction, sets its column and rebuilds. The
        /// flip happens even when coming from another column, so a new column's first direction
        /// depends on earlier clicks.
        /// </summary>
        private void toSlab_Product_Name_Click(object sender, EventArgs e)
        {
            m_nSortFlag = m_nSortFlag != 0 ? 0 : 1;
            strSortingCom = "Product Name";
            RefreshData2();
        }

        private void toSlab_Computer_Name_Click(object sender, EventArgs e)
        {
            m_nSortFlag = m_nSortFlag != 0 ? 0 : 1;
            strSortingCom = "Computer Name";
            RefreshData2();
        }

        private void toSlab_IP_Click(object sender, EventArgs e)
        {
            m_nSortFlag = m_nSortFlag != 0 ? 0 : 1;
            strSortingCom = "IP";
            RefreshData2();
        }

        private void toSlab_RAM_Size_Click(object sender, EventArgs e)
        {
            m_nSortFlag = m_nSortFlag != 0 ? 0 : 1;
            strSortingCom = "Memory Size";
            RefreshData2();
        }

        private void toolSlab_Flash_Size_Click(object sender, EventArgs e)
        {
            m_nSortFlag = m_nSortFlag != 0 ? 0 : 1;
            strSortingCom = "Flash Size";
            RefreshData2();
        }

        private void toSlab_Platform_Click(object sender, EventArgs e)
        {
            m_nSortFlag = m_nSortFlag != 0 ? 0 : 1;
            strSortingCom = "Platform";
            RefreshData2();
        }

        private void toolS_Version_Click(object sender, EventArgs e)
        {
            m_nSortFlag = m_nSortFlag != 0 ? 0 : 1;
            strSortingCom = "Version";
            RefreshData2();
        }

        private void FilterKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Filter_Click(sender, e);
            }
        }

        /// <summary>
        /// Keeps the panel at least 350 wide and 120 high by resetting ClientSize. Then sizes the
        /// top toolbar to Width minus 130 and the filter box to Width minus 470. Example: Width 844
        /// gives 714 and 374.
        /// </summary>
        private void DocClients_Resize(object sender, EventArgs e)
        {
            if (this.Width < 350)
            {
                this.ClientSize = new System.Drawing.Size(350, this.Height);

            }
            if (this.Height < 120)
            {
                this.ClientSize = new System.Drawing.Size(this.Width, 120);
            }
            GoogleToolStrip.Size = new System.Drawing.Size(this.Width - 10 - 120, 31);
            FilterKey.Size = new System.Drawing.Size(this.Width - 350-120 , 31);
        }




        /// <summary>
        /// Static, so every panel shares it. It is true until the first "Origina EN Ver" selection,
        /// and DocClients_Load sets it back to true when no saved language exists. While it is
        /// true, the restart notice is not shown.
        /// </summary>
        private static bool SW_formload = true;
        /// <summary>
        /// Clears the saved language; the button is hidden in the designer.
        /// </summary>
        private void toBtnMutiLang_Click(object sender, EventArgs e)
        {
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\RegLang", "RegLang_str", "", RegistryValueKind.String);
        }

        /// <summary>
        /// Handles three kinds of choice. "Maintain Excel" opens the workbook of the saved
        /// language. "Origina EN Ver" clears the saved language. Any text with "[code]" loads
        /// .\LangXls\RelDes_code.xls, translates this panel's controls and menu, refreshes the
        /// clients and saves the choice. Example: "Japanese [ja]" loads RelDes_ja.xls.
        /// </summary>
        private void comb_MutiLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comb_MutiLang.Text == "Maintain Excel")//Maintain Excel
            {
                string RelLang = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\Software\RegLang", "RegLang_str", ""));
                if (RelLang != "")
                {
                    // The text between the first "[" and the following "]" names the workbook.
                    int p1 = RelLang.IndexOf("[");
                    int p2 = RelLang.IndexOf("]", p1 + 1);
                    string sStr = RelLang.Substring(p1 + 1, p2 - p1 - 1);
                    string strFname = "RelDes_" + sStr + ".xls";
                    String sPathFname1 = @".\LangXls\" + strFname;
                    if (System.IO.File.Exists(sPathFname1))
                    {
                        // Process.Start on a file path opens it with its associated program
                        // through the shell.
                        System.Diagnostics.Process.Start(sPathFname1);
                    }
                    else
                    {

                        MessageBox.Show(" The File [" + strFname + "] is Not found !!", "Excel File Message!");
                    }
                }
            }
            else if (comb_MutiLang.Text == "Origina EN Ver")
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\RegLang", "RegLang_str", "", RegistryValueKind.String);
                if (!SW_formload)
                {
                    // Shown only after load, since SW_formload is true during the first selection.
                    System.Windows.Forms.MessageBox.Show("Please Restart ADM System to Restore original EN Version  Next time !!");
                }
                SW_formload = false;

            }
            else if (comb_MutiLang.Text.IndexOf("[") >= 0)
            {
                int p1 = comb_MutiLang.Text.IndexOf("[");
                int p2 = comb_MutiLang.Text.IndexOf("]", p1 + 1);
                string sStr = comb_MutiLang.Text.Substring(p1 + 1, p2 - p1 - 1);
                string strFname = "RelDes_" + sStr + ".xls";
                String sPathFname1 = @".\LangXls\" + strFname;
                if (!System.IO.File.Exists(sPathFname1))
                {
                    System.Windows.Forms.MessageBox.Show(" The File [" + strFname + "] is Not found !!", "Excel File Message!");
                    // When the workbook is not found, the text falls back to "English [en-us]" and
                    // the handler stops.
                    comb_MutiLang.Text = "English [en-us]";
                    return;
                }
                ADM.ExcReadTools Excel01 = new ExcReadTools();
                // Sheet names, then their contents, are stored in the static LangParAry fields.
                LangParAry.getlist02 = Excel01.LoadExcelSheetNameList(sPathFname1);
                LangParAry.getParentAry02 = Excel01.LoadExcelSheetPareList(sPathFname1, LangParAry.getlist02);
                ADM.ExcReadToolsB ExcReadToolsBCls = new ExcReadToolsB();

                // Translates the controls found under this form's name, then the context menu's
                // item texts.
                ExcReadToolsBCls.FindCtl00(this.Name, this.Controls);
                ExcReadToolsBCls.CMS_ChgTxt(ref ExcReadToolsBCls.FieldCls, menuClient); // change ContextMenuStrip item Text
                // Re-queries every client and runs CheckUpdate, so the rows are redrawn after the
                // texts change.
                m_xADMHost.xClients.Send_QueryAllClient();  //@ Do Real Refresh
                CheckUpdate();
                // Saved last, so an exception in the loading above leaves the previous choice in
                // the registry.
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\RegLang", "RegLang_str", comb_MutiLang.Text, RegistryValueKind.String);

            }
        }

        /// <summary>
        /// Reply text of the most recent template API call.
        /// </summary>
        private String pu_AmiData = "";
        /// <summary>
        /// Template steps parsed by threadTemplateUpdate; entries 2 to 5 are replayed.
        /// </summary>
        private List<AHttpTPLBase> TPL_ListOne = new List<AHttpTPLBase>();

        /// <summary>
        /// Every 3 s, checks the first process named "ADMConsole". PrivateMemorySize is in bytes,
        /// and dividing by 1048576 gives MB. Above 1100 MB, for example 1200, the warning is shown
        /// once for this panel. The box is modal, so this tick waits until it is closed.
        /// </summary>
        private void timerReSwAmi_Tick(object sender, EventArgs e)
        {
            int kk1 = 0;

            Process[] m_Processe = Process.GetProcessesByName("ADMConsole");
            if (Enumerable.Count(m_Processe) > 0)
            {
                kk1 = (m_Processe[0].PrivateMemorySize / 1048576);
                if ((kk1 > 1100) && (sw_OneChkMem == false)) // MB
                {
                    sw_OneChkMem = true;
                    DialogResult DRet = System.Windows.Forms.MessageBox.Show(" Your memory (MB)" + kk1.ToString()+ "  has more than 1100MB, Please  Re-Open Group-default to clear Memory  !! ", "ADM Console Message");
                }
            }
        }

        private void m_listviewClients_Click(object sender, EventArgs e)
        {

        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Drives CheckUpdate. Its interval and start are set in DocClients_Load, not here.
        /// </summary>
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem authenticationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eWFControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem enableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commitDisableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip menuClient;
        private System.Windows.Forms.ToolStripMenuItem miClient_AddToGroup;
        private System.Windows.Forms.ToolStripMenuItem miClient_RemoveFromGroup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1a;
        private System.Windows.Forms.ToolStripMenuItem miClient_SelectAll;
        private System.Windows.Forms.ToolStripMenuItem miClient_UnselectAll;
        private System.Windows.Forms.ToolStripMenuItem controlPanelSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem firmwareCloneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firmwareUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem rDPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vNCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miClient_RemoveFromList;
        private System.Windows.Forms.ToolStripMenuItem createTemplateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applyTemplateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wakeupOnLanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rebootToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shutdownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectManagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ResetDefaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendMessagetoolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabelSelectedLabel;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabelSelected;
        /// <summary>
        /// Drives bottomBarRefresh; it is also started in DocClients_Load.
        /// </summary>
        private System.Windows.Forms.Timer statusTimerRefresh;
        private System.Windows.Forms.ToolStripLabel toSlab_Product_Name;
        private System.Windows.Forms.ToolStripLabel toSlab_Computer_Name;
        private System.Windows.Forms.ToolStripLabel toSlab_IP;
        private System.Windows.Forms.ToolStripLabel toSlab_RAM_Size;
        private System.Windows.Forms.ToolStripLabel toolSlab_Flash_Size;
        private System.Windows.Forms.ToolStripLabel toSlab_Platform;
        private System.Windows.Forms.ToolStripLabel toolS_Version;
        private System.Windows.Forms.ToolStrip GoogleT_Row2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox FilterCombox;
        public System.Windows.Forms.ToolStripTextBox FilterKey;
        private System.Windows.Forms.ToolStripButton Filter;
        private System.Windows.Forms.ToolStripButton ResetDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStrip GoogleToolStrip;
        /// <summary>
        /// Single-column list whose rows host MyCtrlClient controls; the header is hidden and
        /// menuClient is its context menu.
        /// </summary>
        private GlacialComponents.Controls.GlacialList m_listviewClients;
        public System.Windows.Forms.ToolStripButton toBtnMutiLang;
        private System.Windows.Forms.ToolStripComboBox comb_MutiLang;
        /// <summary>
        /// Hidden textbox whose Validated event is wired to the Refresh handler.
        /// </summary>
        private System.Windows.Forms.TextBox tx_AmiSessId;
        private System.Windows.Forms.TextBox tx_AmiData;
        /// <summary>
        /// Enabled at 3000 ms in the designer, so the memory check starts with the form.
        /// </summary>
        private System.Windows.Forms.Timer timerReSwAmi;

        /// <summary>
        /// Closing the listener makes the blocked Accept throw, which ends StartListening through
        /// its outer catch.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && listener != null)
            {
                listener.Close();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: a filter toolbar on top, a row of sort labels below it, the
        /// client list filling the middle and a status bar at the bottom. Each menu item and label
        /// is wired to its handler here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocClients));
            GlacialComponents.Controls.GLColumn glColumn1 = new GlacialComponents.Controls.GLColumn();
            this.menuClient = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.authenticationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wakeupOnLanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rebootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shutdownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.sendMessagetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rDPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vNCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eWFControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commitDisableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.controlPanelSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applyTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareCloneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ResetDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.miClient_AddToGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.miClient_RemoveFromGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.miClient_RemoveFromList = new System.Windows.Forms.ToolStripMenuItem();
            this.miClient_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.miClient_UnselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.toolStripSeparator1a = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusLabelSelectedLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabelSelected = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusTimerRefresh = new System.Windows.Forms.Timer(this.components);
            this.toSlab_Product_Name = new System.Windows.Forms.ToolStripLabel();
            this.toSlab_Computer_Name = new System.Windows.Forms.ToolStripLabel();
            this.toSlab_IP = new System.Windows.Forms.ToolStripLabel();
            this.toSlab_RAM_Size = new System.Windows.Forms.ToolStripLabel();
            this.toolSlab_Flash_Size = new System.Windows.Forms.ToolStripLabel();
            this.toSlab_Platform = new System.Windows.Forms.ToolStripLabel();
            this.toolS_Version = new System.Windows.Forms.ToolStripLabel();
            this.GoogleT_Row2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.FilterCombox = new System.Windows.Forms.ToolStripComboBox();
            this.FilterKey = new System.Windows.Forms.ToolStripTextBox();
            this.Filter = new System.Windows.Forms.ToolStripButton();
            this.ResetDefault = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.GoogleToolStrip = new System.Windows.Forms.ToolStrip();
            this.toBtnMutiLang = new System.Windows.Forms.ToolStripButton();
            this.comb_MutiLang = new System.Windows.Forms.ToolStripComboBox();
            this.m_listviewClients = new GlacialComponents.Controls.GlacialList();
            this.tx_AmiSessId = new System.Windows.Forms.TextBox();
            this.tx_AmiData = new System.Windows.Forms.TextBox();
            this.timerReSwAmi = new System.Windows.Forms.Timer(this.components);
            this.menuClient.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.GoogleT_Row2.SuspendLayout();
            this.GoogleToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuClient
            // 
            this.menuClient.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.authenticationToolStripMenuItem,
            this.wakeupOnLanToolStripMenuItem,
            this.rebootToolStripMenuItem,
            this.shutdownToolStripMenuItem,
            this.toolStripSeparator1,
            this.sendMessagetoolStripMenuItem,
            this.rDPToolStripMenuItem,
            this.vNCToolStripMenuItem,
            this.eWFControlToolStripMenuItem,
            this.toolStripSeparator2,
            this.controlPanelSettingToolStripMenuItem,
            this.connectManagerToolStripMenuItem,
            this.createTemplateToolStripMenuItem,
            this.applyTemplateToolStripMenuItem,
            this.firmwareCloneToolStripMenuItem,
            this.firmwareUpdateToolStripMenuItem,
            this.ResetDefaultToolStripMenuItem,
            this.toolStripSeparator5,
            this.miClient_AddToGroup,
            this.miClient_RemoveFromGroup,
            this.miClient_RemoveFromList,
            this.miClient_SelectAll,
            this.miClient_UnselectAll,
            this.toolStripSeparator4,
            this.refreshToolStripMenuItem});
            this.menuClient.Name = "menuClient";
            this.menuClient.Size = new System.Drawing.Size(211, 490);
            this.menuClient.Opening += new System.ComponentModel.CancelEventHandler(this.menuClient_Opening);
            // 
            // authenticationToolStripMenuItem
            // 
            this.authenticationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("authenticationToolStripMenuItem.Image")));
            this.authenticationToolStripMenuItem.Name = "authenticationToolStripMenuItem";
            this.authenticationToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.authenticationToolStripMenuItem.Text = "ADM Authentication";
            this.authenticationToolStripMenuItem.Click += new System.EventHandler(this.authenticationToolStripMenuItem_Click);
            // 
            // wakeupOnLanToolStripMenuItem
            // 
            this.wakeupOnLanToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("wakeupOnLanToolStripMenuItem.Image")));
            this.wakeupOnLanToolStripMenuItem.Name = "wakeupOnLanToolStripMenuItem";
            this.wakeupOnLanToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.wakeupOnLanToolStripMenuItem.Text = "Wake on LAN";
            this.wakeupOnLanToolStripMenuItem.Click += new System.EventHandler(this.wakeupOnLanToolStripMenuItem_Click);
            // 
            // rebootToolStripMenuItem
            // 
            this.rebootToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("rebootToolStripMenuItem.Image")));
            this.rebootToolStripMenuItem.Name = "rebootToolStripMenuItem";
            this.rebootToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.rebootToolStripMenuItem.Text = "Reboot";
            this.rebootToolStripMenuItem.Click += new System.EventHandler(this.rebootToolStripMenuItem_Click);
            // 
            // shutdownToolStripMenuItem
            // 
            this.shutdownToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("shutdownToolStripMenuItem.Image")));
            this.shutdownToolStripMenuItem.Name = "shutdownToolStripMenuItem";
            this.shutdownToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.shutdownToolStripMenuItem.Text = "Shut Down";
            this.shutdownToolStripMenuItem.Click += new System.EventHandler(this.powerOffToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(207, 6);
            // 
            // sendMessagetoolStripMenuItem
            // 
            this.sendMessagetoolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sendMessagetoolStripMenuItem.Image")));
            this.sendMessagetoolStripMenuItem.Name = "sendMessagetoolStripMenuItem";
            this.sendMessagetoolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.sendMessagetoolStripMenuItem.Text = "Send Message";
            this.sendMessagetoolStripMenuItem.Click += new System.EventHandler(this.sendMessagetoolStripMenuItem_Click);
            // 
            // rDPToolStripMenuItem
            // 
            this.rDPToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("rDPToolStripMenuItem.Image")));
            this.rDPToolStripMenuItem.Name = "rDPToolStripMenuItem";
            this.rDPToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.rDPToolStripMenuItem.Text = "RDP Client";
            this.rDPToolStripMenuItem.Visible = false;
            this.rDPToolStripMenuItem.Click += new System.EventHandler(this.rDPToolStripMenuItem_Click);
            // 
            // vNCToolStripMenuItem
            // 
            this.vNCToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("vNCToolStripMenuItem.Image")));
            this.vNCToolStripMenuItem.Name = "vNCToolStripMenuItem";
            this.vNCToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.vNCToolStripMenuItem.Text = "VNC Viewer";
            this.vNCToolStripMenuItem.Click += new System.EventHandler(this.vNCToolStripMenuItem_Click);
            // 
            // eWFControlToolStripMenuItem
            // 
            this.eWFControlToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableToolStripMenuItem,
            this.commitToolStripMenuItem,
            this.commitDisableToolStripMenuItem});
            this.eWFControlToolStripMenuItem.Name = "eWFControlToolStripMenuItem";
            this.eWFControlToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.eWFControlToolStripMenuItem.Text = "EWF Control";
            this.eWFControlToolStripMenuItem.Click += new System.EventHandler(this.eWFControlToolStripMenuItem_Click);
            // 
            // enableToolStripMenuItem
            // 
            this.enableToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("enableToolStripMenuItem.Image")));
            this.enableToolStripMenuItem.Name = "enableToolStripMenuItem";
            this.enableToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.enableToolStripMenuItem.Text = "Enable";
            this.enableToolStripMenuItem.Click += new System.EventHandler(this.enableToolStripMenuItem_Click);
            // 
            // commitToolStripMenuItem
            // 
            this.commitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("commitToolStripMenuItem.Image")));
            this.commitToolStripMenuItem.Name = "commitToolStripMenuItem";
            this.commitToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.commitToolStripMenuItem.Text = "Commit";
            this.commitToolStripMenuItem.Click += new System.EventHandler(this.commitToolStripMenuItem_Click);
            // 
            // commitDisableToolStripMenuItem
            // 
            this.commitDisableToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("commitDisableToolStripMenuItem.Image")));
            this.commitDisableToolStripMenuItem.Name = "commitDisableToolStripMenuItem";
            this.commitDisableToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.commitDisableToolStripMenuItem.Text = "Commit Disable";
            this.commitDisableToolStripMenuItem.Click += new System.EventHandler(this.commitDisableToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(207, 6);
            // 
            // controlPanelSettingToolStripMenuItem
            // 
            this.controlPanelSettingToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("controlPanelSettingToolStripMenuItem.Image")));
            this.controlPanelSettingToolStripMenuItem.Name = "controlPanelSettingToolStripMenuItem";
            this.controlPanelSettingToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.controlPanelSettingToolStripMenuItem.Text = "Control Panel Settings";
            this.controlPanelSettingToolStripMenuItem.Click += new System.EventHandler(this.controlPanelSettingToolStripMenuItem_Click);
            // 
            // connectManagerToolStripMenuItem
            // 
            this.connectManagerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("connectManagerToolStripMenuItem.Image")));
            this.connectManagerToolStripMenuItem.Name = "connectManagerToolStripMenuItem";
            this.connectManagerToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.connectManagerToolStripMenuItem.Text = "Connection Manager";
            this.connectManagerToolStripMenuItem.Click += new System.EventHandler(this.connectManagerToolStripMenuItem_Click);
            // 
            // createTemplateToolStripMenuItem
            // 
            this.createTemplateToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("createTemplateToolStripMenuItem.Image")));
            this.createTemplateToolStripMenuItem.Name = "createTemplateToolStripMenuItem";
            this.createTemplateToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.createTemplateToolStripMenuItem.Text = "Template Create Get";
            this.createTemplateToolStripMenuItem.Click += new System.EventHandler(this.createTemplateToolStripMenuItem_Click);
            // 
            // applyTemplateToolStripMenuItem
            // 
            this.applyTemplateToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("applyTemplateToolStripMenuItem.Image")));
            this.applyTemplateToolStripMenuItem.Name = "applyTemplateToolStripMenuItem";
            this.applyTemplateToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.applyTemplateToolStripMenuItem.Text = "Template Update Apply";
            this.applyTemplateToolStripMenuItem.Click += new System.EventHandler(this.applyTemplateToolStripMenuItem_Click);
            // 
            // firmwareCloneToolStripMenuItem
            // 
            this.firmwareCloneToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("firmwareCloneToolStripMenuItem.Image")));
            this.firmwareCloneToolStripMenuItem.Name = "firmwareCloneToolStripMenuItem";
            this.firmwareCloneToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.firmwareCloneToolStripMenuItem.Text = "Firmware Clone";
            this.firmwareCloneToolStripMenuItem.Click += new System.EventHandler(this.firmwareCloneToolStripMenuItem_Click);
            // 
            // firmwareUpdateToolStripMenuItem
            // 
            this.firmwareUpdateToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("firmwareUpdateToolStripMenuItem.Image")));
            this.firmwareUpdateToolStripMenuItem.Name = "firmwareUpdateToolStripMenuItem";
            this.firmwareUpdateToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.firmwareUpdateToolStripMenuItem.Text = "Firmware Update";
            this.firmwareUpdateToolStripMenuItem.Click += new System.EventHandler(this.firmwareUpdateToolStripMenuItem_Click);
            // 
            // ResetDefaultToolStripMenuItem
            // 
            this.ResetDefaultToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ResetDefaultToolStripMenuItem.Image")));
            this.ResetDefaultToolStripMenuItem.Name = "ResetDefaultToolStripMenuItem";
            this.ResetDefaultToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.ResetDefaultToolStripMenuItem.Text = "Reset Default";
            this.ResetDefaultToolStripMenuItem.Click += new System.EventHandler(this.ResetDefaultToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(207, 6);
            // 
            // miClient_AddToGroup
            // 
            this.miClient_AddToGroup.Image = ((System.Drawing.Image)(resources.GetObject("miClient_AddToGroup.Image")));
            this.miClient_AddToGroup.Name = "miClient_AddToGroup";
            this.miClient_AddToGroup.Size = new System.Drawing.Size(210, 22);
            this.miClient_AddToGroup.Text = "Move To Group";
            this.miClient_AddToGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miClient_AddToGroup.Click += new System.EventHandler(this.miClient_AddToGroup_Click);
            // 
            // miClient_RemoveFromGroup
            // 
            this.miClient_RemoveFromGroup.Image = ((System.Drawing.Image)(resources.GetObject("miClient_RemoveFromGroup.Image")));
            this.miClient_RemoveFromGroup.Name = "miClient_RemoveFromGroup";
            this.miClient_RemoveFromGroup.Size = new System.Drawing.Size(210, 22);
            this.miClient_RemoveFromGroup.Text = "Remove From Group";
            this.miClient_RemoveFromGroup.Click += new System.EventHandler(this.miClient_RemoveFromGroup_Click);
            // 
            // miClient_RemoveFromList
            // 
            this.miClient_RemoveFromList.Image = ((System.Drawing.Image)(resources.GetObject("miClient_RemoveFromList.Image")));
            this.miClient_RemoveFromList.Name = "miClient_RemoveFromList";
            this.miClient_RemoveFromList.Size = new System.Drawing.Size(210, 22);
            this.miClient_RemoveFromList.Text = "Delete From List";
            this.miClient_RemoveFromList.Click += new System.EventHandler(this.removeFromListToolStripMenuItem_Click);
            // 
            // miClient_SelectAll
            // 
            this.miClient_SelectAll.Image = ((System.Drawing.Image)(resources.GetObject("miClient_SelectAll.Image")));
            this.miClient_SelectAll.Name = "miClient_SelectAll";
            this.miClient_SelectAll.Size = new System.Drawing.Size(210, 22);
            this.miClient_SelectAll.Text = "Select All";
            this.miClient_SelectAll.Click += new System.EventHandler(this.miClient_SelectAll_Click);
            // 
            // miClient_UnselectAll
            // 
            this.miClient_UnselectAll.Image = ((System.Drawing.Image)(resources.GetObject("miClient_UnselectAll.Image")));
            this.miClient_UnselectAll.Name = "miClient_UnselectAll";
            this.miClient_UnselectAll.Size = new System.Drawing.Size(210, 22);
            this.miClient_UnselectAll.Text = "Unselect All";
            this.miClient_UnselectAll.Click += new System.EventHandler(this.miClient_UnselectAll_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(207, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("refreshToolStripMenuItem.Image")));
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // toolStripSeparator1a
            // 
            this.toolStripSeparator1a.Name = "toolStripSeparator1a";
            this.toolStripSeparator1a.Size = new System.Drawing.Size(221, 6);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabelSelectedLabel,
            this.StatusLabelSelected});
            this.statusStrip1.Location = new System.Drawing.Point(0, 472);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(844, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // StatusLabelSelectedLabel
            // 
            this.StatusLabelSelectedLabel.Name = "StatusLabelSelectedLabel";
            this.StatusLabelSelectedLabel.Size = new System.Drawing.Size(97, 17);
            this.StatusLabelSelectedLabel.Text = "Selected Device";
            this.StatusLabelSelectedLabel.ToolTipText = "123";
            // 
            // StatusLabelSelected
            // 
            this.StatusLabelSelected.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold);
            this.StatusLabelSelected.Name = "StatusLabelSelected";
            this.StatusLabelSelected.Size = new System.Drawing.Size(23, 17);
            this.StatusLabelSelected.Text = "0/0";
            // 
            // statusTimerRefresh
            // 
            this.statusTimerRefresh.Tick += new System.EventHandler(this.statusTimerRefresh_Tick);
            // 
            // toSlab_Product_Name
            // 
            this.toSlab_Product_Name.AutoSize = false;
            this.toSlab_Product_Name.BackColor = System.Drawing.SystemColors.Control;
            this.toSlab_Product_Name.ForeColor = System.Drawing.SystemColors.Control;
            this.toSlab_Product_Name.Name = "toSlab_Product_Name";
            this.toSlab_Product_Name.Size = new System.Drawing.Size(180, 22);
            this.toSlab_Product_Name.Text = "     Product Name";
            this.toSlab_Product_Name.Click += new System.EventHandler(this.toSlab_Product_Name_Click);
            // 
            // toSlab_Computer_Name
            // 
            this.toSlab_Computer_Name.AutoSize = false;
            this.toSlab_Computer_Name.ForeColor = System.Drawing.SystemColors.Control;
            this.toSlab_Computer_Name.Name = "toSlab_Computer_Name";
            this.toSlab_Computer_Name.Size = new System.Drawing.Size(100, 22);
            this.toSlab_Computer_Name.Text = "Computer Name";
            this.toSlab_Computer_Name.Click += new System.EventHandler(this.toSlab_Computer_Name_Click);
            // 
            // toSlab_IP
            // 
            this.toSlab_IP.AutoSize = false;
            this.toSlab_IP.ForeColor = System.Drawing.SystemColors.Control;
            this.toSlab_IP.Name = "toSlab_IP";
            this.toSlab_IP.Size = new System.Drawing.Size(160, 22);
            this.toSlab_IP.Text = "             IP";
            this.toSlab_IP.Click += new System.EventHandler(this.toSlab_IP_Click);
            // 
            // toSlab_RAM_Size
            // 
            this.toSlab_RAM_Size.AutoSize = false;
            this.toSlab_RAM_Size.ForeColor = System.Drawing.SystemColors.Control;
            this.toSlab_RAM_Size.Name = "toSlab_RAM_Size";
            this.toSlab_RAM_Size.Size = new System.Drawing.Size(70, 22);
            this.toSlab_RAM_Size.Text = "RAM";
            this.toSlab_RAM_Size.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toSlab_RAM_Size.Click += new System.EventHandler(this.toSlab_RAM_Size_Click);
            // 
            // toolSlab_Flash_Size
            // 
            this.toolSlab_Flash_Size.AutoSize = false;
            this.toolSlab_Flash_Size.ForeColor = System.Drawing.SystemColors.Control;
            this.toolSlab_Flash_Size.Name = "toolSlab_Flash_Size";
            this.toolSlab_Flash_Size.Size = new System.Drawing.Size(70, 22);
            this.toolSlab_Flash_Size.Text = "/ Flash Size";
            this.toolSlab_Flash_Size.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolSlab_Flash_Size.Click += new System.EventHandler(this.toolSlab_Flash_Size_Click);
            // 
            // toSlab_Platform
            // 
            this.toSlab_Platform.AutoSize = false;
            this.toSlab_Platform.ForeColor = System.Drawing.SystemColors.Control;
            this.toSlab_Platform.Name = "toSlab_Platform";
            this.toSlab_Platform.Size = new System.Drawing.Size(70, 22);
            this.toSlab_Platform.Text = "Platform";
            this.toSlab_Platform.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toSlab_Platform.Click += new System.EventHandler(this.toSlab_Platform_Click);
            // 
            // toolS_Version
            // 
            this.toolS_Version.AutoSize = false;
            this.toolS_Version.ForeColor = System.Drawing.SystemColors.Control;
            this.toolS_Version.Name = "toolS_Version";
            this.toolS_Version.Size = new System.Drawing.Size(90, 22);
            this.toolS_Version.Text = "/ Version";
            this.toolS_Version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolS_Version.Click += new System.EventHandler(this.toolS_Version_Click);
            // 
            // GoogleT_Row2
            // 
            this.GoogleT_Row2.AutoSize = false;
            this.GoogleT_Row2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.GoogleT_Row2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toSlab_Product_Name,
            this.toSlab_Computer_Name,
            this.toSlab_IP,
            this.toSlab_RAM_Size,
            this.toolSlab_Flash_Size,
            this.toSlab_Platform,
            this.toolS_Version});
            this.GoogleT_Row2.Location = new System.Drawing.Point(0, 31);
            this.GoogleT_Row2.Name = "GoogleT_Row2";
            this.GoogleT_Row2.Size = new System.Drawing.Size(844, 28);
            this.GoogleT_Row2.TabIndex = 4;
            this.GoogleT_Row2.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(46, 28);
            this.toolStripLabel1.Text = "Filter  : ";
            this.toolStripLabel1.ToolTipText = "Search conditions";
            this.toolStripLabel1.Click += new System.EventHandler(this.toolStripLabel1_Click_1);
            // 
            // FilterCombox
            // 
            this.FilterCombox.BackColor = System.Drawing.SystemColors.Window;
            this.FilterCombox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FilterCombox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.FilterCombox.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FilterCombox.Items.AddRange(new object[] {
            "*",
            "User Name",
            "Product Name",
            "Device Name",
            "Device IP",
            "Device MAC",
            "Platform",
            "Firmware Version"});
            this.FilterCombox.Name = "FilterCombox";
            this.FilterCombox.Size = new System.Drawing.Size(200, 31);
            this.FilterCombox.ToolTipText = "Search conditions";
            // 
            // FilterKey
            // 
            this.FilterKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FilterKey.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FilterKey.Name = "FilterKey";
            this.FilterKey.Size = new System.Drawing.Size(300, 31);
            this.FilterKey.TextBox.MinimumSize = new System.Drawing.Size(300, 0);
            this.FilterKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FilterKey_KeyDown);
            // 
            // Filter
            // 
            this.Filter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Filter.Image = ((System.Drawing.Image)(resources.GetObject("Filter.Image")));
            this.Filter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Filter.Name = "Filter";
            this.Filter.Size = new System.Drawing.Size(28, 28);
            this.Filter.Text = "Search";
            this.Filter.Click += new System.EventHandler(this.Filter_Click);
            // 
            // ResetDefault
            // 
            this.ResetDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ResetDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ResetDefault.Enabled = false;
            this.ResetDefault.Image = ((System.Drawing.Image)(resources.GetObject("ResetDefault.Image")));
            this.ResetDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ResetDefault.Name = "ResetDefault";
            this.ResetDefault.Size = new System.Drawing.Size(28, 28);
            this.ResetDefault.Text = "Clear";
            this.ResetDefault.Click += new System.EventHandler(this.ResetDefault_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 31);
            // 
            // GoogleToolStrip
            // 
            this.GoogleToolStrip.CanOverflow = false;
            this.GoogleToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.GoogleToolStrip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.GoogleToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.FilterCombox,
            this.FilterKey,
            this.Filter,
            this.ResetDefault,
            this.toolStripSeparator3,
            this.toolStripSeparator6,
            this.toBtnMutiLang,
            this.comb_MutiLang});
            this.GoogleToolStrip.Location = new System.Drawing.Point(0, 0);
            this.GoogleToolStrip.Name = "GoogleToolStrip";
            this.GoogleToolStrip.Size = new System.Drawing.Size(844, 31);
            this.GoogleToolStrip.TabIndex = 1;
            this.GoogleToolStrip.TabStop = true;
            this.GoogleToolStrip.Text = "toolStrip1";
            // 
            // toBtnMutiLang
            // 
            this.toBtnMutiLang.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toBtnMutiLang.Image = global::ADMConsole.Properties.Resources.Properties_2;
            this.toBtnMutiLang.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toBtnMutiLang.Name = "toBtnMutiLang";
            this.toBtnMutiLang.Size = new System.Drawing.Size(28, 28);
            this.toBtnMutiLang.Text = "toBtnMutiLang";
            this.toBtnMutiLang.Visible = false;
            this.toBtnMutiLang.Click += new System.EventHandler(this.toBtnMutiLang_Click);
            // 
            // comb_MutiLang
            // 
            this.comb_MutiLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comb_MutiLang.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comb_MutiLang.Font = new System.Drawing.Font("新細明體", 9.75F);
            this.comb_MutiLang.Items.AddRange(new object[] {
            "English [en-us]",
            "Japanese [ja]",
            "Chinese [zh-tw]"});
            this.comb_MutiLang.Name = "comb_MutiLang";
            this.comb_MutiLang.Size = new System.Drawing.Size(100, 31);
            this.comb_MutiLang.SelectedIndexChanged += new System.EventHandler(this.comb_MutiLang_SelectedIndexChanged);
            // 
            // m_listviewClients
            // 
            this.m_listviewClients.AllowColumnResize = true;
            this.m_listviewClients.AllowMultiselect = false;
            this.m_listviewClients.AlternateBackground = System.Drawing.SystemColors.ActiveBorder;
            this.m_listviewClients.AlternatingColors = false;
            this.m_listviewClients.AutoHeight = true;
            this.m_listviewClients.BackColor = System.Drawing.Color.Black;
            this.m_listviewClients.BackgroundStretchToFit = true;
            glColumn1.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn1.CheckBoxes = false;
            glColumn1.ImageIndex = -1;
            glColumn1.Name = "Client";
            glColumn1.NumericSort = false;
            glColumn1.Text = "Client";
            glColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn1.Width = 100;
            this.m_listviewClients.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
            glColumn1});
            this.m_listviewClients.ContextMenuStrip = this.menuClient;
            this.m_listviewClients.ControlStyle = GlacialComponents.Controls.GLControlStyles.SuperFlat;
            this.m_listviewClients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_listviewClients.FullRowSelect = true;
            this.m_listviewClients.GridColor = System.Drawing.Color.LightGray;
            this.m_listviewClients.GridLines = GlacialComponents.Controls.GLGridLines.gridHorizontal;
            this.m_listviewClients.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
            this.m_listviewClients.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
            this.m_listviewClients.HeaderHeight = 0;
            this.m_listviewClients.HeaderVisible = false;
            this.m_listviewClients.HeaderWordWrap = false;
            this.m_listviewClients.HotColumnTracking = false;
            this.m_listviewClients.HotItemTracking = false;
            this.m_listviewClients.HotTrackingColor = System.Drawing.Color.LightGray;
            this.m_listviewClients.HoverEvents = false;
            this.m_listviewClients.HoverTime = 1;
            this.m_listviewClients.ImageList = null;
            this.m_listviewClients.ItemHeight = 19;
            this.m_listviewClients.ItemWordWrap = false;
            this.m_listviewClients.Location = new System.Drawing.Point(0, 59);
            this.m_listviewClients.Name = "m_listviewClients";
            this.m_listviewClients.Selectable = true;
            this.m_listviewClients.SelectedTextColor = System.Drawing.Color.White;
            this.m_listviewClients.SelectionColor = System.Drawing.Color.DarkBlue;
            this.m_listviewClients.ShowBorder = true;
            this.m_listviewClients.ShowFocusRect = false;
            this.m_listviewClients.Size = new System.Drawing.Size(844, 413);
            this.m_listviewClients.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.m_listviewClients.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.m_listviewClients.TabIndex = 0;
            this.m_listviewClients.Text = "glacialList1";
            this.m_listviewClients.SizeChanged += new System.EventHandler(this.m_listviewClients_SizeChanged);
            this.m_listviewClients.Click += new System.EventHandler(this.m_listviewClients_Click);
            this.m_listviewClients.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_listviewClients_KeyDown);
            // 
            // tx_AmiSessId
            // 
            this.tx_AmiSessId.Location = new System.Drawing.Point(761, 7);
            this.tx_AmiSessId.Name = "tx_AmiSessId";
            this.tx_AmiSessId.Size = new System.Drawing.Size(36, 21);
            this.tx_AmiSessId.TabIndex = 5;
            this.tx_AmiSessId.Visible = false;
            this.tx_AmiSessId.Validated += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // tx_AmiData
            // 
            this.tx_AmiData.Location = new System.Drawing.Point(803, 6);
            this.tx_AmiData.Name = "tx_AmiData";
            this.tx_AmiData.Size = new System.Drawing.Size(30, 21);
            this.tx_AmiData.TabIndex = 6;
            this.tx_AmiData.Visible = false;
            // 
            // timerReSwAmi
            // 
            this.timerReSwAmi.Enabled = true;
            this.timerReSwAmi.Interval = 3000;
            this.timerReSwAmi.Tick += new System.EventHandler(this.timerReSwAmi_Tick);
            // 
            // DocClients
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(844, 494);
            this.Controls.Add(this.tx_AmiData);
            this.Controls.Add(this.tx_AmiSessId);
            this.Controls.Add(this.m_listviewClients);
            this.Controls.Add(this.GoogleT_Row2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.GoogleToolStrip);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DocClients";
            this.Text = "ip";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DocClients_FormClosed);
            this.Load += new System.EventHandler(this.DocClients_Load);
            this.Resize += new System.EventHandler(this.DocClients_Resize);
            this.menuClient.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.GoogleT_Row2.ResumeLayout(false);
            this.GoogleT_Row2.PerformLayout();
            this.GoogleToolStrip.ResumeLayout(false);
            this.GoogleToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
