using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ADMConsole.MainForm.Setting
{
    /// <summary>
    /// The control panel of an A810 device: loads the device's settings over its HTTP API, one
    /// tab per settings group (a name / value row per setting), and puts the changed groups back.
    /// </summary>
    public partial class ClientControlPanelAMI810 : Form
    {
        // Tab text and API path of each settings group.
        private static readonly string[,] m_arrGroup = new string[,] {
            { "System", "/api/settings/system" },
            { "Display", "/api/settings/display" },
            { "Input", "/api/settings/input" },
            { "Audio", "/api/settings/audio" }
        };

        private string m_strIP = "";
        private string m_strMAC = "";
        private AHttpSipExc m_xSipExc = new AHttpSipExc();
        private AHttpFuncTab m_xFuncTab = new AHttpFuncTab();
        // The settings as the device gave them, and the grid showing each group.
        private List<JObject> m_listOrign = new List<JObject>();
        /// <summary>
        /// Both lists stay index-aligned with the rows of m_arrGroup: loading stops at the first
        /// group that fails, so entry i always belongs to group i, whose API path btnOK_Click uses.
        /// </summary>
        private List<DataGridView> m_listGrid = new List<DataGridView>();

        public ClientControlPanelAMI810(string strIP, string strMAC)
        {
            m_strIP = strIP;
            m_strMAC = strMAC;
            InitializeComponent();
        }

        private void ClientControlPanelAMI810_Load(object sender, EventArgs e)
        {
            Text = Text + " - " + m_strIP;
            string strReSess = m_xSipExc.GetReSession(m_strIP, m_strMAC, AHttpFuncTab.tx_AmiSessId);
            // Any reply other than "OK" leaves the form without tabs and with Update disabled.
            if (strReSess != "OK")
            {
                MessageBox.Show("API Authorize Session Not OK!! Msg: " + strReSess, "A810 Setting Console Message");
                lb_msg.Text = "no Authorized session id!";
                btnOK.Enabled = false;
                return;
            }
            for (int i = 0; i < m_arrGroup.GetLength(0); i++)
            {
                string strMsg = m_xFuncTab.GetFunc("http://" + m_strIP + m_arrGroup[i, 1], AHttpFuncTab.tx_AmiSessId, "");
                JObject xSettings = null;
                try
                {
                    xSettings = JObject.Parse(strMsg);
                }
                catch (JsonException)
                {
                    ShowReadError(m_arrGroup[i, 0], strMsg);
                    // Tabs of the groups before this one stay shown, but Update is disabled, so
                    // they are never sent.
                    return;
                }
                DataGridView xGrid = new DataGridView();
                xGrid.Dock = DockStyle.Fill;
                xGrid.Name = "grid" + m_arrGroup[i, 0];
                xGrid.AllowUserToAddRows = false;
                xGrid.AllowUserToDeleteRows = false;
                xGrid.RowHeadersVisible = false;
                xGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                xGrid.Columns.Add("colName", "Setting");
                xGrid.Columns.Add("colValue", "Value");
                // Setting names are the keys into the stored JObject, so they must not be edited.
                xGrid.Columns[0].ReadOnly = true;
                foreach (JProperty xProp in xSettings.Properties())
                {
                    // id is kept out of the grid but is sent with every update.
                    if (xProp.Name != "id")
                    {
                        xGrid.Rows.Add(xProp.Name, ValueText(xProp.Value));
                    }
                }
                TabPage xPage = new TabPage(m_arrGroup[i, 0]);
                xPage.Name = "tp" + m_arrGroup[i, 0];
                xPage.Controls.Add(xGrid);
                tabSettings.TabPages.Add(xPage);
                m_listOrign.Add(xSettings);
                m_listGrid.Add(xGrid);
            }
            lb_msg.Text = "Settings of " + m_strMAC + " loaded";
        }

        private void ShowReadError(string strGroup, string strMsg)
        {
            lb_msg.Text = "Error Msg: " + strMsg;
            MessageBox.Show("Read A810 " + strGroup + " settings Error: " + strMsg, "A810 Setting Console Message");
            btnOK.Enabled = false;
        }

        /// <summary>
        /// The one text form used both to fill a cell and to detect a change: strings unquoted,
        /// anything else as compact JSON, e.g. true, 5 or {"a":1}.
        /// </summary>
        private static string ValueText(JToken xValue)
        {
            return xValue.Type == JTokenType.String ? xValue.ToString() : xValue.ToString(Formatting.None);
        }

        /// <summary>
        /// Puts each group whose values changed back to the device (id and the changed values, in
        /// the types the device gave); closes when all went through.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int nChanged = 0;
            for (int i = 0; i < m_listGrid.Count; i++)
            {
                JObject xChanged = new JObject();
                xChanged["id"] = m_listOrign[i]["id"];
                foreach (DataGridViewRow xRow in m_listGrid[i].Rows)
                {
                    string strName = Convert.ToString(xRow.Cells[0].Value);
                    // An emptied cell gives "", which only a String setting accepts.
                    string strValue = Convert.ToString(xRow.Cells[1].Value);
                    JToken xOrign = m_listOrign[i][strName];
                    if (strValue == ValueText(xOrign))
                    {
                        continue;
                    }
                    bool blValue;
                    int nValue;
                    if (xOrign.Type == JTokenType.Boolean && bool.TryParse(strValue, out blValue))
                    {
                        xChanged[strName] = blValue;
                    }
                    else if (xOrign.Type == JTokenType.Integer && int.TryParse(strValue, out nValue))
                    {
                        xChanged[strName] = nValue;
                    }
                    else if (xOrign.Type == JTokenType.String)
                    {
                        xChanged[strName] = strValue;
                    }
                    else
                    {
                        // A changed value of another type (float, array, null) or one that does
                        // not parse stops here; the groups before i have already been put.
                        tabSettings.SelectedIndex = i;
                        MessageBox.Show("\"" + strValue + "\" is not a value for " + strName + " (" + ValueText(xOrign) + ")", "A810 Setting Console Message");
                        return;
                    }
                }
                // Only id is in it: nothing in this group changed, so no request is made.
                if (xChanged.Count == 1)
                {
                    continue;
                }
                string strMsg = m_xFuncTab.PutFunc("http://" + m_strIP + m_arrGroup[i, 1], AHttpFuncTab.tx_AmiSessId, xChanged.ToString(Formatting.None));
                // A reply without "id" is taken as the device's error text.
                if (strMsg.IndexOf("\"id\"") < 0)
                {
                    lb_msg.Text = "Error Msg: " + strMsg;
                    MessageBox.Show("Update A810 " + m_arrGroup[i, 0] + " settings Error: " + strMsg, "A810 Setting Console Message");
                    return;
                }
                // The reply becomes the new baseline, so after a later failure a second Update
                // resends only what still differs.
                m_listOrign[i] = JObject.Parse(strMsg);
                nChanged++;
            }
            lb_msg.Text = nChanged + " settings group(s) updated";
            DialogResult = DialogResult.OK;
        }
    }
}
