using System;
using System.Collections.Generic;
using ADM.ServerObjects;
using t_client_info = ADM.ServerObjects.CADMHostClients.t_client_info;

namespace ADMConsole
{
    public class IcpIPAZ : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
            return x.IP.CompareTo(y.IP);
        }
    }

    public class IcpIPZA : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
            // Negating the ascending result gives the descending order; the other ZA comparers
            // follow the same pattern.
            return -x.IP.CompareTo(y.IP);
        }
    }

    public class IcpProductNameAZ : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
            return x.PRODUCT_NAME.CompareTo(y.PRODUCT_NAME);
        }
    }

    public class IcpProductNameZA : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
            return -x.PRODUCT_NAME.CompareTo(y.PRODUCT_NAME);
        }
    }

    public class IcpComputerNameAZ : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
            return x.NAME.CompareTo(y.NAME);
        }
    }

    public class IcpComputerNameZA : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
            return -x.NAME.CompareTo(y.NAME);
        }
    }
    public class CvtInt_RAM
    {
        public string strRAM;
        public int intRAM;
        public CvtInt_RAM(string strRin)
        {
            // Takes the text before " MB" as the size, e.g. "512 MB" gives strRAM "512" and intRAM
            // 512. Without " MB" the index is -1 and Substring throws; a non-numeric prefix makes
            // Convert.ToInt32 throw.
            int nPoint1 = strRin.IndexOf(" MB");
            strRAM = Convert.ToString(strRin.Substring(0, nPoint1));
            intRAM = Convert.ToInt32(strRin.Substring(0, nPoint1));
        }
    }

    public class IcpMemorySizeAZ : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
            // A value under 3 characters cannot hold a number plus " MB", so it is never converted
            // and x is reported as greater, placing it after y.
            if (x.RAM_SIZE.Length < 3) return 1;
            // When only y is too short, the pair is reported as equal rather than ordered.
            if (y.RAM_SIZE.Length < 3) return 0;
            CvtInt_RAM ClassCvt=new CvtInt_RAM(x.RAM_SIZE);
            CvtInt_RAM ClassCvt1=new CvtInt_RAM(y.RAM_SIZE);
            return ClassCvt.intRAM.CompareTo(ClassCvt1.intRAM);
        }
    }

    public class IcpMemorySizeZA : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
            // The short-value checks are not negated here, so short values are handled the same
            // way as in the ascending order.
            if (x.RAM_SIZE.Length < 3) return 1;
            if (y.RAM_SIZE.Length < 3) return 0;
            CvtInt_RAM ClassCvt=new CvtInt_RAM(x.RAM_SIZE);
            CvtInt_RAM ClassCvt1=new CvtInt_RAM(y.RAM_SIZE);
            // Negating the int comparison reverses the ascending memory order for values that
            // parse.
            return -ClassCvt.intRAM.CompareTo(ClassCvt1.intRAM);
        }
    }
    public class IcpFlashSizeAZ : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
            if (x.FLASH_SIZE.Length < 3) return 1;
            if (y.FLASH_SIZE.Length < 3) return 0;
            // Flash sizes reuse the RAM converter, so they must use the same "<number> MB" format.
            CvtInt_RAM ClassCvt=new CvtInt_RAM(x.FLASH_SIZE);
            CvtInt_RAM ClassCvt1=new CvtInt_RAM(y.FLASH_SIZE);
            return ClassCvt.intRAM.CompareTo(ClassCvt1.intRAM);
        }
    }

    public class IcpFlashSizeZA : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
            // The short-value checks match the ascending flash order and are not negated.
            if (x.FLASH_SIZE.Length < 3) return 1;
            if (y.FLASH_SIZE.Length < 3) return 0;
            CvtInt_RAM ClassCvt=new CvtInt_RAM(x.FLASH_SIZE);
            CvtInt_RAM ClassCvt1=new CvtInt_RAM(y.FLASH_SIZE);
            return -ClassCvt.intRAM.CompareTo(ClassCvt1.intRAM);
        }
    }
    public class IcpPlatformAZ : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
            return x.PLATFORM.CompareTo(y.PLATFORM);
        }
    }

    public class IcpPlatformZA : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
            return -x.PLATFORM.CompareTo(y.PLATFORM);
        }
    }

    public class IcpVersionAZ : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
            return x.OEM_VERSION.CompareTo(y.OEM_VERSION);
        }
    }

    public class IcpVersionZA : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
            return -x.OEM_VERSION.CompareTo(y.OEM_VERSION);
        }
    }
}
