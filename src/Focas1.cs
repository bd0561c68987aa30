using System;
using System.Linq;
using System.Runtime.InteropServices;

public partial class Focas1
{
    // ODBACT structure. See "cnc_actf".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class ODBACT
    {
        //The element of alignment which is inserted automatically between "short" and int" at the call of "cnc_actf".
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public Int16[] dummy = null;

        //Acutual feedrate(F unit data)
        public Int32 data = 0;
    }

    // ODBACT2 structure. See "cnc_acts2".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class ODBACT2
    {
        //Spindle number
        public Int16 datano = 0;

        //Type
        public Int16 type = 0;

        //Actual spindle speed. Number of valid elements depends on the actual spindle count.
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Int32[] data = null;
    }

    // ODBAXIS structure. See "cnc_axisname".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class ODBAXIS
    {
        //Dummy
        public Int16 dummy = 0;

        //Type of axis name following
        public Int16 type = 0;

        //Axis name. Number of valid elements depends on the contrallable axis count.
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Int32[] data = null;
    }

    // FAXIS structure. See "DynamicDataFloatPos", "DynamicDataLongFloatPos".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class FAXIS
    {
        //Absolute coordinate position
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Int32[] absolute = null;

        //Machine coordinte position
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Int32[] machine = null;

        //Relative coordinate position
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Int32[] relative = null;

        //Distan to go
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Int32[] distance = null;
    }

    // OAXIS structure. See "DynamicDataIntPos".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class OAXIS
    {
        //Absolute coordinate position
        public Int32 absolute = 0;

        //Machine coordinte position
        public Int32 machine = 0;

        //Relative coordinate position
        public Int32 relative = 0;

        //Distan to go
        public Int32 distance = 0;
    }

    // DynamicDataFloatPos structure. See "cnc_rdposition".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class DynamicDataFloatPos
    {
        //Dummy
        public Int16 dummy = 0;

        //The number of max controlled axis
        public Int16 axis = 0;

        //Alarm
        public Int16 alarm = 0;

        //None
        public Int16 prgnum = 0;

        //None
        public Int16 prgmnum = 0;

        //None
        public Int32 seqnum = 0;

        //None
        public Int32 actf = 0;

        //None
        public Int32 acts = 0;

        //Final position(FAXIS)
        public Focas1.FAXIS pos = null;
    }

    // DynamicDataIntPos structure. See "cnc_rdposition".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class DynamicDataIntPos
    {
        //Dummy
        public Int16 dummy = 0;

        //The number of max controlled axis
        public Int16 axis = 0;

        //Alarm
        public Int16 alarm = 0;

        //None
        public Int16 prgnum = 0;

        //None
        public Int16 prgmnum = 0;

        //None
        public Int32 seqnum = 0;

        //None
        public Int32 actf = 0;

        //None
        public Int32 acts = 0;

        //Final position(OAXIS)
        public Focas1.OAXIS pos = null;
    }

    // DynamicDataLongFloatPos structure. See "cnc_rdposition2".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class DynamicDataLongFloatPos
    {
        //Dummy (*Note) Data type was changed from short to long at FS16i.2006/12 changes.
        public Int16 dummy = 0;

        //The number of axis to follow for this structure.
        public Int16 axis = 0;

        //Alarm
        public Int32 alarm = 0;

        //Major program number
        public Int32 prgnum = 0;

        //Program number running now
        public Int32 prgmnum = 0;

        //Sequence number running now
        public Int32 seqnum = 0;

        //Actual feedrate(F unit data)
        public Int32 actf = 0;

        //Acutal spindle speed(1/min)
        public Int32 acts = 0;

        //Final position(FAXIS) Number of "absolute", "machine", "relative" and "distance" depends on the controlable axis count.
        public Focas1.FAXIS pos = null;
    }

    // DynamicDataLongIntPos structure. See "cnc_rdposition2".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class DynamicDataLongIntPos
    {
        //Dummy (*Note) Data type was changed from short to long at FS16i.2006/12 changes.
        public Int16 dummy = 0;

        //The number of axis to follow for this structure.
        public Int16 axis = 0;

        //Alarm
        public Int32 alarm = 0;

        //Major program number
        public Int32 prgnum = 0;

        //Program number running now
        public Int32 prgmnum = 0;

        //Sequence number running now
        public Int32 seqnum = 0;

        //Actual feedrate(F unit data)
        public Int32 actf = 0;

        //Acutal spindle speed
        public Int32 acts = 0;

        //Final position(OAXIS) Number of "absolute", "machine", "relative" and "distance" depends on the controlable axis count.
        public Focas1.OAXIS pos = null;
    }

    // ParamWriteR structure (TYPE=0). See "cnc_diagnoss".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class ParamWriteR
    {
        //Diagnostic data number
        public Int16 datano = 0;

        //Type
        public Int16 type = 0;

        //Diagnostic data
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Int32[] data = null;
    }

    // ParamWriteA structure (TYPE=1). See "cnc_diagnoss".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class ParamWriteA
    {
        //Diagnostic data number
        public Int16 datano = 0;

        //Type
        public Int16 type = 0;

        //Diagnostic data
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Int32[] data = null;
    }

    // IODBOVL structure (P_TYPE=0,D_TYPE=0). See "cnc_ovr_offset".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class IODBOVL
    {
        //Data number
        public Int16 datano = 0;

        //Type
        public Int16 type = 0;

        //Tool position offset
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public Int32[] data = null;
    }

    // SpindleData structure (TYPE=0,DATANO=0). See "cnc_rdcharge".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class SpindleData
    {
        //Spindle No. (1-)
        public Int16 datano = 0;

        //Spindle instaried No. (1-)
        public Int16 type = 0;

        //Spindle load meter
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Int16[] data = null;
    }

    // POSELM structure. See "ODBPOS", "HandleInfo".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class POSELM
    {
        //Value
        public Int32 data = 0;

        //Decimal point
        public Int16 dec = 0;

        //Data unit
        public Int16 unit = 0;

        //Data display
        public Int16 disp = 0;

        //Axis name
        public char name = '\0';

        //Additional axis name
        public char suff = '\0';
    }

    // POSELMALL structure. See "cnc_machine".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class POSELMALL
    {
        //Absolute coordinate position
        public Focas1.POSELM abs = null;

        //Machine coordinte position
        public Focas1.POSELM mach = null;

        //Relative coordinate position
        public Focas1.POSELM rel = null;

        //Distan to go
        public Focas1.POSELM dist = null;
    }

    // ODBPOS structure. See "cnc_machine".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class ODBPOS
    {
        //Position information of 1st axis
        public Focas1.POSELMALL PositionSet1 = null;

        //Position information of 2nd axis
        public Focas1.POSELMALL PositionSet2 = null;

        //Position information of 3rd axis
        public Focas1.POSELMALL PositionSet3 = null;

        //Position information of 4th axis
        public Focas1.POSELMALL PositionSet4 = null;

        //Position information of 5th axis
        public Focas1.POSELMALL PositionSet5 = null;

        //Position information of 6th axis
        public Focas1.POSELMALL PositionSet6 = null;

        //Position information of 7th axis
        public Focas1.POSELMALL PositionSet7 = null;

        //Position information of 8th axis
        public Focas1.POSELMALL PositionSet8 = null;
    }

    // ODBHND_data structure. See "cnc_machine".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class ODBHND_data
    {
        //Input
        public Focas1.POSELM input = null;

        //Output
        public Focas1.POSELM output = null;
    }

    // HandleInfo structure. See "ODBPOS".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class HandleInfo
    {
        //Hundle information of 1st axis
        public Focas1.ODBHND_data HandleSet1 = null;

        //Hundle information of 2nd axis
        public Focas1.ODBHND_data HandleSet2 = null;

        //Hundle information of 3rd axis
        public Focas1.ODBHND_data HandleSet3 = null;

        //Hundle information of 4th axis
        public Focas1.ODBHND_data HandleSet4 = null;

        //Hundle information of 5th axis
        public Focas1.ODBHND_data HandleSet5 = null;

        //Hundle information of 6th axis
        public Focas1.ODBHND_data HandleSet6 = null;

        //Hundle information of 7th axis
        public Focas1.ODBHND_data HandleSet7 = null;

        //Hundle information of 8th axis
        public Focas1.ODBHND_data HandleSet8 = null;
    }

    // SPEEDELM structure. See "ODBSPEED".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class SPEEDELM
    {
        //Value
        public Int32 data = 0;

        //Decimal point
        public Int16 dec = 0;

        //Data unit
        public Int16 unit = 0;

        //Data display
        public Int16 disp = 0;

        //Axis name
        public byte name = 0;

        //Additional axis name
        public byte suff = 0;
    }

    // ODBSPEED structure. See "cnc_machine".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public class ODBSPEED
    {
        //Actual feed speed
        public Focas1.SPEEDELM actf = null;

        //Actual spindle speed
        public Focas1.SPEEDELM acts = null;
    }

    // LOADELM structure. See "ODBLOAD".
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    public partial class LOADELM
    {
        //Value
        public Int32 data = 0;

        //Decimal point
        public Int16 dec = 0;

        //Data unit
        public Int16 unit = 0;

        //Axis name
        public byte name = 0;

        //Additional axis name
        public byte suff1 = 0;

        //Another additional axis name
        public byte suff2 = 0;

        //Reserve
        public byte reserve = 0;
    }
}
