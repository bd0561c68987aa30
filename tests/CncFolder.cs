using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace fanuc采集.Tests
{
    /// <summary>
    /// A CNC folder of the test's own for the stand-in, with SettingsManager.Session connected to it.
    /// </summary>
    public class CncFolder : IDisposable
    {
        public const int Port = 8193;
        /// <summary>
        /// A fresh GUID per instance keeps the folders of successive tests apart.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "cnc-" + Guid.NewGuid().ToString("N"));
        public readonly string Programs;
        private readonly Dictionary<string, string> values = new Dictionary<string, string>
        {
            ["ip"] = "127.0.0.1", ["port"] = Port.ToString(), ["mode"] = "1", ["run"] = "0",
            ["main_prog"] = "1", ["block"] = "3", ["spindle_speed"] = "1200", ["spindle_load.1"] = "36",
            ["feed_override"] = "90", ["feed_speed"] = "850", ["abs.1"] = "12.345", ["mach.1"] = "-7.5",
            ["rel.1"] = "0.125", ["dist.1"] = "3", ["timer.4"] = "180500", ["timer.5"] = "3600000",
            ["timer.6"] = "60001", ["timer.7"] = "7200250", ["param.6711"] = "1", ["pmc.2.18"] = "0",
            ["pmc.2.19"] = "0", ["pmc.2.20"] = "192", ["pmc.2.21"] = "63", ["memory_size"] = "10000",
            ["offset_r.1"] = "0.4", ["offset_t.1"] = "120.5", ["tool"] = "5", ["tool_life"] = "500",
            ["tool_count"] = "42",
            ["alarm.1"] = "1001 SPINDLE OVERHEAT", ["alarm.2"] = "2002 AIR PRESSURE LOW",
        };

        public CncFolder()
        {
            Programs = Path.Combine(Dir, "CNC_MEM", "USER", "PATH1");
            Directory.CreateDirectory(Programs);
            Environment.SetEnvironmentVariable("FWLIB32_CNC", Dir);
            WriteProgram(1, "O0001 (T)\nN10 G90 G00 X0\nN20 G01 X12.5 F850\nN30 M30\n");
            WriteProgram(2, "O0002\nM30\n");
            Write();
            SettingsManager.Session = new CncSession("127.0.0.1", Port, 10);
            Assert.True(SettingsManager.Session.Connect());
        }

        /// <summary>
        /// Write-only: each set rewrites cnc.txt at once, and Read is the way to see what is on
        /// disk.
        /// </summary>
        public string this[string key]
        {
            set { values[key] = value; Write(); }
        }

        /// <summary>
        /// Reads the file rather than the dictionary, so it reports whatever was last written to
        /// cnc.txt. Appending = makes the match exact, so timer.4 does not match timer.40. Returns
        /// null when the key is absent.
        /// </summary>
        public string Read(string key)
        {
            foreach (string line in File.ReadAllLines(Path.Combine(Dir, "cnc.txt")))
                if (line.StartsWith(key + "="))
                    return line.Substring(key.Length + 1);
            return null;
        }

        public void Remove(string key)
        {
            values.Remove(key);
            Write();
        }

        public void WriteProgram(int number, string text)
        {
            // The name is O plus four digits: 1 gives O0001, while 12345 stays O12345 because the
            // format only pads.
            File.WriteAllText(Path.Combine(Programs, "O" + number.ToString("0000")), text);
        }

        private void Write()
        {
            // One comment line comes first, then the pairs in dictionary order.
            var lines = new List<string> { "# test CNC" };
            foreach (var kv in values)
                lines.Add(kv.Key + "=" + kv.Value);
            File.WriteAllLines(Path.Combine(Dir, "cnc.txt"), lines);
        }

        public void Dispose()
        {
            // ?. is needed because a test may have set Session to null. The session is closed
            // before its folder is removed.
            SettingsManager.Session?.Disconnect();
            Directory.Delete(Dir, true);
        }
    }
}
