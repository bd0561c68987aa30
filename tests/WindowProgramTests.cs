/*
 * Drives Form1's program buttons against the CNC folder: loading a file from disk into memory,
 * refusing bad loads, searching for a main program, deleting, and starting. Each test connects
 * first, acts with a button, and then checks either the files under PATH1 or a text box refreshed
 * by the 读取 button. The upload file is written into the CncFolder directory, so it is deleted
 * along with it.
 */
using System.IO;
using Xunit;

namespace fanuc采集.Tests
{
    public class WindowProgramTests
    {
        private static string ProgramFile(CncFolder cnc, string text)
        {
            string file = Path.Combine(cnc.Dir, "upload.nc");
            File.WriteAllText(file, text);
            return file;
        }

        [Fact]
        public void LoadIntoMemory()
        {
            using (var cnc = new CncFolder())
            using (var w = new Window())
            {
                w.Connect();
                w["txtProgram"] = ProgramFile(cnc, "O1234 (NEW)\nN10 G00 X1.\nM30\n");
                w.Click("button1");
                // The program lands as O1234 with its text unchanged, named from its O number
                // rather than from the upload file name.
                Assert.Equal("O1234 (NEW)\nN10 G00 X1.\nM30\n", File.ReadAllText(Path.Combine(cnc.Programs, "O1234")));
                w.Click("读取");
                // The refresh counts three programs: the two from CncFolder and the new one.
                Assert.Equal("3", w["注册程序数量"]);
            }
        }

        [Fact]
        public void LoadRefusals()
        {
            using (var cnc = new CncFolder())
            using (var w = new Window())
            {
                w.Connect();
                // Three refused loads: no file chosen, a text without an O number, and one whose
                // number O0002 already exists. Together they raise four message boxes.
                w.Click("button1");
                w["txtProgram"] = ProgramFile(cnc, "N10 G00 X1.\n");
                w.Click("button1");
                w["txtProgram"] = ProgramFile(cnc, "O0002\nM30\n");
                w.Click("button1");
                Assert.Equal(4, w.Messages);
                // Nothing is added, and the existing O0002 keeps its text.
                Assert.Equal(2, Directory.GetFiles(cnc.Programs).Length);
                Assert.Equal("O0002\nM30\n", File.ReadAllText(Path.Combine(cnc.Programs, "O0002")));
            }
        }

        [Fact]
        public void SearchSelectsTheMainProgram()
        {
            using (var cnc = new CncFolder())
            using (var w = new Window())
            {
                w.Connect();
                w["搜索"] = "2";
                w.Click("btnSearch");
                w.Click("读取");
                Assert.Equal("2", w["当前加工程序号"]);
                // Searching for a number that has no program leaves program 2 selected.
                w["搜索"] = "1234";
                w.Click("btnSearch");
                w.Click("读取");
                Assert.Equal("2", w["当前加工程序号"]);
                Assert.Equal("O000211O 2 ", w["当前加工程序代码"]);
            }
        }

        [Fact]
        public void DeleteSelectedThenAll()
        {
            using (var cnc = new CncFolder())
            using (var w = new Window())
            {
                w.Connect();
                // With no selection made, btnDelete removes O0001 only.
                w.Click("btnDelete");
                Assert.False(File.Exists(Path.Combine(cnc.Programs, "O0001")));
                Assert.True(File.Exists(Path.Combine(cnc.Programs, "O0002")));
                // btnDelall empties PATH1, and the refreshed count reads 0.
                w.Click("btnDelall");
                w.Click("读取");
                Assert.Empty(Directory.GetFiles(cnc.Programs));
                Assert.Equal("0", w["注册程序数量"]);
            }
        }

        [Fact]
        public void RunTheSelectedProgram()
        {
            using (var cnc = new CncFolder())
            using (var w = new Window())
            {
                w.Connect();
                // Both alarms are removed first, so the CNC reports none.
                cnc.Remove("alarm.1");
                cnc.Remove("alarm.2");
                w.Click("button2");
                Assert.Equal("0", w["加工状态"]);
                // button11, pressed between two status reads, takes 加工状态 from 0 to 1.
                w.Click("button11");
                w.Click("button2");
                Assert.Equal("1", w["加工状态"]);
            }
        }
    }
}
