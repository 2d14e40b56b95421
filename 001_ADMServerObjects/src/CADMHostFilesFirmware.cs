namespace ADM.ServerObjects
{
    /// <summary>
    /// Firmware image files (object 3): the same requests as the component files, sent with the
    /// firmware object id.
    /// </summary>
    public class CADMHostFilesFirmware : CADMHostFilesComponent
    {
        public CADMHostFilesFirmware(ADMHost xADMHost)
            : base(xADMHost, (int)enumFMode.FIRMWARE)
        {
        }
    }
}
