/*
 * Declares P/Invoke entry points into FWLIB32.dll and the sequential-layout classes and structs
 * those calls fill, so managed code can read and drive a CNC through a connection handle. Each
 * import takes the ushort handle produced by cnc_allclibhndl3, and that handle is usable until
 * cnc_freelibhndl releases it; CncSession.Connect and Disconnect wrap that pair. Every call
 * returns a short that is compared against focas_ret, where EW_OK means success. Output records
 * are passed as [Out] LPStruct references, so the caller creates a fresh instance and reads its
 * fields after the call. A program download spans three calls on one handle: cnc_dwnstart3, then
 * cnc_download3, then cnc_dwnend3.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// FWLIB32 functions the program calls, with the return codes and the structures they fill.
/// Each is declared in the form its callers use it.
/// </summary>
public partial class Focas1
{
    /// <summary>
    /// Every import returns a short, so a member has to be cast to short before comparing, as
    /// CncSession.Connect does with EW_OK. Only the codes listed here have names; casting any other
    /// returned short to focas_ret still succeeds but shows as a bare number.
    /// </summary>
    public enum focas_ret
    {
        EW_SOCKET = -16,
        EW_HANDLE = -8,
        EW_OK = 0,
        EW_ALARM = 15
    }

    /// <summary>
    /// As the ByValTStr size in DY_BLK_HEAD this count includes the terminating null, so at most 31
    /// characters of a name are marshalled.
    /// </summary>
    public const short MAX_PROGNAME = 32;

    /// <summary>
    /// type_a, type_d, datano_s and datano_e are four 2-byte fields, which makes 8 bytes ahead of
    /// the 20 data bytes in u, so the marshalled block is 28 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class IODBPMC0
    {
        public short type_a = 0;
        public short type_d = 0;
        public ushort datano_s = 0;
        public ushort datano_e = 0;
        public IODBPMC0_u u = new IODBPMC0_u();
    }

    /// <summary>
    /// The data of a PMC read. Only the bytes are marshalled; rdata is the same bytes taken as
    /// reals, four bytes a value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class IODBPMC0_u
    {
        /// <summary>
        /// The marshaller copies exactly SizeConst elements, so replacing this array with one of a
        /// different length makes marshalling fail.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] cdata = new byte[20];

        /// <summary>
        /// Builds a new array from the current cdata on every get, so writes to the returned array
        /// are lost. The 20 bytes give 5 floats, and a length not divisible by 4 would drop the
        /// trailing bytes.
        /// </summary>
        public float[] rdata
        {
            get
            {
                float[] r = new float[cdata.Length / 4];
                for (int i = 0; i < r.Length; i++)
                    r[i] = BitConverter.ToSingle(cdata, i * 4);
                return r;
            }
        }
    }

    /// <summary>
    /// Two shorts and then prm_val at offset 4, 8 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBA_DATA1
    {
        public short datano = 0;
        public short type = 0;
        public int prm_val = 0;
    }

    /// <summary>
    /// Two header shorts and then four data shorts, 12 bytes in all; the data array must stay 4
    /// long to marshal.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBSPN
    {
        public short datano = 0;
        public short type = 0;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public short[] data = new short[4];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBST
    {
        public short mode = 0;
        public short run = 0;
        public short alarm = 0;
    }

    /// <summary>
    /// Taken as minutes plus milliseconds, minute 3 with msec 500 is 180500 ms. minute * 60000
    /// overflows an int once minute passes 35791 (35792 * 60000 = 2147520000), so large totals need
    /// a long.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBTIME
    {
        public int minute = 0;
        public int msec = 0;
    }

    /// <summary>
    /// A single-int reply of 4 bytes; ODBPRO below has the same shape for cnc_rdprgnum.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBSEQ
    {
        public int seq_num = 0;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBPRO
    {
        public int mdata = 0;
    }

    /// <summary>
    /// name holds at most MAX_PROGNAME - 1 ANSI characters and is followed by two ints.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public struct DY_BLK_HEAD
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PROGNAME)]
        public string name;
        public int nc_num;
        public int ctl_num;
    }

    /// <summary>An address and its value in the block, such as X 12.5.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public struct DY_BLK_NM
    {
        /// <summary>
        /// With CharSet.Ansi the char marshals as one byte, so under Pack = 4 data starts at offset
        /// 4 and the struct is 8 bytes.
        /// </summary>
        public char adr_ll_num;
        public int data;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public struct DY_BLK_NM2
    {
        /// <summary>
        /// The address is again one byte, but Pack = 4 caps the double's alignment at 4, so data
        /// sits at offset 4 and the struct is 12 bytes rather than 16.
        /// </summary>
        public char adr_ll_num;
        public double data;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct DY_BLK_CODE
    {
        public int cd_type;
    }

    /// <summary>
    /// A union: all four views start at offset 0 and read the same bytes, and writing one
    /// overwrites the others. st and l_comm are both DY_BLK_CODE and so read the same int. The size
    /// is that of the largest view, DY_BLK_NM2.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 4)]
    public struct DY_BLK_VALUE
    {
        [FieldOffset(0)] public DY_BLK_NM nm;
        [FieldOffset(0)] public DY_BLK_CODE st;
        [FieldOffset(0)] public DY_BLK_NM2 nm2;
        [FieldOffset(0)] public DY_BLK_CODE l_comm;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct DY_BLK_ITEM
    {
        /// <summary>
        /// typ is padded so that value starts at offset 4.
        /// </summary>
        public short typ;
        public DY_BLK_VALUE value;
    }

    /// <summary>
    /// Passed to cnc_get_blk_data by ref, so the same value travels in and comes back out. The 32
    /// items are marshalled inline after head and buff_num.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct DY_BLK_DATA
    {
        public DY_BLK_HEAD head;
        public short buff_num;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public DY_BLK_ITEM[] data;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct OFSVALUE
    {
        public double data;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct OFSDATA
    {
        public OFSVALUE offset_r;
        public OFSVALUE offset_t;
    }

    /// <summary>
    /// Wraps two OFSVALUE doubles, 16 bytes with no gap; offset_r comes before offset_t.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBOFS
    {
        public OFSDATA data;
    }

    /// <summary>
    /// Two ints, 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBTLIFE4
    {
        public int life_cnt = 0;
        public int count_l = 0;
    }

    /// <summary>
    /// cnc_rdalmmsg2 takes a raw IntPtr, so these entries lie back to back in unmanaged memory 68
    /// bytes apart (4 + 64) and are read out with Marshal.PtrToStructure. alm_msg keeps at most 63
    /// characters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class ODBALMMSG2
    {
        public int alm_no = 0;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string alm_msg = "";
    }

    /// <summary>
    /// path holds at most 211 ANSI characters. The four shorts follow at offset 212, a multiple of
    /// 4, so no padding is added.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class IDBPDFADIR
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 212)]
        public string path = "";
        public short req_num = 0;
        public short size_kind = 0;
        public short type = 0;
        public short dummy = 0;
    }

    /// <summary>One entry of a program folder: data_kind 0 is a folder, 1 a file.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class ODBPDFADIR
    {
        /// <summary>
        /// The eight shorts fill 16 bytes, so the three ints start aligned at 16. d_f, comment and
        /// o_time then sit at offsets 28, 64 and 116, for 128 bytes in all.
        /// </summary>
        public short data_kind = 0;
        public short year = 0;
        public short mon = 0;
        public short day = 0;
        public short hour = 0;
        public short min = 0;
        public short sec = 0;
        public short dummy = 0;
        public int dummy2 = 0;
        public int size = 0;
        public int attr = 0;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)]
        public string d_f = "";
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 52)]
        public string comment = "";
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string o_time = "";
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class MODAL_AUX_DATA
    {
        /// <summary>
        /// aux_data and two flag bytes give 6 bytes of data, padded to 8 under Pack = 4.
        /// </summary>
        public int aux_data = 0;
        public byte flag1 = 0;
        public byte flag2 = 0;
    }

    /// <summary>A modal code other than G (cnc_modal types 100 and up): the aux view of ODBMDL.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBMDL
    {
        /// <summary>
        /// datano and type fill 4 bytes, so aux is laid out from offset 4.
        /// </summary>
        public short datano = 0;
        public short type = 0;
        public MODAL_AUX_DATA aux = new MODAL_AUX_DATA();
    }

    /// <summary>
    /// ip and port select the CNC and timeout is in seconds. FlibHndl receives the handle that
    /// every other call takes; it is not to be used when the return is not EW_OK.
    /// </summary>
    [DllImport("FWLIB32.dll")]
    public static extern short cnc_allclibhndl3(string ip, ushort port, int timeout, out ushort FlibHndl);

    /// <summary>
    /// Once the handle is freed, calls made with it fail, as the closed-handle test shows for
    /// spindle and position reads.
    /// </summary>
    [DllImport("FWLIB32.dll")]
    public static extern short cnc_freelibhndl(ushort FlibHndl);

    [DllImport("FWLIB32.dll")]
    public static extern short cnc_rdspmeter(ushort FlibHndl, short type, out short data_num, [Out, MarshalAs(UnmanagedType.LPStruct)] ODBSPEED speed);

    [DllImport("FWLIB32.dll")]
    public static extern short cnc_rdspload(ushort FlibHndl, short sp_no, [Out, MarshalAs(UnmanagedType.LPStruct)] ODBSPN spload);

    [DllImport("FWLIB32.dll")]
    public static extern short cnc_rdparam(ushort FlibHndl, short number, short axis, short length, [Out, MarshalAs(UnmanagedType.LPStruct)] ODBA_DATA1 param);

    /// <summary>
    /// buf is the 28-byte IODBPMC0, so the range s_number to e_number has only its 20 data bytes to
    /// land in.
    /// </summary>
    [DllImport("FWLIB32.dll")]
    public static extern short pmc_rdpmcrng(ushort FlibHndl, short adr_type, short data_type, ushort s_number, ushort e_number, ushort length, [Out, MarshalAs(UnmanagedType.LPStruct)] IODBPMC0 buf);

    [DllImport("FWLIB32.dll")]
    public static extern short cnc_rdspeed(ushort FlibHndl, short type, [Out, MarshalAs(UnmanagedType.LPStruct)] ODBSPEED speed);

    [DllImport("FWLIB32.dll")]
    public static extern short cnc_statinfo(ushort FlibHndl, [Out, MarshalAs(UnmanagedType.LPStruct)] ODBST statinfo);

    [DllImport("FWLIB32.dll")]
    public static extern short cnc_rdposition(ushort FlibHndl, short type, short data_num, [Out, MarshalAs(UnmanagedType.LPStruct)] ODBPOS position);

    [DllImport("FWLIB32.dll")]
    public static extern short cnc_rdtimer(ushort FlibHndl, short type, [Out, MarshalAs(UnmanagedType.LPStruct)] ODBTIME time);

    /// <summary>
    /// The only import here that fills a caller-supplied byte array; [Out] copies the native writes
    /// back into buf, and the caller chooses its size.
    /// </summary>
    [DllImport("FWLIB32.dll")]
    public static extern short cnc_dirlib(ushort FlibHndl, short type, [Out] byte[] buf);

    [DllImport("FWLIB32.dll")]
    public static extern short cnc_rdseqnum(ushort FlibHndl, [Out, MarshalAs(UnmanagedType.LPStruct)] ODBSEQ seqnum);

    [DllImport("FWLIB32.dll")]
    public static extern short cnc_rdprgnum(ushort FlibHndl, [Out, MarshalAs(UnmanagedType.LPStruct)] ODBPRO prgnum);

    /// <summary>
    /// DY_BLK_DATA is a struct, so it goes by ref rather than as an [Out] LPStruct class.
    /// </summary>
    [DllImport("FWLIB32.dll")]
    public static extern short cnc_get_blk_data(ushort FlibHndl, ref DY_BLK_DATA blkdata);

    [DllImport("FWLIB32.dll")]
    public static extern short cnc_rdofsr(ushort FlibHndl, short number, short type, [Out, MarshalAs(UnmanagedType.LPStruct)] ODBOFS offset);

    [DllImport("FWLIB32.dll")]
    public static extern short cnc_rdtoollife4(ushort FlibHndl, short grp_num, short tool_num, [Out, MarshalAs(UnmanagedType.LPStruct)] ODBTLIFE4 life);

    /// <summary>
    /// almmsg is a raw pointer, so the caller owns the unmanaged buffer: it must be allocated
    /// before the call and freed afterwards.
    /// </summary>
    [DllImport("FWLIB32.dll")]
    public static extern short cnc_rdalmmsg2(ushort FlibHndl, short type, out short num, out short num_read, IntPtr almmsg);

    [DllImport("FWLIB32.dll")]
    public static extern short cnc_dwnstart3(ushort FlibHndl, short type);

    /// <summary>
    /// data is marshalled as an ANSI string. length is passed by ref, so whatever the library
    /// leaves in it is visible to the caller after the call.
    /// </summary>
    [DllImport("FWLIB32.dll")]
    public static extern short cnc_download3(ushort FlibHndl, ref int length, string data);

    [DllImport("FWLIB32.dll")]
    public static extern short cnc_dwnend3(ushort FlibHndl);

    /// <summary>
    /// prog_no is a short, so program numbers above 32767 cannot be passed to search or delete.
    /// </summary>
    [DllImport("FWLIB32.dll")]
    public static extern short cnc_search(ushort FlibHndl, short prog_no);

    [DllImport("FWLIB32.dll")]
    public static extern short cnc_delall(ushort FlibHndl);

    [DllImport("FWLIB32.dll")]
    public static extern short cnc_delete(ushort FlibHndl, short prog_no);

    [DllImport("FWLIB32.dll")]
    public static extern short cnc_start(ushort FlibHndl);

    /// <summary>
    /// num is by ref, so the library can change it. alldir_out receives a single 128-byte
    /// ODBPDFADIR.
    /// </summary>
    [DllImport("FWLIB32.dll")]
    public static extern short cnc_rdpdf_alldir(ushort FlibHndl, ref short num, [In, MarshalAs(UnmanagedType.LPStruct)] IDBPDFADIR alldir_in, [Out, MarshalAs(UnmanagedType.LPStruct)] ODBPDFADIR alldir_out);

    [DllImport("FWLIB32.dll")]
    public static extern short cnc_modal(ushort FlibHndl, short type, short block, [Out, MarshalAs(UnmanagedType.LPStruct)] ODBMDL modal);
}
