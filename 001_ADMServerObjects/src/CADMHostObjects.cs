/*
 * Extends the locked host-object data with a virtual control-command hook that does nothing unless
 * overridden.
 */
using System.Xml;


namespace ADM.ServerObjects
{
    public class CADMHostObjects : CADMHostObjectsLockedData
    {
        public CADMHostObjects()
        {

        }

        ~CADMHostObjects()
        {

        }

        /// <summary>
        /// Ignores all three arguments, so the reply document is left unchanged.
        /// </summary>
        public virtual void ParseControlCommand(string sAction, string sError, XmlDocument pxmlReply)
        {
        }
    }
}
