// Stand-in for the thin-client management server: its SQLite log. The tables and columns are the
// ones the console's log window (DocLog) names in its SQL and reads from the rows; the server
// writes a row for each logon, group change, device action, file operation and schedule change,
// and runs the console's SELECTs as given on a read-only connection.
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using Microsoft.Data.Sqlite;

namespace ADMServerStub;
public class CLogDb {
    private const string COMMON = "Date TEXT, Time TEXT, UserAccount TEXT, UserComputerName TEXT, UserIP TEXT, ADMServerIP TEXT, Memo TEXT";
    private readonly SqliteConnection m_xConn;
    private readonly SqliteConnection m_xRead;
    private long m_nEventID = 0;

    public CLogDb(string strPath) {
        if (File.Exists(strPath))
            File.Delete(strPath);
        m_xConn = new SqliteConnection("Data Source=" + strPath);
        m_xConn.Open();
        Exec("CREATE TABLE systemlog (Action INTEGER, Result INTEGER, " + COMMON + ")");
        Exec("CREATE TABLE grouplog (EventID INTEGER, Action INTEGER, Result INTEGER, GroupName TEXT, " + COMMON + ")");
        Exec("CREATE TABLE devicelog (EventID INTEGER, Action INTEGER, Result INTEGER, DeviceID TEXT, DeviceName TEXT, DeviceIP TEXT, " + COMMON + ")");
        Exec("CREATE TABLE filelog (EventID INTEGER, FileType INTEGER, Action INTEGER, Result INTEGER, FileName TEXT, " + COMMON + ")");
        Exec("CREATE TABLE Schedulelog (EventID INTEGER, Action INTEGER, Result INTEGER, Scheduledesp TEXT, " + COMMON + ")");
        m_xRead = new SqliteConnection("Data Source=" + strPath + ";Mode=ReadOnly");
        m_xRead.Open();
    }

    private void Exec(string strSql) {
        using (SqliteCommand xCmd = m_xConn.CreateCommand()) {
            xCmd.CommandText = strSql;
            xCmd.ExecuteNonQuery();
        }
    }

    public long NextEventID() {
        return ++m_nEventID;
    }

    /// <summary>
    /// Writes one row. arrExtra holds column/value pairs of the table's own columns (names from
    /// this code only); every value goes in as a parameter.
    /// </summary>
    public void Write(string strTable, CSession xSession, int nAction, bool blResult, string strMemo, long nEventID, params object[] arrExtra) {
        using (SqliteCommand xCmd = m_xConn.CreateCommand()) {
            string strCols = "Action, Result, Date, Time, UserAccount, UserComputerName, UserIP, ADMServerIP, Memo";
            string strVals = "$a, $r, $d, $t, $u, $c, $ui, $si, $m";
            if (strTable != "systemlog") {
                strCols += ", EventID";
                strVals += ", $e";
                xCmd.Parameters.AddWithValue("$e", nEventID);
            }
            for (int i = 0; i + 1 < arrExtra.Length; i += 2) {
                strCols += ", " + arrExtra[i];
                strVals += ", $x" + i;
                xCmd.Parameters.AddWithValue("$x" + i, arrExtra[i + 1] ?? "");
            }
            DateTime dtNow = DateTime.Now;
            xCmd.Parameters.AddWithValue("$a", nAction);
            xCmd.Parameters.AddWithValue("$r", blResult ? 1 : 0);
            xCmd.Parameters.AddWithValue("$d", dtNow.ToString("yyyy-MM-dd"));
            xCmd.Parameters.AddWithValue("$t", dtNow.ToString("HH:mm:ss"));
            xCmd.Parameters.AddWithValue("$u", xSession != null ? xSession.strUser : "system");
            xCmd.Parameters.AddWithValue("$c", xSession != null ? xSession.strComputerName : System.Net.Dns.GetHostName());
            xCmd.Parameters.AddWithValue("$ui", xSession != null ? xSession.strUserIP : "127.0.0.1");
            xCmd.Parameters.AddWithValue("$si", xSession != null ? xSession.strServerIP : "127.0.0.1");
            xCmd.Parameters.AddWithValue("$m", strMemo ?? "");
            xCmd.CommandText = "INSERT INTO " + strTable + " (" + strCols + ") VALUES (" + strVals + ")";
            xCmd.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Answers Select Cmd, Select LimitCmd and Select Report File: the console's SQL is run as
    /// given; the paged forms run COUNTCMD for MaxRow and add LIMIT/OFFSET for page Page (from 1).
    /// </summary>
    public void Select(XElement xReq, XElement xReply) {
        string strAction = (string)xReq.Attribute("A");
        string strSql = ((string)xReq.Element("CMD") ?? "").Trim().TrimEnd(';');
        XElement xRows = new XElement("C");
        int nRow = 0;
        long nMaxRow = -1;
        using (SqliteCommand xCmd = m_xRead.CreateCommand()) {
            if (strAction != "Select Cmd") {
                int nPage = Math.Max(1, (int?)xReq.Attribute("Page") ?? 1);
                int nLimit = Math.Max(1, (int?)xReq.Attribute("Limit") ?? 50);
                xCmd.CommandText = ((string)xReq.Element("COUNTCMD") ?? "").Trim().TrimEnd(';');
                nMaxRow = Convert.ToInt64(xCmd.ExecuteScalar());
                xCmd.CommandText = strSql + " LIMIT $limit OFFSET $offset";
                xCmd.Parameters.AddWithValue("$limit", nLimit);
                xCmd.Parameters.AddWithValue("$offset", (long)(nPage - 1) * nLimit);
                if (strAction == "Select Report File")
                    xReply.SetAttributeValue("ReportFlag", (long)nPage * nLimit >= nMaxRow ? 1 : 0);
            }
            else {
                xCmd.CommandText = strSql;
            }
            using (SqliteDataReader xReader = xCmd.ExecuteReader()) {
                while (xReader.Read()) {
                    XElement xRow = new XElement("Row");
                    for (int i = 0; i < xReader.FieldCount; i++)
                        xRow.Add(new XElement(XmlConvert.EncodeLocalName(xReader.GetName(i)),
                            xReader.IsDBNull(i) ? "" : Convert.ToString(xReader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture)));
                    xRows.Add(xRow);
                    nRow++;
                }
            }
        }
        xReply.SetAttributeValue("Row", nRow);
        xReply.SetAttributeValue("MaxRow", nMaxRow < 0 ? nRow : nMaxRow);
        xReply.Add(xRows);
    }
}
