/*
 * Checks that Form1's buttons put the CNC's current line, code and tool into its text controls,
 * that each shows a message box when there is no session, and that getpmcadd reads a PMC value.
 * The form works through SettingsManager.Session, so it uses the session CncFolder opens.
 * CncFolder is declared first, so it is disposed after the window.
 */
using Xunit;

namespace fanuc采集.Tests
{
    public class WindowExecutionTests
    {
        [Fact]
        public void CurrentLineAndCode()
        {
            using (new CncFolder())
            using (var w = new Window())
            {
                w.Connect();
                // button4 fills both the line and code boxes with the same strings ConDevice
                // returns.
                w.Click("button4");
                Assert.Equal("20", w["当前执行行号"]);
                Assert.Equal("O000134N 20 G 1 X 12.5 F 850 ", w["当前执行代码"]);
            }
        }

        [Fact]
        public void ToolInUseFollowsTheCnc()
        {
            using (var cnc = new CncFolder())
            using (var w = new Window())
            {
                w.Connect();
                w.Click("button3");
                Assert.Equal("5", w["当前执行刀号"]);
                cnc["tool"] = "12";
                w.Click("button3");
                Assert.Equal("12", w["当前执行刀号"]);
                // With no tool entry, the box shows E.
                cnc.Remove("tool");
                w.Click("button3");
                Assert.Equal("E", w["当前执行刀号"]);
            }
        }

        [Fact]
        public void ButtonsBeforeConnectSaySo()
        {
            using (new CncFolder())
            using (var w = new Window())
            {
                // Clearing the shared session makes each button show one message box and leaves
                // the tool box empty.
                SettingsManager.Session = null;
                w.Click("button3");
                w.Click("button4");
                Assert.Equal(2, w.Messages);
                Assert.Equal("", w["当前执行刀号"]);
            }
        }

        [Fact]
        public void PmcAddress()
        {
            using (var cnc = new CncFolder())
            using (var w = new Window())
            {
                // No Connect here: getpmcadd uses the session CncFolder opened. It returns 192,
                // the stored pmc.2.20, and gives null once the handle is closed.
                Assert.Equal("192", w.Form.getpmcadd(2, 20));
                cnc["pmc.2.20"] = "7";
                Assert.Equal("7", w.Form.getpmcadd(2, 20));
                SettingsManager.Session.Disconnect();
                Assert.Null(w.Form.getpmcadd(2, 20));
            }
        }
    }
}
