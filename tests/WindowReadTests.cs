/*
 * xUnit tests that drive a Window against a CncFolder fixture, both in using blocks so they are
 * disposed at the end of each test. A test connects (or does not), clicks controls by name, then
 * reads shown fields through the indexer and checks the Messages count. SettingsManager.Session is
 * shared static state, so the failure tests clear it first.
 */
using System.Linq;
using Xunit;

namespace fanuc采集.Tests
{
    public class WindowReadTests
    {
        [Fact]
        public void ConnectThenReadMonitoring()
        {
            using (var cnc = new CncFolder())
            using (var w = new Window())
            {
                w.Connect();
                // A successful connect is expected to leave exactly one message.
                Assert.Equal(1, w.Messages);
                w.Click("button2");
                var shown = new[] { "相对位置", "绝对位置", "机器位置", "剩余要走的量", "主轴转速", "主轴倍率", "进给倍率", "进给速度",
                    "主轴负载", "上电时间", "运行时间", "切削时间", "当前程序加工时间", "单次加工数", "累计加工数", "急停状态", "工作模式", "加工状态" };
                Assert.Equal(new[] { "0.125", "12.345", "-7.5", "3", "1200", "3", "90", "850", "36", "7200250", "3600000",
                    "60001", "180500", "49215", "1", "0", "MEMory", "2" }, shown.Select(n => w[n]));
                // Changing the fixture value and clicking again shows that button2 reads anew
                // rather than reusing earlier values.
                cnc["spindle_speed"] = "2400";
                w.Click("button2");
                Assert.Equal("2400", w["主轴转速"]);
            }
        }

        [Fact]
        public void ReadProgramManagement()
        {
            using (new CncFolder())
            using (var w = new Window())
            {
                w.Connect();
                w.Click("读取");
                var shown = new[] { "当前加工程序号", "当前加工程序代码", "注册程序数量", "刀补值", "刀片组数量", "刀片号", "当前报警信息" };
                Assert.Equal(new[] { "1", "O000134N 20 G 1 X 12.5 F 850 ", "2", "120.9", "542", "0",
                    "01001:SPINDLE OVERHEAT|2002:AIR PRESSURE LOW|" }, shown.Select(n => w[n]));
                // Free memory and available program count are expected to match, and used plus
                // free memory must total 10000.
                Assert.Equal(w["未使用的内存"], w["可用程序数量"]);
                Assert.Equal(10000, int.Parse(w["未使用的内存"]) + int.Parse(w["已经使用内存"]));
            }
        }

        [Fact]
        public void ConnectFailures()
        {
            using (new CncFolder())
            using (var w = new Window())
            {
                // The static Session may still hold an earlier test's session, so it is cleared
                // for the Null checks to mean anything.
                SettingsManager.Session = null;
                // A port one above the fixture's makes the connect fail, giving one message and no
                // session.
                w.Connect(CncFolder.Port + 1);
                Assert.Equal(1, w.Messages);
                Assert.Null(SettingsManager.Session);
                // A non-numeric port adds a second message and still leaves no session.
                w["txtPort"] = "abc";
                w.Click("btnConc");
                Assert.Equal(2, w.Messages);
                Assert.Null(SettingsManager.Session);
            }
        }

        [Fact]
        public void ReadsBeforeConnectSaySo()
        {
            using (new CncFolder())
            using (var w = new Window())
            {
                SettingsManager.Session = null;
                // Each read before connecting adds one message and leaves its fields empty.
                w.Click("button2");
                w.Click("读取");
                Assert.Equal(2, w.Messages);
                Assert.Equal("", w["主轴转速"]);
                Assert.Equal("", w["当前加工程序号"]);
            }
        }
    }
}
