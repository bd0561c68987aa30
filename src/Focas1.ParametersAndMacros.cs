/*
 * Declares fixed-layout classes that mirror native records, so the interop marshaler can copy them
 * to and from unmanaged memory in declaration order. Several types nest: IODBPRM groups ten
 * IODBPRM2 slots, IODBMR and IODBPR put a three-field header ahead of a block of five value
 * records, and HSPINFO groups ten blocks of eight byte arrays. The constructors have empty bodies
 * and no field here has an initializer, so array and nested-class fields start out null and must
 * be filled before an instance is passed in. HSPDATA_1 alone pins its fields to explicit byte
 * offsets instead of laying them out in sequence.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// Focas1.ParametersAndMacros.cs ファイルの解説
/// 
/// [[全体概要]]
/// FOCAS Library API用のC#バインディングコードが定義されています。
/// 
/// [[プログラム要素]]
/// [[クラス]] `Focas1`:
///   FOCAS Library APIで使用するデータ構造をネストされたクラスとして提供します。
/// 
/// [[データ構造の役割]]
/// [[IODBPRM2]], [[IODBPRM]], [[IODBPI]], [[ODBM]], [[IODBMR_data]], [[IODBMR1]], [[IODBMR]], [[ODBPM]], [[IODBPR_data]], 
/// [[IODBPR1]], [[IODBPR]], [[ODBTLINF]], [[ODBTLINF2]], [[ODBMVINF]], [[ODBPMINF]], [[ODBDATRNG]], [[HSPINFO_data]], 
/// [[HSPINFO]], [[HSPDATA_1]]:
///   これらのクラスは、様々なパラメータ、情報、データ構造をCNCシステムと通信するためのコンテナとして機能します。
/// 
/// [[StructLayout属性]]:
///   構造体クラスには `[StructLayout(LayoutKind.Sequential, Pack = 4)]` または 
///   `[StructLayout(LayoutKind.Explicit)]` の属性が付けられています。これは、
///   マネージドコードとアンマネージドコード間の相互運用性と互換性を保証するために使用されます。
/// 
/// [[MethodImplオプション属性]]:
///   構造体クラス内のコンストラクターには、属性 `[MethodImpl(MethodImplOptions.NoInlining)]` が付けられています。
/// 
/// [[StructLayout属性の詳細]]
/// [[LayoutKind.Sequential]]:
///   構造体のメンバーが定義されているとおりに、順次にメモリに配置されることを意味します。
/// 
/// [[Pack = 4]]:
///   メンバーの整列を最大4バイト境界に制限し、アンマネージドコードとのデータの整列を確保します。
/// 
/// [[MethodImplOptions.NoInlining]]:
///   メソッドのインラインを無効にします。

public partial class Focas1
{
        public partial class IODBPRM2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public IODBPRM2()
            {
            }
        }

        /// <summary>
        /// Holds ten IODBPRM2 references laid out in the order prm1 to prm10. The numbered field
        /// names are the only indexing, so code that walks them has to name each one.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public class IODBPRM
        {
            public IODBPRM2 prm1;
            public IODBPRM2 prm2;
            public IODBPRM2 prm3;
            public IODBPRM2 prm4;
            public IODBPRM2 prm5;
            public IODBPRM2 prm6;
            public IODBPRM2 prm7;
            public IODBPRM2 prm8;
            public IODBPRM2 prm9;
            public IODBPRM2 prm10;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public IODBPRM()
            {
            }
        }

        /// <summary>
        /// With Pack = 4, the three shorts sit at offsets 0, 2 and 4, and the five-byte data array
        /// follows at offset 6, ending at 11. The widest member is two bytes, so the record is
        /// padded to 12 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public class IODBPI
        {
            public short datano_s;
            public short dummy;
            public short datano_e;
            /// <summary>
            /// The marshaler copies five elements inline. The empty constructor leaves the array
            /// null, so it has to be allocated with five elements before use, and a shorter array
            /// is rejected when marshaling.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public sbyte[] data;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public IODBPI()
            {
            }
        }

        /// <summary>
        /// Offsets under Pack = 4 are datano at 0, dummy at 2, mcr_val at 4 (already four-aligned,
        /// so there is no gap) and dec_val at 8. The ten bytes of data are padded to a 12-byte
        /// record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public class ODBM
        {
            public short datano;
            public short dummy;
            public int mcr_val;
            public short dec_val;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ODBM()
            {
            }
        }

        /// <summary>
        /// Each record takes eight bytes: mcr_val at offset 0, dec_val at 4, then two padding bytes
        /// to match the four-byte alignment of the int.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public class IODBMR_data
        {
            public int mcr_val;
            public short dec_val;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public IODBMR_data()
            {
            }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public class IODBMR1
        {
            public IODBMR_data data1;
            public IODBMR_data data2;
            public IODBMR_data data3;
            public IODBMR_data data4;
            public IODBMR_data data5;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public IODBMR1()
            {
            }
        }

    /// <summary>
    /// The header is three shorts at offsets 0, 2 and 4, so the nested data block that follows
    /// starts at the next four-byte boundary, offset 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
                public class IODBMR
                {
            public short datano_s;
            public short dummy;
            public short datano_e;
            public IODBMR1 data;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public IODBMR()
            {
            }
        }
        
        /// <summary>
        /// Unlike ODBM, datano is an int here. That gives datano at 0 and dummy at 4, then two
        /// padding bytes so that mcr_val lands at 8, and dec_val at 12, for a 16-byte record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public class ODBPM
        {
            public int datano;
            public short dummy;
            public int mcr_val;
            public short dec_val;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ODBPM()
            {
            }
        }
        
        /// <summary>
        /// Has the same shape as IODBMR_data: an int at offset 0 and a short at 4, eight bytes with
        /// padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public class IODBPR_data
        {
            public int mcr_val;
            public short dec_val;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public IODBPR_data()
            {
            }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public class IODBPR1
        {
            public IODBPR_data data1;
            public IODBPR_data data2;
            public IODBPR_data data3;
            public IODBPR_data data4;
            public IODBPR_data data5;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public IODBPR1()
            {
            }
        }

    /// <summary>
    /// Like IODBMR, but datano_s and datano_e are ints, which shifts everything after them.
    /// datano_s sits at 0, dummy at 4, two padding bytes follow, datano_e sits at 8, and the data
    /// block begins at offset 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class IODBPR
    {
        public int datano_s;
        public short dummy;
        public int datano_e;
        public IODBPR1 data;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IODBPR()
        {
        }
    }

    /// <summary>
    /// Two shorts at offsets 0 and 2, four bytes in total with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBTLINF
    {
        public short ofs_type;
        public short use_no;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ODBTLINF()
        {
        }
    }

    /// <summary>
    /// Adds ofs_enable at offset 4 after the same two leading fields as ODBTLINF, so the shared
    /// prefix lines up in both records; the total is six bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBTLINF2
    {
        public short ofs_type;
        public short use_no;
        public short ofs_enable;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ODBTLINF2()
        {
        }
    }

    /// <summary>
    /// Two shorts at offsets 0 and 2, with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBMVINF
    {
        public short use_no1;
        public short use_no2;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ODBMVINF()
        {
        }
    }

    /// <summary>
    /// Adds v2_type at offset 4 after the two shorts that ODBMVINF also starts with, giving six
    /// bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBPMINF
    {
        public short use_no1;
        public short use_no2;
        public short v2_type;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ODBPMINF()
        {
        }
    }

    /// <summary>
    /// Three ints at offsets 0, 4 and 8, twelve bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class ODBDATRNG
    {
        public int data_min;
        public int data_max;
        public int status;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ODBDATRNG()
        {
        }
    }

    /// <summary>
    /// Eight inline arrays of sixteen bytes are packed back to back, so dataN starts at 16 × (N −
    /// 1) and the record is 128 bytes. Each array must be allocated with sixteen elements before
    /// marshaling.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class HSPINFO_data
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] data1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] data2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] data3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] data4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] data5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] data6;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] data7;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] data8;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HSPINFO_data()
        {
        }
    }

    /// <summary>
    /// The ten HSPINFO_data blocks follow in field order, so prminfoN begins at 128 × (N − 1) and
    /// the record spans 1,280 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public class HSPINFO
    {
        public HSPINFO_data prminfo1;
        public HSPINFO_data prminfo2;
        public HSPINFO_data prminfo3;
        public HSPINFO_data prminfo4;
        public HSPINFO_data prminfo5;
        public HSPINFO_data prminfo6;
        public HSPINFO_data prminfo7;
        public HSPINFO_data prminfo8;
        public HSPINFO_data prminfo9;
        public HSPINFO_data prminfo10;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HSPINFO()
        {
        }
    }

    /// <summary>
    /// Each array is pinned at offset 32 × (N − 1) but holds only eight bytes, so 24 unmapped bytes
    /// follow each one. For example, cdatas4 covers offsets 96 to 103, and nothing maps 104 to 127.
    /// The last array, cdatas10, ends at offset 296.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public class HSPDATA_1
    {
        [FieldOffset(0)]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] cdatas1;

        [FieldOffset(32)]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] cdatas2;

        [FieldOffset(64)]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] cdatas3;

        [FieldOffset(96)]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] cdatas4;

        [FieldOffset(128)]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] cdatas5;

        [FieldOffset(160)]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] cdatas6;

        [FieldOffset(192)]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] cdatas7;

        [FieldOffset(224)]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] cdatas8;

        [FieldOffset(256)]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] cdatas9;

        [FieldOffset(288)]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] cdatas10;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HSPDATA_1()
        {
        }
    }
}
