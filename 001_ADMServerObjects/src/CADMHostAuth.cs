/*
 * Binds the CADMHostFiles file-list and template handling to object ID 14, which it sends as the O
 * attribute of its queries.
 */
using System.Windows.Forms;





namespace ADM.ServerObjects
{
    public class CADMHostAuth : CADMHostFiles
    {
        public CADMHostAuth(ADMHost xADMHost)
            : base(xADMHost, 14)
        {
        }


        ~CADMHostAuth()
        {
        }







    };
}
