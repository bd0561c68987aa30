/*
 * Declares classes with fixed layouts that the interop marshaler copies to and from native memory.
 * Each uses sequential layout with 4-byte packing and fixed-length inline strings, and repeats
 * numbered fields where a fixed-size array is needed. Outer records such as ODBSINFO,
 * DirectoryListing and the signal sets hold further layout classes as fields, and these nested
 * classes are marshaled inline as part of the outer record. IODBWAVE_u places two views over the
 * same bytes, and IODBWAVE_ch_data puts that union after a short.
 */
using System.Runtime.InteropServices;

public partial class Focas1
{
    public partial class ODBFINFORM1
    {
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBFINFORM
    {
        public int slotno;
        /// <summary>
        /// ByValTStr marshals the string as a fixed 12-character buffer inside the record. The
        /// marshaler reserves one slot for the terminating null, so at most 11 characters make a
        /// round trip.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string slotname;
        public int fromnum;
        public Focas1.ODBFINFORM1 info;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBSINFO_info
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string sramname;
        /// <summary>
        /// With one byte per character under the default ANSI character set, sramname fills bytes
        /// 0–11 and sramsize starts at offset 12.
        /// </summary>
        public int sramsize;
        /// <summary>
        /// divnumber sits at offset 16. The character buffers that follow need no alignment, so
        /// fname1 to fname6 fill bytes 18–113. The record is then padded to 116 bytes, a multiple
        /// of 4.
        /// </summary>
        public short divnumber;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string fname1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string fname2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string fname3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string fname4;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string fname5;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string fname6;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBSINFO1
    {
        /// <summary>
        /// Eight numbered fields take the place of an array, so the block always has room for eight
        /// 116-byte entries whatever count the native side reports.
        /// </summary>
        public Focas1.ODBSINFO_info info1;
        public Focas1.ODBSINFO_info info2;
        public Focas1.ODBSINFO_info info3;
        public Focas1.ODBSINFO_info info4;
        public Focas1.ODBSINFO_info info5;
        public Focas1.ODBSINFO_info info6;
        public Focas1.ODBSINFO_info info7;
        public Focas1.ODBSINFO_info info8;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBSINFO
    {
        /// <summary>
        /// SramCount takes bytes 0–3 and the eight entries follow from offset 4.
        /// </summary>
        public int SramCount;
        public Focas1.ODBSINFO1 info;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class SRAMADDR
    {
        public short type;
        /// <summary>
        /// With Pack = 4, the 2-byte type is followed by 2 bytes of padding. size then sits at
        /// offset 4 and offset at offset 8, giving 12 bytes in all.
        /// </summary>
        public int size;
        public int offset;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBDSDIR_data
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string file_name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string comment;
        /// <summary>
        /// size follows the 16- and 64-byte buffers at offset 80, which is already 4-aligned. Each
        /// entry totals 100 bytes.
        /// </summary>
        public int size;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string date;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class DirectoryEntrySet
    {
        /// <summary>
        /// There are thirty-two fixed slots of 100 bytes each, so the set always takes 3200 bytes.
        /// </summary>
        public Focas1.ODBDSDIR_data data1;
        public Focas1.ODBDSDIR_data data2;
        public Focas1.ODBDSDIR_data data3;
        public Focas1.ODBDSDIR_data data4;
        public Focas1.ODBDSDIR_data data5;
        public Focas1.ODBDSDIR_data data6;
        public Focas1.ODBDSDIR_data data7;
        public Focas1.ODBDSDIR_data data8;
        public Focas1.ODBDSDIR_data data9;
        public Focas1.ODBDSDIR_data data10;
        public Focas1.ODBDSDIR_data data11;
        public Focas1.ODBDSDIR_data data12;
        public Focas1.ODBDSDIR_data data13;
        public Focas1.ODBDSDIR_data data14;
        public Focas1.ODBDSDIR_data data15;
        public Focas1.ODBDSDIR_data data16;
        public Focas1.ODBDSDIR_data data17;
        public Focas1.ODBDSDIR_data data18;
        public Focas1.ODBDSDIR_data data19;
        public Focas1.ODBDSDIR_data data20;
        public Focas1.ODBDSDIR_data data21;
        public Focas1.ODBDSDIR_data data22;
        public Focas1.ODBDSDIR_data data23;
        public Focas1.ODBDSDIR_data data24;
        public Focas1.ODBDSDIR_data data25;
        public Focas1.ODBDSDIR_data data26;
        public Focas1.ODBDSDIR_data data27;
        public Focas1.ODBDSDIR_data data28;
        public Focas1.ODBDSDIR_data data29;
        public Focas1.ODBDSDIR_data data30;
        public Focas1.ODBDSDIR_data data31;
        public Focas1.ODBDSDIR_data data32;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class DirectoryListing
    {
        public int file_num;
        public int remainder;
        public short data_num;
        /// <summary>
        /// data_num ends at byte 10. Two bytes of padding put the nested set at offset 12.
        /// </summary>
        public Focas1.DirectoryEntrySet data;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class IODBDSSET
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string host_ip;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string host_uname;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string host_passwd;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string host_dir;
        /// <summary>
        /// SizeConst 13 leaves room for 12 characters plus the terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string dtsv_mac;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string DtsvIp;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string dtsv_mask;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class MemoryStatus
    {
        public int empty_cnt;
        public int total_size;
        public int read_ptr;
        public int write_ptr;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBPSER
    {
        public int poserr1;
        public int poserr2;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBSPDI_data
    {
        public byte Signal1;
        public byte Signal2;
        public byte Signal3;
        public byte Signal4;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class InputSignalSet
    {
        /// <summary>
        /// Each nested record is four single bytes with no padding, so the four inputs pack into 16
        /// consecutive bytes.
        /// </summary>
        public Focas1.ODBSPDI_data Input1;
        public Focas1.ODBSPDI_data Input2;
        public Focas1.ODBSPDI_data Input3;
        public Focas1.ODBSPDI_data Input4;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBSPDO_data
    {
        public byte Signal1;
        public byte Signal2;
        public byte Signal3;
        public byte Signal4;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class OutputSignalSet
    {
        public Focas1.ODBSPDO_data Output1;
        public Focas1.ODBSPDO_data Output2;
        public Focas1.ODBSPDO_data Output3;
        public Focas1.ODBSPDO_data Output4;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class IODBWAVE_io
    {
        public byte Address;
        public byte bit;
        /// <summary>
        /// After the two bytes, Number lands at offset 2 with no padding, so the record is 4 bytes
        /// long.
        /// </summary>
        public short Number;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class IODBWAVE_axis
    {
        public short axis;
    }
    [StructLayout(LayoutKind.Explicit)]
    public class IODBWAVE_u
    {
        /// <summary>
        /// Both views start at offset 0 and read the same native bytes. IoView reads them as two
        /// bytes and a short, while axis reads the first two bytes as one short.
        /// </summary>
        [FieldOffset(0)]
        public Focas1.IODBWAVE_io IoView;
        [FieldOffset(0)]
        public Focas1.IODBWAVE_axis axis;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public partial class IODBWAVE_ch_data
    {
        public short kind;
        /// <summary>
        /// The union follows the 2-byte kind field.
        /// </summary>
        public Focas1.IODBWAVE_u Union;
    }
}
