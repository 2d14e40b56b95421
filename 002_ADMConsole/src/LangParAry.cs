using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ExcelDataReader;
using GlacialComponents.Controls;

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
    /// Reads a language sheet (.xls): one worksheet per form, named as the form's Name; under a
    /// header row, column A holds a control's (or menu item's, or list column's) Name and column B
    /// its text.
    /// </summary>
    public class ExcReadTools
    {
        public List<string> LoadExcelSheetNameList(string strPath)
        {
            List<string> listName = new List<string>();
            using (FileStream xStream = File.Open(strPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader xReader = ExcelReaderFactory.CreateBinaryReader(xStream))
            {
                do
                {
                    listName.Add(xReader.Name);
                } while (xReader.NextResult());
            }
            return listName;
        }

        /// <summary>
        /// The rows (form name, control name, text) of the sheets named in listSheet.
        /// </summary>
        public List<string[]> LoadExcelSheetPareList(string strPath, List<string> listSheet)
        {
            List<string[]> listRow = new List<string[]>();
            using (FileStream xStream = File.Open(strPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader xReader = ExcelReaderFactory.CreateBinaryReader(xStream))
            {
                do
                {
                    if (!listSheet.Contains(xReader.Name) || !xReader.Read()) continue;
                    while (xReader.Read())
                    {
                        if (xReader.FieldCount < 2 || xReader.GetValue(0) == null) continue;
                        object objText = xReader.GetValue(1);
                        listRow.Add(new string[] { xReader.Name, xReader.GetValue(0).ToString().Trim(), objText == null ? "" : objText.ToString() });
                    }
                } while (xReader.NextResult());
            }
            return listRow;
        }
    }

    /// <summary>
    /// Relabels a form from the language sheet: FindCtl00 sets the text of every control (and
    /// tool strip item, list column) named in the sheet's rows for that form, and keeps those
    /// rows in FieldCls for CMS_ChgTxt to relabel a context menu's items. An empty text keeps
    /// the control's own.
    /// </summary>
    public class ExcReadToolsB
    {
        public Dictionary<string, string> FieldCls = new Dictionary<string, string>();

        public void FindCtl00(string strFormName, Control.ControlCollection controls)
        {
            FieldCls = new Dictionary<string, string>();
            if (LangParAry.getParentAry02 == null) return;
            foreach (string[] row in LangParAry.getParentAry02)
            {
                if (row.Length >= 3 && row[0] == strFormName && row[1] != "" && row[2] != "")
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
                if (ctl is GlacialList)
                {
                    GlacialList xList = (GlacialList)ctl;
                    for (int i = 0; i < xList.Columns.Count; i++)
                    {
                        if (FieldCls.TryGetValue(xList.Columns[i].Name, out strText))
                        {
                            xList.Columns[i].Text = strText;
                        }
                    }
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
