using System.Xml;

using ADM.Define;
using ADM.ServerObjects.Util.FileControl;
using ADM.ServerObjects.Util.FileTransferControl;
using ADM.ServerObjects.Util.FileSystemWatcherExControl;
using ADM.ServerObjects.Util.FileSystemWatcherExControl.Event;
using ADM.ServerObjects.Util.ProcessControl;
using ADM.ServerObjects.Util.ProcessExplorer;
using ADM.ServerObjects.Util.GenericCollection;
using ADM.ServerObjects.Util.WindowsServiceControl;
using ADM.ServerObjects.Util.LoggerController;
using ADM.ServerObjects.Util.FTPCommunicationController;
using ADM.ServerObjects.Util.XmlControl;

namespace ADM.ServerObjects
{
    public class CADMHostObjects : CADMHostObjectsLockedData
    {
        public CADMHostObjects()
        {

        }

        /// <summary>
        /// Even though empty, declaring a finalizer makes each instance go through finalization
        /// before its memory is reclaimed.
        /// </summary>
        ~CADMHostObjects()
        {

        }

        /// <summary>
        /// Base does nothing, so pxmlReply stays unchanged unless a subclass overrides this to
        /// handle the command.
        /// </summary>
        public virtual void ParseControlCommand(string sAction, string sError, XmlDocument pxmlReply)
        {
        }
    }
}
