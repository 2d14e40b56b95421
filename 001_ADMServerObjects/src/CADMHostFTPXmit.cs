using System;
using System.Collections.Generic;
using System.Xml;

namespace ADM.ServerObjects
{
    /// <summary>
    /// The server's FTP transfers to clients (object 7): &lt;X I C A F P R E D S/&gt;.
    /// </summary>
    public class CADMHostFTPXmit : CADMHostListObjects<ulong, CADMHostFTPXmit.t_FTPXmit_info>
    {
        public CADMHostFTPXmit(ADMHost xADMHost)
            : base(xADMHost, (int)enumADMObjectID.ADM_FTP, "Query All FTPXmit", "X")
        {
        }

        public Dictionary<ulong, t_FTPXmit_info> FTPXMIT
        {
            get { return m_mapList; }
        }

        public int Send_QueryAllFTPXmit()
        {
            return Send_QueryAll();
        }

        protected override void SetInfo(t_FTPXmit_info xInfo, XmlNode xNode)
        {
            // Each missing attribute keeps the field's current value, so a partial update changes
            // only what it carries.
            xInfo.sClient = Attr(xNode, "C", xInfo.sClient);
            xInfo.sAction = AttrA(xNode, xInfo.sAction);
            xInfo.sFilename = Attr(xNode, "F", xInfo.sFilename);
            xInfo.sProgress = Attr(xNode, "P", xInfo.sProgress);
            xInfo.sRate = Attr(xNode, "R", xInfo.sRate);
            xInfo.sError = Attr(xNode, "E", xInfo.sError);
            // D and S must be integer strings, or int.Parse throws; progress and rate stay strings
            // as sent.
            xInfo.nDirect = int.Parse(Attr(xNode, "D", xInfo.nDirect.ToString()));
            xInfo.nState = int.Parse(Attr(xNode, "S", xInfo.nState.ToString()));
        }

        public class t_FTPXmit_info : t_state_info
        {
            public string sClient = "";
            public string sAction = "";
            public string sFilename = "";
            public string sProgress = "";
            public string sRate = "";
            public string sError = "";
            public int nDirect = 0;
            public int nState = 0;
        }
    }
}
