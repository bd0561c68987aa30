/*
 * Exercises ConDevice's reads against a CncFolder, checking that each returned string follows the
 * values in cnc.txt and what comes back when a value or the handle is missing. Every test builds
 * its own folder, so SettingsManager.Session is connected before the device makes any call.
 * Changes made through the folder's indexer or Remove show up in the next read. Failed reads come
 * back as E, 0 or an empty string, depending on the method.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace fanuc采集.Tests
{
    public class ConDeviceTests
    {
        /// <summary>
        /// xUnit constructs the class once for each test, so this field is never shared between
        /// tests.
        /// </summary>
        private readonly ConDevice device = new ConDevice();

        [Fact]
        public void PositionsFollowTheCnc()
        {
            using (var cnc = new CncFolder())
            {
                // The string lists rel, abs, mach and dist in that order, matching the outputs xd,
                // jd, jx and sy.
                Assert.Equal("0.125 12.345 -7.5 3", device.GetPostion(out string xd, out string jd, out string jx, out string sy));
                Assert.Equal(new[] { "0.125", "12.345", "-7.5", "3" }, new[] { xd, jd, jx, sy });
                // Only abs.1 changes, and only jd is expected to follow it.
                cnc["abs.1"] = "-1.25";
                device.GetPostion(out xd, out jd, out jx, out sy);
                Assert.Equal("-1.25", jd);
            }
        }

        [Fact]
        public void SpindleAndFeed()
        {
            using (new CncFolder())
            {
                Assert.Equal("1200", device.ReadSpindleSpeed());
                Assert.Equal("36", device.GetSpload());
                Assert.Equal("3", device.GetSploadRatio());
                Assert.Equal("90", device.GetFeedrate());
                Assert.Equal("850", device.GetFeedSpeed());
            }
        }

        [Fact]
        public void SpindleReadsFailWithoutTheSpindle()
        {
            using (var cnc = new CncFolder())
            {
                // With no load entry for spindle 1, the load falls back to 0 and the ratio to E.
                cnc.Remove("spindle_load.1");
                Assert.Equal("0", device.GetSpload());
                Assert.Equal("E", device.GetSploadRatio());
            }
        }

        [Fact]
        public void Timers()
        {
            using (var cnc = new CncFolder())
            {
                // Each timer value comes back unchanged: timer.7 for GetSdTime, timer.5 for
                // running time, timer.6 for GetQXTime and timer.4 for cycle time.
                Assert.Equal("7200250", device.GetSdTime());
                Assert.Equal("3600000", device.GetRunningTime());
                Assert.Equal("60001", device.GetQXTime());
                Assert.Equal("180500", device.GetCycleTime());
                // 2400000001 is above Int32.MaxValue (2147483647), so these asserts pass only if
                // the whole value survives.
                foreach (string timer in new[] { "timer.4", "timer.5", "timer.6", "timer.7" })
                    cnc[timer] = "2400000001";
                Assert.Equal("2400000001", device.GetSdTime());
                Assert.Equal("2400000001", device.GetRunningTime());
                Assert.Equal("2400000001", device.GetQXTime());
                Assert.Equal("2400000001", device.GetCycleTime());
            }
        }

        [Fact]
        public void PartCounts()
        {
            using (var cnc = new CncFolder())
            {
                Assert.Equal("49215", device.GetNumber());
                Assert.Equal("1", device.GetTotalNumber());
                // With param.6711 at 0, the count reads 0.
                cnc["param.6711"] = "0";
                Assert.Equal("0", device.GetNumber());
            }
        }

        [Fact]
        public void State()
        {
            using (var cnc = new CncFolder())
            {
                device.GetStateInfo(out string mode, out string run);
                // Raw mode 1 and run 0 come back as MEMory and 2, so the expected strings are
                // mapped values rather than echoes of cnc.txt.
                Assert.Equal("MEMory", mode);
                Assert.Equal("2", run);
                cnc["mode"] = "3";
                cnc["run"] = "3";
                cnc.Remove("alarm.1");
                device.GetStateInfo(out mode, out run);
                Assert.Equal("EDIT", mode);
                Assert.Equal("1", run);
                Assert.Equal("0", device.GetEmergencyStopStatus());
            }
        }

        [Fact]
        public void ProgramsAndMemory()
        {
            using (var cnc = new CncFolder())
            {
                // Bytes of the two program files as written: 52 for O0001 and 10 for O0002. That
                // makes used 62, and the unused figure is memory_size minus that, 10000 - 62 =
                // 9938.
                long used = Directory.GetFiles(cnc.Programs).Sum(f => new FileInfo(f).Length);
                Assert.Equal("0", device.GetRegPrg(out string count, out string unused, out string usedMem));
                Assert.Equal(new[] { "2", (10000 - used).ToString(), used.ToString() }, new[] { count, unused, usedMem });
                Assert.Equal((10000 - used).ToString(), device.GetCanUsePrg());
                Assert.Equal(used.ToString(), device.GetUsedMes());
                Assert.Equal("1", device.FGetCurrentPrg());
                Assert.Equal("20", device.FGetPrgSeq());
                // The bytes 0, 0, 192, 63 stored at pmc.2.18 to pmc.2.21 make 1.5 when read as a
                // little-endian float.
                Assert.Equal("1.5", device.GetPmcProgramNumber());
                Assert.Equal("O000134N 20 G 1 X 12.5 F 850 ", device.GetProgramCodes(out string ok));
                Assert.Equal("1", ok);
            }
        }

        [Fact]
        public void BlockReadsFailWithoutTheMainProgram()
        {
            using (var cnc = new CncFolder())
            {
                // There is no file for program 77, so block-based reads fail: E for the sequence,
                // and an empty code with ok 0.
                cnc["main_prog"] = "77";
                Assert.Equal("E", device.FGetPrgSeq());
                Assert.Equal("", device.GetProgramCodes(out string ok));
                Assert.Equal("0", ok);
            }
        }

        [Fact]
        public void Tools()
        {
            using (new CncFolder())
            {
                // 120.9 equals offset_t.1 (120.5) plus offset_r.1 (0.4).
                Assert.Equal("120.9", device.Get_tool_offset());
                device.Get_tool_life(out string dpsl, out string dph, out string dpzh, out string smjs);
                // 542 equals tool_life 500 plus tool_count 42; the other three outputs read 0.
                Assert.Equal(new[] { "542", "0", "0", "0" }, new[] { dpsl, dph, dpzh, smjs });
            }
        }

        [Fact]
        public void Alarms()
        {
            using (var cnc = new CncFolder())
            {
                // Each alarm appears as number:message followed by |. With both alarms removed,
                // the result is just 0.
                Assert.Equal("01001:SPINDLE OVERHEAT|2002:AIR PRESSURE LOW|", device.ReadBlockText());
                cnc.Remove("alarm.1");
                cnc.Remove("alarm.2");
                Assert.Equal("0", device.ReadBlockText());
            }
        }

        [Fact]
        public void Connection()
        {
            using (var cnc = new CncFolder())
            {
                // A session on the wrong port fails to connect, while the test's own session stays
                // open.
                Assert.False(new CncSession("127.0.0.1", CncFolder.Port + 1, 10).Connect());
                Assert.Equal(0, device.FreeHndl());
                Assert.Equal("1200", device.ReadSpindleSpeed());
                cnc["port"] = (CncFolder.Port + 1).ToString();
                // Runs on a task with a ten-second Wait, so a call that hangs on the changed port
                // fails the test instead of blocking the run. The expected result is EW_ALARM.
                Task<int> free = Task.Run(() => device.FreeHndl());
                Assert.True(free.Wait(10000));
                Assert.Equal((int)Focas1.focas_ret.EW_ALARM, free.Result);
            }
        }

        [Fact]
        public void ReadsFailOnAClosedHandle()
        {
            using (new CncFolder())
            {
                // After Disconnect, the spindle read gives E and the position string is empty.
                SettingsManager.Session.Disconnect();
                Assert.Equal("E", device.ReadSpindleSpeed());
                Assert.Equal("", device.GetPostion(out _, out _, out _, out _));
                // Reconnecting leaves a live handle for CncFolder.Dispose to free.
                Assert.True(SettingsManager.Session.Connect());
            }
        }
    }
}
