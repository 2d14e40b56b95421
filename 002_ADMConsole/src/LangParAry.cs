using System.Collections.Generic;
using System.Windows.Forms;

namespace ADM
{
    /// <summary>
    /// The interface language sheet in use: getlist02 its sheet names, getParentAry02 its rows
    /// (form name, control name, text); null while no sheet is loaded.
    /// </summary>
    public static class LangParAry
    {
        public static List<string> getlist02 = null;
        public static List<string[]> getParentAry02 = null;
    }

    /// <summary>
    /// Relabels a form from the language sheet: FindCtl00 sets the text of every control (and
    /// tool strip item) named in the sheet's rows for that form, and keeps those rows in FieldCls
    /// for CMS_ChgTxt to relabel a context menu's items.
    /// </summary>
    public class ExcReadToolsB
    {
        public Dictionary<string, string> FieldCls = null;

        public void FindCtl00(string strFormName, Control.ControlCollection controls)
        {
            FieldCls = new Dictionary<string, string>();
            if (LangParAry.getParentAry02 == null) return;
            foreach (string[] row in LangParAry.getParentAry02)
            {
                if (row.Length >= 3 && row[0] == strFormName && row[1] != "")
                {
                    FieldCls[row[1]] = row[2];
                }
            }
            SetText(controls);
        }

        private void SetText(Control.ControlCollection controls)
        {
            foreach (Control ctl in controls)
            {
                string strText;
                if (FieldCls.TryGetValue(ctl.Name, out strText))
                {
                    ctl.Text = strText;
                }
                if (ctl is ToolStrip)
                {
                    SetText(((ToolStrip)ctl).Items);
                }
                SetText(ctl.Controls);
            }
        }

        private void SetText(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                string strText;
                if (FieldCls.TryGetValue(item.Name, out strText))
                {
                    item.Text = strText;
                }
                if (item is ToolStripDropDownItem)
                {
                    SetText(((ToolStripDropDownItem)item).DropDownItems);
                }
            }
        }

        public void CMS_ChgTxt(ref Dictionary<string, string> fieldCls, ContextMenuStrip menu)
        {
            if (fieldCls == null || menu == null) return;
            FieldCls = fieldCls;
            SetText(menu.Items);
        }
    }
}
