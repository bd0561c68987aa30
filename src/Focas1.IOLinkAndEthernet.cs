using System;
using System.Runtime.InteropServices;

public partial class Focas1
{
    /*--------------------------------------------*/
    /* IO-Link parameter                          */
    /*--------------------------------------------*/
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class IODBSLVPRM2
    {
        /// <summary>
        /// IODBSLVPRM2 matches IODBSLVPRM3 except that it adds dis_enb at the front and the
        /// configuration block and reserve3 at the end. The two are not interchangeable.
        /// </summary>
        public Int16 dis_enb;               // Ignore disconnect with master
        public UInt16 ident_no;             // Slave ID No
        public byte slv_flag;               // Allocated Slave Flag
        public byte slv_type;               // Slave type
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public byte[] reserve1;                        // for expansion
        public byte slv_stat;               // Slave Status
        public byte wd_fact1;               // WDG factor-1
        public byte wd_fact2;               // WDG factor-2
        public byte min_tsdr;               // min. Tsdr
        public sbyte reserve2;                      // for expansion
        public byte grp_ident;              // Group membership
        /// <summary>
        /// Only the first user_plen of the 206 user_pdata bytes carry data. cnfg_dlen and slv_ulen
        /// play the same role for their arrays.
        /// </summary>
        public Int16 user_plen;             // number of octets in the user prm data
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 206)]
        public byte[] user_pdata; // User Parameter Data
        public Int16 cnfg_dlen;             // number of octets in configuration data
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 126)]
        public byte[] cnfg_data;        // Data in a format of configuration
        public Int16 slv_ulen;              // number of octets of user-peculiar diag data
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
        public byte[] slv_udata; // User-peculiar diag data
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] reserve3;                        // Reserve area
    };

    /// <summary>
    /// The Int16 reserve fields keep each size/type/address group at a 6-byte stride, so do_size is
    /// at offset 6 and dgn_size at offset 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class IODBPRFADR
    {
        public byte di_size;                // Profile input data size
        public byte di_type;                // Profile input data type
        public UInt16 di_addr;              // INPUT data address
        public Int16 reserve1;                     // Reserve area
        public byte do_size;                // Profile oiutput data size
        public byte do_type;                // Profile oiutput data type
        public UInt16 do_addr;              // OUTPUT data address
        public Int16 reserve2;                     // Reserve area
        public byte dgn_size;               // Profile diagnosis data size
        public byte dgn_type;               // Profile diagnosis data type
        public UInt16 dgn_addr;             // Diagnosis data address
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class IODBSLVADR
    {
        public byte slave_no;               // Remote io No.
        public byte di_size;                // Slave input data size
        public byte di_type;                // Slave input data type('X','R','F','E','G','D','C')
        /// <summary>
        /// After three single bytes, the UInt16 is aligned to offset 4, with one padding byte, and
        /// do_addr is aligned the same way at offset 8.
        /// </summary>
        public UInt16 di_addr;              // INPUT data address
        public byte do_size;                // Slave oiutput data size
        public byte do_type;                // Slave oiutput data type('Y','R','F','E','G','D','C')
        public UInt16 do_addr;              // OUTPUT data address
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public byte[] reserve;// Reserve area
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBSLVST
    {
        public byte cnfg_stat;              // configurative data set status
        public byte prm_stat;               // parameter set status
        public sbyte wdg_stat;                      // watching dog control status
        public byte live_stat;              // remote I/O alive status
        /// <summary>
        /// ident_no starts at offset 4, right after the four status bytes.
        /// </summary>
        public Int16 ident_no;              // identifier number
    };

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class IODBSLVID
    {
        public Int16 dis_enb;               // ignore disconnect with master setting
        public Int16 slave_no;              // slave No.
        public Int16 nsl;                   // Number of alive slave
        public byte dgn_size         ;	 //Diagnosis data size
        /// <summary>
        /// Without a CharSet the layout defaults to Ansi, so a char field marshals as one byte
        /// here, not two. dgn_type sits at offset 7 and dgn_addr at offset 8.
        /// </summary>
        public char dgn_type;               // Diagnosis data type('X','R','F','E','G','D','C')
        public UInt16 dgn_addr;             // Diagnosis data address
    };

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class IODBSLVPRM3
    {
        public UInt16 ident_no;             // Slave ID No                   
        public byte slv_flag;               // Allocated Slave Flag            
        public byte slv_type;               // Slave type                          
        /// <summary>
        /// With the Ansi default, each element of a char[] ByValArray takes one byte, so this is 12
        /// bytes on the native side, the same size as the byte[] reserve1 in IODBSLVPRM2.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public char[] reserve1;                        // for expansion                 
        public byte slv_stat;               // Slave Status                 
        public byte wd_fact1;               // WDG factor-1                 
        public byte wd_fact2;               // WDG factor-2                 
        public byte min_tsdr;               // min. Tsdr                            
        public char reserve2;               // for expansion              
        public byte grp_ident;              // Group membership         
        /// <summary>
        /// user_plen tells how many leading bytes of user_pdata are meaningful. The array itself is
        /// always 206 bytes.
        /// </summary>
        public Int16 user_plen;             // number of octets in the user prm data	
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 206)]
        public char[] user_pdata;// User Parameter Data           
        public Int16 slv_ulen;              // number of octets of user-peculiar diag data    
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
        public char[] slv_udata;	// User-peculiar diag data
    };

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class IODBDIDO
    {
        /// <summary>
        /// di_addr follows the one-byte di_size and di_type and lands at offset 6. module_dlen
        /// tells how much of the 128-byte module_data is used.
        /// </summary>
        public Int16 slave_no;              // Remote io No.
        public Int16 slot_no;               // Slot number
        public byte di_size;                // DI size
        public char di_type;                // DI type
        public UInt16 di_addr;              // DI address
        public byte do_size;                // DO size
        public char do_type;                // DO type
        public UInt16 do_addr;              // DO address
        public Int16 shift;                 // DI/DO shift data
        public byte module_dlen;            // Module data length
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public char[] module_data;// Module data
    };

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class IODBINDEADR
    {
        public byte dummy;                  // dummy
        /// <summary>
        /// With the Ansi default, the one-byte dummy and indi_type fill offsets 0 and 1, so
        /// indi_addr sits at offset 2 and the whole structure is 4 bytes.
        /// </summary>
        public char indi_type;              // Profile input data type
        public UInt16 indi_addr;            // INPUT data address
    };

    /*--------------------------------------------*/
    /* TCP/IP parameter                           */
    /*--------------------------------------------*/
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class TCPPRM
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string OwnIPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string SubNetMask; 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string RouterIPAddress;
    };


    /*--------------------------------------------*/
    /* Host connection													*/
    /*--------------------------------------------*/
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class HOSTPRM
    {
        /// <summary>
        /// The port comes first, so the address string starts at offset 2, with no padding before
        /// it.
        /// </summary>
        public Int16 DataServerPort;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string DataServerIPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string DataServerUserName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string DataServerPassword;
        /// <summary>
        /// The directory field is 128 bytes, including its null, and it is what brings HOSTPRM to
        /// the full 210 bytes of IODBETP.prm.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string DataServerLoginDirectory;
    };

    /*--------------------------------------------*/
    /* FTP connection													  */
    /*--------------------------------------------*/
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class FTPPRM
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string FTPServerUserName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string FTPServerPassword;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string FTPServerLoginDirectory;
    };

    /*--------------------------------------------*/
    /* Ethernet board                             */
    /*--------------------------------------------*/
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ETBPRM
    {
        /// <summary>
        /// Thirteen bytes hold twelve characters plus the null. MaximumChannel then lands on an
        /// even offset after one padding byte, which makes ETBPRM 20 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string OwnMACAddress;
        public Int16 MaximumChannel;
        public Int16 HDDExistence;
        public Int16 NumberOfScreens;
    };

    /*--------------------------------------------*/
    /* IODBETP                                    */
    /*--------------------------------------------*/
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class IODBETP
    {
        /// <summary>
        /// The 210-byte prm block matches the largest typed variant, HOSTPRM (2 + 16 + 32 + 32 +
        /// 128 = 210), so one buffer can be read back through IODBETP_TCP, IODBETP_HOST,
        /// IODBETP_FTP or IODBETP_ETB. Shrinking it would cut the host layout short.
        /// </summary>
        public Int16 Dummy_ParameterType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 210)]
        public byte[] prm;
    };

    /*--------------------------------------------*/
    /* IODBETP_TCP                                */
    /*--------------------------------------------*/
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class IODBETP_TCP
    {
        public Int16 ParameterType;
        /// <summary>
        /// A class field with sequential layout is marshaled inline as an embedded structure, not
        /// as a pointer, so TCPPRM's 48 bytes follow ParameterType directly.
        /// </summary>
        public TCPPRM tcp;
    };

    /*--------------------------------------------*/
    /* IODBETP_HOST                               */
    /*--------------------------------------------*/
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class IODBETP_HOST
    {
        public Int16 ParameterType;
        public HOSTPRM host;
    };

    /*--------------------------------------------*/
    /* IODBETP_FTP                                */
    /*--------------------------------------------*/
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class IODBETP_FTP
    {
        public Int16 ParameterType;
        public FTPPRM ftp;
    };

    /*--------------------------------------------*/
    /* IODBETP_ETB                                */
    /*--------------------------------------------*/
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class IODBETP_ETB
    {
        public Int16 ParameterType;
        public ETBPRM etb;
    };


    /****************/
    /*  Maintenance */
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBETMSG
    {
        /// <summary>
        /// ByValTStr's SizeConst counts the terminating null, so at most 32 characters fit here and
        /// longer text is truncated on the way in.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string title; //* [0～31文字] タイトルは メッセージ上部に点滅反転表示されます */
        /// <summary>
        /// As with title, one of the 390 bytes holds the terminating null.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 390)]
        public string message; //* [0～389文字] メッセージ */
    };

    /********************/
    /*  File handling   */
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public partial class ODBHDDINF
    {
        public Int32 file_num;         //* hard disk file number */
        /// <summary>
        /// The free space is split into two 32-bit halves. Taking remainder_l as unsigned,
        /// (long)remainder_h &lt;&lt; 32 | (uint)remainder_l combines them. For example, high = 1
        /// and low = 0 gives 4,294,967,296.
        /// </summary>
        public Int32 remainder_l;      //* free disk space lower */
        public Int32 remainder_h;      //* free disk space higher */
        /// <summary>
        /// Thirty-two one-byte characters, as Ansi marshaling gives for char[] here. The name may
        /// fill all of them, and no terminator is reserved.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public char[] current_dir;     //* current directory name */
    };
}
