using System;
using System.IO;
using ADM;

namespace ADMConsole
{
    /// <summary>
    /// Logs an error: constructing one appends the place and the detail to Error.log beside the
    /// options file.
    /// </summary>
    public class ErrorControl
    {
        public ErrorControl(string strWhere, string strDetail)
        {
            try
            {
                File.AppendAllText(Path.Combine(Path.GetDirectoryName(COptions.strFilename), "Error.log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + strWhere + Environment.NewLine + strDetail + Environment.NewLine);
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }
    }
}
