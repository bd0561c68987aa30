public partial class Focas1
{
    public partial class ODBRMTDT
    {
    }

    /// <summary>
    /// IODBSIGAD --- Signal Address Information
    /// </summary>        
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class IODBSIGAD
    {
        /// <summary>
        /// adr and reserve are one byte each, so no begins at byte offset 2 and size at offset 4,
        /// giving a 6-byte record under Sequential layout.
        /// </summary>
        public byte adr = 0;
        public byte reserve = 0;
        public short no = 0;
        public short size = 0;
    }

	/// <summary>
	/// ODBMGRP_data --- M CODE group
	/// </summary>  
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class ODBMGRP_data
    {
        /// <summary>
        /// With Pack = 4, m_code sits at offset 0, grp_no at 4, the 21-byte m_name at 6 and dummy
        /// at 27, so each entry is 28 bytes, a multiple of 4.
        /// </summary>
        public int m_code = 0;
        public short grp_no = 0;
        /// <summary>
        /// ByValTStr embeds a fixed 21-character buffer that includes the terminating null, so at
        /// most 20 characters fit; under the default Ansi character set each character takes one
        /// byte.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 21)]
        public string m_name = "";
        public byte dummy = 0;
    }

    /// <summary>
    /// ODBMGRP --- M CODE group
    /// </summary>  
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class ODBMGRP
    {
        /// <summary>
        /// Ten entries in fixed declaration order, mgrp1 first; each is created here so no entry is
        /// null on a freshly constructed ODBMGRP.
        /// </summary>
        public ODBMGRP_data mgrp1 = new ODBMGRP_data();
        public ODBMGRP_data mgrp2 = new ODBMGRP_data();
        public ODBMGRP_data mgrp3 = new ODBMGRP_data();
        public ODBMGRP_data mgrp4 = new ODBMGRP_data();
        public ODBMGRP_data mgrp5 = new ODBMGRP_data();
        public ODBMGRP_data mgrp6 = new ODBMGRP_data();
        public ODBMGRP_data mgrp7 = new ODBMGRP_data();
        public ODBMGRP_data mgrp8 = new ODBMGRP_data();
        public ODBMGRP_data mgrp9 = new ODBMGRP_data();
        public ODBMGRP_data mgrp10 = new ODBMGRP_data();
    }    

	/// <summary>
	/// IDBMGRP --- M CODE group counter
	/// </summary>  
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class IDBMGRP
    {
        /// <summary>
        /// The three shorts fill bytes 0 to 5, so the group array follows directly at offset 6.
        /// </summary>
        public short s_no = 0;
        public short dummy = 0;
        public short num = 0;
        /// <summary>
        /// SizeConst = 500 makes the marshaler copy exactly 500 shorts (1000 bytes) inline; keep
        /// the array at 500 elements so its length matches SizeConst.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 500)]
        public short[] group = new short[500];
    }

    /// <summary>
    /// ODBEXEM_data --- Executing M-Code
    /// </summary>     
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class ODBEXEM_data
    {
        /// <summary>
        /// An int followed by a short is 6 bytes of data; Pack = 4 pads the record to 8 bytes so
        /// that consecutive entries keep their int 4-byte aligned.
        /// </summary>
        public int no = 0;
        public short flag = 0;
    }

    /// <summary>
    /// ODBEXEM1 ---  Executing M-Code                
    /// </summary>      
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class ODBEXEM1
    {
        /// <summary>
        /// Five entries in declaration order, each created here so none is null on a new ODBEXEM1;
        /// at 8 bytes each the group spans 40 bytes.
        /// </summary>
        public ODBEXEM_data m_code1 = new ODBEXEM_data();
        public ODBEXEM_data m_code2 = new ODBEXEM_data();
        public ODBEXEM_data m_code3 = new ODBEXEM_data();
        public ODBEXEM_data m_code4 = new ODBEXEM_data();
        public ODBEXEM_data m_code5 = new ODBEXEM_data();
    }

	/// <summary>
	/// ODBEXEM --- Executing M-CODE Information
	/// </summary>   
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class ODBEXEM
    {
        /// <summary>
        /// grp_no and mem_no fill the first 4 bytes, so m_code, whose entries hold an int, starts
        /// already 4-byte aligned at offset 4 with no padding.
        /// </summary>
        public short grp_no = 0;
        public short mem_no = 0;
        public ODBEXEM1 m_code = new ODBEXEM1();
        /// <summary>
        /// Same 21-character inline buffer as ODBMGRP_data.m_name, holding at most 20 characters
        /// before the terminating null.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 21)]
        public string m_name = "";
        public byte dummy = 0;
    }

	/// <summary>
	/// M_CODE_data --- M_CODE
	/// </summary>   
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class M_CODE_data
    {
        /// <summary>
        /// Same int-then-short layout as ODBEXEM_data, so each entry is also padded to 8 bytes.
        /// </summary>
        public int no = 0;
        public short flag = 0;
    }

	/// <summary>
	/// M_CODE1 --- M-CODE
	/// </summary>    
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class M_CODE1
    {
        public M_CODE_data m_code1 = new M_CODE_data();
        public M_CODE_data m_code2 = new M_CODE_data();
        public M_CODE_data m_code3 = new M_CODE_data();
        public M_CODE_data m_code4 = new M_CODE_data();
        public M_CODE_data m_code5 = new M_CODE_data();
    }

    /// <summary>
    ///  ODBRSTRM --- Executing M CODE Information Added Function
    /// </summary>        
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class ODBRSTRM
    {
        /// <summary>
        /// ODBRSTRM has the same leading layout as ODBEXEM, with the same two shorts followed by
        /// five M-code entries, but it ends there without the name and trailing byte.
        /// </summary>
        public short grp_no = 0;
        public short mem_no = 0;
        public M_CODE1 m_code = new M_CODE1();
    }

    /// <summary>
    /// ODBPTIME_data --- Time of current program
    /// </summary>   
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class ODBPTIME_data
    {
        /// <summary>
        /// prg_no, hour, minute and second pack into exactly 8 bytes (4 + 2 + 1 + 1), so this entry
        /// needs no padding.
        /// </summary>
        public int prg_no = 0;
        /// <summary>
        /// hour is a 16-bit field, while minute and second are single unsigned bytes.
        /// </summary>
        public short hour = 0;
        public byte minute = 0;
        public byte second = 0;
    }

    /// <summary>
    /// ODBPTIME1 --- Time of current program
    /// </summary>    
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class ODBPTIME1
    {
        public ODBPTIME_data data1 = new ODBPTIME_data();
        public ODBPTIME_data data2 = new ODBPTIME_data();
        public ODBPTIME_data data3 = new ODBPTIME_data();
        public ODBPTIME_data data4 = new ODBPTIME_data();
        public ODBPTIME_data data5 = new ODBPTIME_data();
        public ODBPTIME_data data6 = new ODBPTIME_data();
        public ODBPTIME_data data7 = new ODBPTIME_data();
        public ODBPTIME_data data8 = new ODBPTIME_data();
        public ODBPTIME_data data9 = new ODBPTIME_data();
        public ODBPTIME_data data10 = new ODBPTIME_data();
    }

	/// <summary>
	/// ODBPTIME --- PART RUN TIME INFORMATION
	/// </summary>   
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class ODBPTIME
    {
        /// <summary>
        /// num is a short at offset 0; data starts at offset 4 because its entries hold an int,
        /// which leaves 2 padding bytes under Pack = 4.
        /// </summary>
        public short num = 0;
        public ODBPTIME1 data = new ODBPTIME1();
    }

    /// <summary>
    /// PRGDIRTM_data --- Program and Cutting time
    /// </summary>        
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class PRGDIRTM_data
    {
        /// <summary>
        /// prg_no plus the 51- and 13-byte buffers make 68 bytes, a multiple of 4, so consecutive
        /// entries need no tail padding.
        /// </summary>
        public int prg_no = 0;
        /// <summary>
        /// comment holds at most 50 characters and cuttime at most 12, each followed by its
        /// terminating null; cuttime is carried as text, not as a number.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 51)]
        public string comment = "";
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 13)]
        public string cuttime = "";
    }

    /// <summary>
    /// PRGDIRTM --- Program and Cutting time
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class PRGDIRTM
    {
        /// <summary>
        /// Ten entries in declaration order, data1 first, each created here so none is null on a
        /// new PRGDIRTM.
        /// </summary>
        public PRGDIRTM_data data1 = new PRGDIRTM_data();
        public PRGDIRTM_data data2 = new PRGDIRTM_data();
        public PRGDIRTM_data data3 = new PRGDIRTM_data();
        public PRGDIRTM_data data4 = new PRGDIRTM_data();
        public PRGDIRTM_data data5 = new PRGDIRTM_data();
        public PRGDIRTM_data data6 = new PRGDIRTM_data();
        public PRGDIRTM_data data7 = new PRGDIRTM_data();
        public PRGDIRTM_data data8 = new PRGDIRTM_data();
        public PRGDIRTM_data data9 = new PRGDIRTM_data();
        public PRGDIRTM_data data10 = new PRGDIRTM_data();
    }  

	/// <summary>
	/// PRGDIR2_data --- DIRECTORY INFORMATION (1) 
	/// </summary>        
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class PRGDIR2_data
    {
        /// <summary>
        /// number is a short but length is an int, so 2 padding bytes follow number: length sits at
        /// offset 4, comment at 8, dummy at 59, for 60 bytes per entry.
        /// </summary>
        public short number = 0;
        public int length = 0;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 51)]
        public string comment = "";
        public byte dummy = 0;
    }

	/// <summary>
	/// PRGDIR2 --- DIRECTORY INFORMATION (1) 
	/// </summary>  
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class PRGDIR2
    {
        /// <summary>
        /// Ten 60-byte entries in declaration order, dir1 first, each created here so none is null
        /// on a new PRGDIR2.
        /// </summary>
        public PRGDIR2_data dir1 = new PRGDIR2_data();
        public PRGDIR2_data dir2 = new PRGDIR2_data();
        public PRGDIR2_data dir3 = new PRGDIR2_data();
        public PRGDIR2_data dir4 = new PRGDIR2_data();
        public PRGDIR2_data dir5 = new PRGDIR2_data();
        public PRGDIR2_data dir6 = new PRGDIR2_data();
        public PRGDIR2_data dir7 = new PRGDIR2_data();
        public PRGDIR2_data dir8 = new PRGDIR2_data();
        public PRGDIR2_data dir9 = new PRGDIR2_data();
        public PRGDIR2_data dir10 = new PRGDIR2_data();
    }    

     /// <summary>
    /// DIR3_MDATE --- Modified date
    /// </summary>        
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class DIR3_MDATE
    {
        /// <summary>
        /// Six shorts laid out back to back make a 12-byte record.
        /// </summary>
        public short year = 0;
        public short month = 0;
        public short day = 0;
        public short hour = 0;
        public short minute = 0;
        public short dummy = 0;
    }   

	/// <summary>
	/// DIR3_CDATE --- Created date
	/// </summary> 
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class DIR3_CDATE
    {
        /// <summary>
        /// Same field order and 12-byte layout as DIR3_MDATE, but as a separate type, so a value
        /// must be copied field by field to move between the two.
        /// </summary>
        public short year = 0;
        public short month = 0;
        public short day = 0;
        public short hour = 0;
        public short minute = 0;
        public short dummy = 0;
    }   

	/// <summary>
	/// PRGDIR3_data --- Program Directory
	/// </summary>  
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public class PRGDIR3_data
    {
        /// <summary>
        /// number is an int here, unlike the short in PRGDIR2_data; the three ints occupy bytes 0
        /// to 11, comment 12 to 63, mdate starts at 64 and cdate at 76, for 88 bytes in all.
        /// </summary>
        public int number = 0;
        public int length = 0;
        public int page = 0;
        /// <summary>
        /// The 52-byte buffer holds at most 51 characters; unlike the other strings in this file
        /// the field starts as null, so code that reads it before it is filled must handle null.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 52)]
        public string comment =null;
        /// <summary>
        /// mdate precedes cdate in memory, so swapping these two declarations would exchange the
        /// modified and created dates.
        /// </summary>
        public DIR3_MDATE mdate = new DIR3_MDATE();
        public DIR3_CDATE cdate = new DIR3_CDATE();
    }	
}
