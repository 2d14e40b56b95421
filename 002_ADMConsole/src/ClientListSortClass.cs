/*
 * Provides comparers that order client-info records by one column, ascending (AZ) or descending
 * (ZA). Each ascending comparer returns its field's own CompareTo result, and each descending twin
 * negates that result, so the two sort in exact reverse order and ties still give 0. Text columns
 * compare as strings. Memory and flash sizes first go through CvtInt_RAM so they compare as
 * numbers.
 */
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

    /// <summary>
    /// Negating the ascending result flips its sign, reversing the order while equal IPs still
    /// compare as 0.
    /// </summary>
    public class IcpIPZA : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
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
    /// <summary>
    /// Exists so the size comparers can order by number. As text, "1024 MB" would sort before "512
    /// MB". As numbers, 512 &lt; 1024.
    /// </summary>
    public class CvtInt_RAM
    {
        /// <summary>
        /// Holds the size text with " MB" stripped, and intRAM holds its parsed value.
        /// </summary>
        public string strRAM;
        public long intRAM;
        public CvtInt_RAM(string strRin)
        {
            // Takes the text before " MB" as the size, e.g. "512 MB" gives strRAM "512" and intRAM
            // 512; a value without " MB" is taken whole. A value that is not a number (empty,
            // unknown) counts as 0, so every pair of clients compares and List.Sort never throws.
            int nPoint1 = strRin.IndexOf(" MB");
            // IndexOf returns -1 when " MB" is absent, and Substring(0, -1) would throw, so the
            // full length is used instead.
            if (nPoint1 < 0) nPoint1 = strRin.Length;
            strRAM = Convert.ToString(strRin.Substring(0, nPoint1));
            long.TryParse(strRAM, out intRAM);
        }
    }

    public class IcpMemorySizeAZ : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
            // Both strings are parsed afresh on every comparison, with nothing cached, so a sort
            // parses each RAM_SIZE many times.
            CvtInt_RAM ClassCvt=new CvtInt_RAM(x.RAM_SIZE);
            CvtInt_RAM ClassCvt1=new CvtInt_RAM(y.RAM_SIZE);
            return ClassCvt.intRAM.CompareTo(ClassCvt1.intRAM);
        }
    }

    public class IcpMemorySizeZA : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
            CvtInt_RAM ClassCvt=new CvtInt_RAM(x.RAM_SIZE);
            CvtInt_RAM ClassCvt1=new CvtInt_RAM(y.RAM_SIZE);
            return -ClassCvt.intRAM.CompareTo(ClassCvt1.intRAM);
        }
    }
    public class IcpFlashSizeAZ : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
            // Flash sizes reuse the RAM parser, so only "N MB" or bare numbers compare by value.
            // "2 GB" fails to parse and counts as 0.
            CvtInt_RAM ClassCvt=new CvtInt_RAM(x.FLASH_SIZE);
            CvtInt_RAM ClassCvt1=new CvtInt_RAM(y.FLASH_SIZE);
            return ClassCvt.intRAM.CompareTo(ClassCvt1.intRAM);
        }
    }

    public class IcpFlashSizeZA : IComparer<t_client_info>
    {
        public int Compare(t_client_info x, t_client_info y)
        {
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

    /// <summary>
    /// Versions compare as text, so "10.0" sorts before "9.0".
    /// </summary>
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
