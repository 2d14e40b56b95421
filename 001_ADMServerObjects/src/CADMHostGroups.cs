using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;

namespace ADM.ServerObjects
{
    /// <summary>
    /// The server's client groups (object 2): &lt;G I N T/&gt;, group 0 being the default group.
    /// </summary>
    public class CADMHostGroups : CADMHostListObjects<int, CADMHostGroups.t_group_info>
    {
        public CADMHostGroups(ADMHost xADMHost)
            : base(xADMHost, (int)enumADMObjectID.ADM_GROUP, "Query All Group", "G")
        {
        }

        public Dictionary<int, t_group_info> GROUPS
        {
            get { return m_mapList; }
        }

        public int Send_QueryAllGroup()
        {
            return Send_QueryAll();
        }

        public int AddGroupToServer(string strGroupName, string strTemplate)
        {
            return SendXml(string.Format("<AMS A=\"Add Group\" O=\"2\"><G N=\"{0}\" T=\"{1}\"/></AMS>",
                SecurityElement.Escape(strGroupName), SecurityElement.Escape(strTemplate)));
        }

        public int UpdateGroupToServer(t_group_info xGroupInfo, string strGroupName, string strTemplate)
        {
            // Only the ID is taken from xGroupInfo; the new name and template come from the
            // parameters.
            return SendXml(string.Format("<AMS A=\"Update Group\" O=\"2\"><G I=\"{0}\" N=\"{1}\" T=\"{2}\"/></AMS>",
                xGroupInfo.nGroupID, SecurityElement.Escape(strGroupName), SecurityElement.Escape(strTemplate)));
        }

        public int RemoveGroupToServer(t_group_info xGroupInfo)
        {
            return SendXml(string.Format("<AMS A=\"Remove Group\" O=\"2\"><G I=\"{0}\"/></AMS>", xGroupInfo.nGroupID));
        }

        protected override void SetInfo(t_group_info xInfo, XmlNode xNode)
        {
            xInfo.nGroupID = int.Parse(Attr(xNode, "I", xInfo.nGroupID.ToString()));
            xInfo.strGroupName = Attr(xNode, "N", xInfo.strGroupName);
            xInfo.strTemplate = Attr(xNode, "T", xInfo.strTemplate);
        }

        public class t_group_info : t_state_info
        {
            public int nGroupID = 0;
            public string strGroupName = "";
            public string strTemplate = "";
        }
    }
}
