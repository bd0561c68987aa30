/*
 * Reads live values from a machine tool controller through the Focas1 library and hands each back
 * as a string, over the connection handle held in SettingsManager.Session. Each reader builds its
 * own Focas1 result structure, makes one or more library calls and checks the return code against
 * EW_OK. It then formats a field or falls back to a marker string. The fallback differs by method:
 * some return "E", some "0" and some empty strings, so callers have to know which one each method
 * uses. The class keeps no state of its own; all calls need an open session, and FreeHndl drops
 * and reopens that session.
 */
using System;
using System.Runtime.InteropServices;

namespace fanuc采集
{
    /// <summary>
    /// Holds no fields, so instances are interchangeable; every method reads
    /// SettingsManager.Session.Handle at call time and sees whatever connection is current.
    /// </summary>
    public class ConDevice
    {
        /// <summary>
        /// Enum.GetName in GetStateInfo maps the controller's mode number to a member by its
        /// implicit value, so order matters: 0 gives Mdi, 1 gives MEMory, 10 gives Remote.
        /// Inserting or reordering members changes the names reported.
        /// </summary>
        public enum MacModeLists
        {
            Mdi,
            MEMory,
            Null,
            EDIT,
            Handle,
            Jog,
            TeachInJOG,
            TeachInHaNDle,
            INCfeed,
            REFerence,
            Remote
        }

        //读取主轴转速
        public string ReadSpindleSpeed()
        {
            int ret;
            short s_speed1, s_speed2;

            Focas1.ODBSPEED odbspeed = new Focas1.ODBSPEED();
            // Both calls write into the same odbspeed and ret, so the second call, for index 1,
            // decides both the success check and the value returned.
            ret = Focas1.cnc_rdspmeter(SettingsManager.Session.Handle, 0, out s_speed1, odbspeed);
            ret = Focas1.cnc_rdspmeter(SettingsManager.Session.Handle, 1, out s_speed2, odbspeed);
            if ((short)Focas1.focas_ret.EW_OK == ret)
                    return odbspeed.acts.data.ToString();
            else
            {
                return "E";
            }
        }

      
        public string GetSpload()
        {
            //读主轴负载
            Focas1.ODBSPN spnload = new Focas1.ODBSPN();
            // Reads index 1 and returns only the first element of data; a failed call yields "0"
            // rather than "E", so failure and a zero load look the same to callers.
            short ret = Focas1.cnc_rdspload(SettingsManager.Session.Handle, 1, spnload);
            if ((short)Focas1.focas_ret.EW_OK == ret)
                return spnload.data[0].ToString();
            else
            {
                return "0";
            }

        }

        public string GetNumber()
        {
            //零件件数

            Focas1.ODBA_DATA1 odbData = new Focas1.ODBA_DATA1();
            // The return code of this parameter read is not checked; if it fails, prm_val keeps
            // its default and the count below becomes "0".
            Focas1.cnc_rdparam(SettingsManager.Session.Handle, 6711, 0, 4, odbData);


            Focas1.IODBPMC0 PmcPara = new Focas1.IODBPMC0();
            short re = Focas1.pmc_rdpmcrng(SettingsManager.Session.Handle, 2, 1, 18, 21, 8, PmcPara);
            if ((short)Focas1.focas_ret.EW_OK == re)
            {
                // A zero in parameter 6711 forces "0" whatever the PMC bytes hold.
                if (odbData.prm_val == 0)
                {
                    return "0";
                }
                else
                {
                    // Joins four PMC bytes with cdata[0] as the most significant. For example,
                    // bytes {0, 0, 1, 2} give 1 * 256 + 2 = 258.
                    return ((PmcPara.u.cdata[3] + PmcPara.u.cdata[2] * 256 + PmcPara.u.cdata[1] * 65536
                                     + PmcPara.u.cdata[0] * 16777216).ToString());
                }
            }
            else
            {
                return "0";
            }
        }
        public string GetTotalNumber()
        {
            //零件总数
            Focas1.ODBA_DATA1 odbData = new Focas1.ODBA_DATA1();
            Focas1.cnc_rdparam(SettingsManager.Session.Handle, 6711, 0, 4, odbData);
            // Unlike GetNumber, this returns prm_val even when the read fails, so a failure shows
            // as whatever the default structure holds.
            return odbData.prm_val.ToString();
        }
        public string GetSploadRatio()
        {
            double spload;
            double spspeed;
            short s_speed1;
            int ret;
            int rate;

            Focas1.ODBSPEED odbspeed = new Focas1.ODBSPEED();
            // Actual spindle speed comes from the spindle meter read, while load comes from the
            // separate cnc_rdspload call below.
            ret = Focas1.cnc_rdspmeter(SettingsManager.Session.Handle, 0, out s_speed1, odbspeed);
            spspeed = odbspeed.acts.data;

            Focas1.ODBSPEED cmd_spd = new Focas1.ODBSPEED();//ByVal アドレス
            Focas1.ODBSPN data_spd = new Focas1.ODBSPN();

            ret = Focas1.cnc_rdspeed(SettingsManager.Session.Handle, 0, cmd_spd);//ByVal アドレス
            // ret is overwritten by each call, so only this load read decides between a ratio and
            // "E".
            ret = Focas1.cnc_rdspload(SettingsManager.Session.Handle, 1, data_spd);//ByVal アドレス
            spload = data_spd.data[0];

            if ((short)Focas1.focas_ret.EW_OK == ret)
            {
                // Guards the division: zero speed would divide by zero, and zero load makes the
                // ratio zero anyway.
                if ((spspeed == 0) || (spload == 0))
                {
                    return "0";
                }
                // Load as a percentage of speed, rounded by Convert.ToInt32 to the nearest integer
                // (ties to even). For example, load 30 at speed 1500 gives 30 / 1500 * 100 = 2.
                rate = Convert.ToInt32((spload / spspeed) * 100);
                return rate.ToString();

            }
            else
                return "E";
        }
        public string GetFeedrate()
        {
            //进给倍率

            int ret;
            short s_speed1;

            Focas1.ODBSPEED odbspeed = new Focas1.ODBSPEED();
            // Reads actf from the spindle meter structure, the same call ReadSpindleSpeed makes,
            // not from cnc_rdspeed.
            ret = Focas1.cnc_rdspmeter(SettingsManager.Session.Handle, 0, out s_speed1, odbspeed);

            if ((short)Focas1.focas_ret.EW_OK == ret)
                return odbspeed.actf.data.ToString();
            else
                return "E";



        }
        public string GetEmergencyStopStatus()
        {
            //急停状态
            Focas1.ODBST definfo = new Focas1.ODBST();

            // Only the return code is used; definfo's contents are ignored, so success always
            // gives "0".
            int ret = Focas1.cnc_statinfo(SettingsManager.Session.Handle, definfo);

            if ((short)Focas1.focas_ret.EW_OK == ret)
                return "0"; //该机床的急停状态寄存值无法读取，采用其他方案
            else
                return "E";
        }
        public string GetPostion(out  string xd, out string jd, out string jx, out string sy)
        {
            //读机床XYZ相对座标功能
            Focas1.ODBPOS odbpos = new Focas1.ODBPOS();
            // Passing -1 for both selectors asks for all positions, but only PositionSet1, the
            // first axis, is read below.
            Int16 ret = Focas1.cnc_rdposition(SettingsManager.Session.Handle, -1, -1, odbpos);

            if ((short)Focas1.focas_ret.EW_OK == ret)
            {

                // Each raw integer is scaled by its own decimal count: data 12345 with dec 3 gives
                // 12345 * 10^-3 = 12.345. Relative, absolute, machine and distance positions go to
                // xd, jd, jx and sy in that order.
                xd = (odbpos.PositionSet1.rel.data * Math.Pow(10, -odbpos.PositionSet1.rel.dec)).ToString();
                jd = (odbpos.PositionSet1.abs.data * Math.Pow(10, -odbpos.PositionSet1.abs.dec)).ToString();
                jx = (odbpos.PositionSet1.mach.data * Math.Pow(10, -odbpos.PositionSet1.mach.dec)).ToString();
                sy = (odbpos.PositionSet1.dist.data * Math.Pow(10, -odbpos.PositionSet1.dist.dec)).ToString();
                // Returns the first axis's four positions joined by single spaces, in the same
                // order as the out parameters.
                return xd + " " + jd + " " + jx + " " + sy;
            }
            else
            {
                // Out parameters must be assigned on every path, so failure gives empty strings
                // rather than nulls.
                xd = "";
                jd = "";
                jx = "";
                sy = "";
                return "";
            }
        }
       
        public string GetFeedSpeed()
        {
            //读进给速度
            Focas1.ODBSPEED odbspeed = new Focas1.ODBSPEED();
            // Reads the actual feed speed (actf) through cnc_rdspeed, whereas GetFeedrate reads
            // the same field name from the spindle meter call.
            int ret = Focas1.cnc_rdspeed(SettingsManager.Session.Handle, 0, odbspeed);


            if ((short)Focas1.focas_ret.EW_OK == ret)
                return odbspeed.actf.data.ToString();
            else
            {
                return "0";
            }


        }
        public string GetSdTime()
        {
            //上电时间
            Focas1.ODBTIME odbTime = new Focas1.ODBTIME();
            short re = Focas1.cnc_rdtimer(SettingsManager.Session.Handle, 7, odbTime);

            if ((short)Focas1.focas_ret.EW_OK == re)
            {
                // A zero minute count returns "0" even when msec is nonzero, so a timer under one
                // minute reports as zero.
                if (odbTime.minute == 0)
                {
                    return "0";
                }
                else
                {
                    // Converts to total milliseconds; casting to long before multiplying avoids
                    // int overflow on large minute counts. For example, 2 minutes and 500 ms give
                    // 500 + 2 * 60 * 1000 = 120500.
                    return (odbTime.msec + (long)odbTime.minute * 60 * 1000).ToString();
                }
            }
            else
            {
                return "0";
            }



        }
        public string GetRunningTime()
        {
            //运行时间
            Focas1.ODBTIME odbTime = new Focas1.ODBTIME();
            // Same conversion as GetSdTime, applied to timer type 5; the zero-minute rule and the
            // "0" on failure are the same.
            short re = Focas1.cnc_rdtimer(SettingsManager.Session.Handle, 5, odbTime);

            if ((short)Focas1.focas_ret.EW_OK == re)
            {
                if (odbTime.minute == 0)
                {
                    return "0";
                }
                else
                {
                    return (odbTime.msec + (long)odbTime.minute * 60 * 1000).ToString();
                }
            }
            else
            {
                return "0";
            }
        }
        public string GetQXTime()
        {
            //切削时间
            Focas1.ODBTIME odbTime = new Focas1.ODBTIME();
            // Same millisecond conversion as GetSdTime for timer type 6; the extra braces below
            // only form a block and change nothing.
            short re = Focas1.cnc_rdtimer(SettingsManager.Session.Handle, 6, odbTime);
            {
                if ((short)Focas1.focas_ret.EW_OK == re)
                {
                    if (odbTime.minute == 0)
                    {
                        return "0";
                    }
                    else
                    {
                        return (odbTime.msec + (long)odbTime.minute * 60 * 1000).ToString();
                    }
                }
                else
                {
                    return "0";
                }
            }
        }
        public string GetCycleTime()
        {
            //循环时间
            Focas1.ODBTIME odbTime = new Focas1.ODBTIME();
            // Same millisecond conversion for timer type 4, with the same zero-minute rule.
            short re = Focas1.cnc_rdtimer(SettingsManager.Session.Handle, 4, odbTime);
            {
                if ((short)Focas1.focas_ret.EW_OK == re)
                {
                    if (odbTime.minute == 0)
                    {
                        return "0";
                    }
                    else
                    {
                        return (odbTime.msec + (long)odbTime.minute * 60 * 1000).ToString();
                    }
                }
                else
                {
                    return "0";
                }
            }
        }
        public void GetStateInfo(out string Macmode, out string Runstatus)
        {

            //读取状态信息
            Focas1.ODBST Odbst = new Focas1.ODBST();

            int Ret = Focas1.cnc_statinfo(SettingsManager.Session.Handle, Odbst);
            if ((short)Focas1.focas_ret.EW_OK == Ret)
            {
                // Enum.GetName returns null when the mode number has no member in MacModeLists, so
                // callers can receive a null Macmode.
                Macmode = Enum.GetName(typeof(MacModeLists), (int)Odbst.mode);
                // Packs two flags into one digit: alarm counts 2 and run counts 1. An alarm while
                // running gives "3", alarm alone "2", running alone "1", neither "0".
                Runstatus = Convert.ToString((Odbst.alarm != 0 ? 1 : 0) * 2 + (Odbst.run != 0 ? 1 : 0));
            }
            else
            {
                Macmode = "MDI";
                Runstatus = "0";
            }
        }



        public string GetRegPrg(out string unreg_prg, out string unused_mem, out string used_mem)
        {
            int wlen;
            // Defaults are set first so the out parameters hold "0" when the first directory read
            // fails.
            unreg_prg = "0";
            unused_mem = "0";
            used_mem = "0";
            byte[] buff = new byte[Focas1.MAX_PROGNAME * 4];

            //内存中节目剩余空间
            Int16 ret = Focas1.cnc_dirlib(SettingsManager.Session.Handle, 0, buff);

            if ((short)Focas1.focas_ret.EW_OK == ret)
            {
                if (BitConverter.ToInt32(buff, 0) > int.MaxValue)
                    wlen = BitConverter.ToInt32(buff, 0) + int.MaxValue;
                else
                    wlen = BitConverter.ToInt32(buff, 0);
                unreg_prg = wlen.ToString();
                buff = new byte[Focas1.MAX_PROGNAME * 4];
                // Only the first call's return code is checked; the results of this call and the
                // next are parsed without their own check.
                ret = Focas1.cnc_dirlib(SettingsManager.Session.Handle, 1, buff);
                if (BitConverter.ToInt32(buff, 0) > int.MaxValue)
                    wlen = BitConverter.ToInt32(buff, 0) + int.MaxValue;
                else
                    wlen = BitConverter.ToInt32(buff, 0);
                unused_mem = wlen.ToString();

                buff = new byte[Focas1.MAX_PROGNAME * 4];
                ret = Focas1.cnc_dirlib(SettingsManager.Session.Handle, 2, buff);
                if (BitConverter.ToInt32(buff, 0) > int.MaxValue)
                    wlen = BitConverter.ToInt32(buff, 0) + int.MaxValue;
                else
                    wlen = BitConverter.ToInt32(buff, 0);
                used_mem = wlen.ToString();
                // On success the method returns the third call's return code as text, not a count;
                // the counts come back through the out parameters.
                return ret.ToString();
            }
            else
            {
                return "E";
            }

        }
        public string FGetToolNum()
        {
            //当前刀号
            Focas1.ODBMDL modal = new Focas1.ODBMDL();
            // Reads modal data of type 108 and returns the aux_data field as the tool number.
            int ret = Focas1.cnc_modal(SettingsManager.Session.Handle, 108, 0, modal);

            if ((short)Focas1.focas_ret.EW_OK == ret)
                return modal.aux.aux_data.ToString();
            else
                return "E";
        }

        public string FGetPrgSeq()
        {
            //行号
            Focas1.ODBSEQ odbseq = new Focas1.ODBSEQ();
            int ret = Focas1.cnc_rdseqnum(SettingsManager.Session.Handle, odbseq);

            if ((short)Focas1.focas_ret.EW_OK == ret)
                return odbseq.seq_num.ToString();
            else
                return "E";

        }
        public string FGetCurrentPrg()
        {
            //当前加工程序
            Focas1.ODBPRO Odbpro = new Focas1.ODBPRO();

            int Ret = Focas1.cnc_rdprgnum(SettingsManager.Session.Handle, Odbpro);

            // Fails with "0" rather than "E", so a missing read looks like program number 0.
            if ((short)Focas1.focas_ret.EW_OK == Ret)
                return Odbpro.mdata.ToString();
            else
            {
                return "0";
            }

        }
        public string GetCanUsePrg()
        {
            //内存中节目剩余空间
            int wlen;
            byte[] buff = new byte[Focas1.MAX_PROGNAME * 4];
            // Same type-1 directory read that GetRegPrg uses for unused_mem, returned on its own.
            Int16 ret = Focas1.cnc_dirlib(SettingsManager.Session.Handle, 1, buff);
            if ((short)Focas1.focas_ret.EW_OK == ret)
            {
                if (BitConverter.ToInt32(buff, 0) > int.MaxValue)
                    wlen = BitConverter.ToInt32(buff, 0) + int.MaxValue;
                else
                    wlen = BitConverter.ToInt32(buff, 0);
                return wlen.ToString();
            }
            else
                return "E";
        }
        public string GetUnUsedMes()
        {
            //内存中节目剩余空间
            int wlen;
            byte[] buff = new byte[Focas1.MAX_PROGNAME * 4];
            // Identical to GetCanUsePrg: same type-1 read and same parsing, so both methods return
            // the same value.
            Int16 ret = Focas1.cnc_dirlib(SettingsManager.Session.Handle, 1, buff);
            if ((short)Focas1.focas_ret.EW_OK == ret)
            {
                if (BitConverter.ToInt32(buff, 0) > int.MaxValue)
                    wlen = BitConverter.ToInt32(buff, 0) + int.MaxValue;
                else
                    wlen = BitConverter.ToInt32(buff, 0);

                return wlen.ToString();
            }
            else
                return "E";
        }
        public string GetUsedMes()
        {
            //内存中节目占用空间
            int wlen;
            byte[] buff = new byte[Focas1.MAX_PROGNAME * 4];
            // Type-2 read, matching used_mem in GetRegPrg.
            Int16 ret = Focas1.cnc_dirlib(SettingsManager.Session.Handle, 2, buff);
            if ((short)Focas1.focas_ret.EW_OK == ret)
            {
                if (BitConverter.ToInt32(buff, 0) > int.MaxValue)
                    wlen = BitConverter.ToInt32(buff, 0) + int.MaxValue;
                else
                    wlen = BitConverter.ToInt32(buff, 0);

                return wlen.ToString();
            }
            else
                return "E";

        }
        public string GetPmcProgramNumber()
        {
            //PMC程序号
            Focas1.IODBPMC0 PmcPara = new Focas1.IODBPMC0();

            // Same PMC range read as GetNumber, but this returns the first element of the rdata
            // view of the union instead of combining bytes.
            Int16 ret = Focas1.pmc_rdpmcrng(SettingsManager.Session.Handle, 2, 1, 18, 21, 8, PmcPara);
            if (((int)Focas1.focas_ret.EW_OK == ret))
                return PmcPara.u.rdata[0].ToString();
            else
                return "E";
        }
        public string GetProgramCodes(out string ProgramNumber)
        {
            //1表示读取正确//加工代码
            string strAddress = "";
            Focas1.DY_BLK_DATA blkdata = new Focas1.DY_BLK_DATA();
            short ret = Focas1.cnc_get_blk_data(SettingsManager.Session.Handle, ref blkdata);

            if ((short)Focas1.focas_ret.EW_OK == ret)
            {
                // The text starts with the block header's name, nc_num and ctl_num joined with no
                // separators.
                strAddress = Convert.ToString(blkdata.head.name) + Convert.ToString(blkdata.head.nc_num) + Convert.ToString(blkdata.head.ctl_num);
                // Only the first buff_num entries are visited. Types 1 and 3 add an address number
                // and value followed by spaces, type 2 adds a code type, type 4 adds a code type
                // with no space, and other types add nothing.
                for (short i = 0; i < blkdata.buff_num; i++)
                {
                    switch (blkdata.data[i].typ)
                    {
                        case 1:
                            strAddress = strAddress + Convert.ToString(blkdata.data[i].value.nm.adr_ll_num + " " + blkdata.data[i].value.nm.data + " ");
                            break;
                        case 2:
                            strAddress = strAddress + Convert.ToString(blkdata.data[i].value.st.cd_type) + " ";
                            break;
                        case 3:
                            strAddress = strAddress + Convert.ToString(blkdata.data[i].value.nm2.adr_ll_num) + " " + Convert.ToString(blkdata.data[i].value.nm2.data) + " ";
                            break;
                        case 4:
                            strAddress = strAddress + Convert.ToString(blkdata.data[i].value.l_comm.cd_type);
                            break;
                        default:
                            break;
                    }
                }
                // Success is reported through the out parameter as "1", and failure below as "0"
                // with an empty string.
                ProgramNumber = "1";
                return strAddress;
            }
            else
            {
                ProgramNumber = "0";
                return "";
            }
        }
        public string Get_tool_offset()
        {
            double dr;
            double zt;


            Focas1.ODBOFS odbofs = new Focas1.ODBOFS();
            // The offset number comes from SettingsManager.Settings.Tn and must convert to a
            // 16-bit value. The read's return code is not checked, so a failed read returns the
            // sum of the default fields.
            Focas1.cnc_rdofsr(SettingsManager.Session.Handle, Convert.ToInt16(SettingsManager.Settings.Tn), 0, odbofs);

            dr = odbofs.data.offset_r.data;
            zt = odbofs.data.offset_t.data;
            // Returns the sum of the offset_r and offset_t data as one number, not the two values
            // separately.
            return Convert.ToString(dr + zt);

        }
        public void Get_tool_life(out string dpsl, out string dph, out string dpzh, out string smjs)
        {

            Focas1.ODBTLIFE4 odbtlife4 = new Focas1.ODBTLIFE4();

            // The catch turns any exception from the library call into the all-zero result, so
            // callers never see an exception from this method.
            try
            {
                int ret = Focas1.cnc_rdtoollife4(SettingsManager.Session.Handle, 0, 1, odbtlife4);
                if (ret == (short)Focas1.focas_ret.EW_OK)
                {
                    // Only dpsl carries data: life_cnt plus count_l. dph, dpzh and smjs are "0" on
                    // every path.
                    dpsl = Convert.ToString(odbtlife4.life_cnt + odbtlife4.count_l);
                    dph = "0";
                    dpzh = "0";
                    smjs = "0";
                }
                else
                {
                    dpsl = "0";
                    dph = "0";
                    dpzh = "0";
                    smjs = "0";
                }
            }
            catch (Exception)
            {
                dpsl = "0";
                dph = "0";
                dpzh = "0";
                smjs = "0";
            }





        }
        public int FreeHndl()
        {
            //关闭连接
            int re = 1;
            // With no session there is nothing to reset, and the method returns 1. Otherwise re is
            // set to EW_ALARM, which makes the reconnect branch run every time.
            if (SettingsManager.Session != null)
                re = (int)Focas1.focas_ret.EW_ALARM;
            else
                return re;

            SettingsManager.Session.Disconnect();
            // Reconnects once: returns EW_OK, or EW_ALARM when the controller cannot be reached.
            if ((int)Focas1.focas_ret.EW_OK != re)
            {
                re = SettingsManager.Session.Connect() ? (int)Focas1.focas_ret.EW_OK : (int)Focas1.focas_ret.EW_ALARM;
            }
            return re;

        }
        public string ReadBlockText()
        {
            // 报警
            Focas1.ODBALMMSG2 msg;
            IntPtr buff;
            Int16 number = 5, num_read;
            string rtn = "0";
            // Unmanaged room for five alarm records; the finally block frees it on every path,
            // including exceptions.
            buff = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Focas1.ODBALMMSG2)) * number);
            try
            {
                // Type -1 requests alarms of all types; number and num_read are filled by the
                // call, and only num_read records are read back below.
                short re = Focas1.cnc_rdalmmsg2(SettingsManager.Session.Handle, -1, out number, out num_read, buff);
                if ((int)Focas1.focas_ret.EW_OK == re)
                {
                    if (number > 0)
                    {
                        for (Int16 i = 0; i < num_read; i++)
                        {
                            // Record i starts at the buffer address plus i times one record's
                            // size, so records are laid out back to back.
                            msg = (Focas1.ODBALMMSG2)Marshal.PtrToStructure(new IntPtr(buff.ToInt64() + i * Marshal.SizeOf(typeof(Focas1.ODBALMMSG2))), typeof(Focas1.ODBALMMSG2));
                            // rtn starts as "0", so entries follow that leading character: one
                            // alarm 1001 with message M gives "01001:M|".
                            rtn = rtn + msg.alm_no + ":" + msg.alm_msg + "|";
                        }
                        return rtn;
                    }
                    else
                        return "0";
                }
                else
                {
                    return "E";
                }
            }
            finally
            {
                Marshal.FreeHGlobal(buff);
            }
        }
    }
}
