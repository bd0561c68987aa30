/*
 * Checks the folder tree and program lists that Form1 builds from the CNC_MEM directories.
 * TwoLevels adds a LIB folder holding one program and an empty SUB folder beside PATH1, so the
 * tree has two levels below USER. Nodes are named by full slash paths such as //CNC_MEM/USER/LIB/
 * but show one segment as text, so FullPath joins those texts with the TreeView's backslash
 * separator. One test calls the private folder walker through reflection to see how it handles a
 * missing folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace fanuc采集.Tests
{
    public class WindowFolderTests
    {
        private static CncFolder TwoLevels()
        {
            var cnc = new CncFolder();
            string lib = Path.Combine(cnc.Dir, "CNC_MEM", "USER", "LIB");
            Directory.CreateDirectory(Path.Combine(lib, "SUB"));
            // O9001 lands in LIB, outside PATH1, so it shows only when LIB is selected.
            File.WriteAllText(Path.Combine(lib, "O9001"), "O9001\nM99\n");
            return cnc;
        }

        private static IEnumerable<string> Paths(TreeNodeCollection nodes)
        {
            // Depth-first: each node's path comes before its children's, which is the order the
            // expected list uses.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n.FullPath }.Concat(Paths(n.Nodes)));
        }

        [Fact]
        public void TreeShowsFoldersAtEveryLevel()
        {
            using (TwoLevels())
            using (var w = new Window())
            {
                w.Connect();
                w.Click("button7");
                var tree = w.Find<TreeView>("treeView1");
                // Only folders appear as nodes, none of the program files.
                Assert.Equal(new[] { "//CNC_MEM/", "//CNC_MEM/\\USER", "//CNC_MEM/\\USER\\LIB", "//CNC_MEM/\\USER\\LIB\\SUB",
                    "//CNC_MEM/\\USER\\PATH1" }, Paths(tree.Nodes));
            }
        }

        [Fact]
        public void ProgramsInTheSelectedFolder()
        {
            using (TwoLevels())
            using (var w = new Window())
            {
                w.Connect();
                var list = w.Find<ListBox>("listBox2");
                // Before button7 fills the tree there is no selection, and button5 lists PATH1.
                w.Click("button5");
                Assert.Equal(new[] { "O0001", "O0002" }, list.Items.Cast<string>());
                w.Click("button7");
                var tree = w.Find<TreeView>("treeView1");
                // Nodes.Find matches node names, not texts, hence the full slash path.
                tree.SelectedNode = tree.Nodes.Find("//CNC_MEM/USER/LIB/", true).Single();
                w.Click("button5");
                Assert.Equal(new[] { "O9001" }, list.Items.Cast<string>());
                tree.SelectedNode = tree.SelectedNode.Nodes[0];
                w.Click("button5");
                // The empty SUB folder gives one placeholder line instead of an empty list.
                Assert.Equal(new[] { "无快速访问程序" }, list.Items.Cast<string>());
            }
        }

        [Fact]
        public void ProgramListWithDates()
        {
            using (var cnc = TwoLevels())
            using (var w = new Window())
            {
                // The write time is set before connecting. The list shows it to the minute in the
                // third column, with seconds dropped.
                File.SetLastWriteTime(Path.Combine(cnc.Programs, "O0001"), new DateTime(2024, 5, 6, 7, 8, 9));
                w.Connect();
                w.Click("button6");
                var rows = w.Find<ListView>("listView2").Items.Cast<ListViewItem>().ToList();
                Assert.Equal(new[] { "O0001", "O0002" }, rows.Select(r => r.Text));
                Assert.Equal("2024-05-06 07:08", rows[0].SubItems[2].Text);
                // getfield reads a named field of a returned entry; path comes back as the folder
                // plus the file name.
                var first = w.Form.GetAllProgrammFileName_30i_new("//CNC_MEM/USER/PATH1/", SettingsManager.Session.Handle)[0];
                Assert.Equal("//CNC_MEM/USER/PATH1/O0001", w.Form.getfield(first, "path"));
            }
        }

        [Fact]
        public void MissingFolderReadsNothing()
        {
            using (new CncFolder())
            using (var w = new Window())
            {
                // The third slot takes the out list: Invoke writes out arguments back into the
                // array, so args[2] can be checked afterwards.
                var args = new object[] { "//CNC_MEM/NONE/", SettingsManager.Session.Handle, null };
                Assert.False((bool)typeof(Form1).GetMethod("get_all_folder_nodes", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(w.Form, args));
                Assert.Empty((List<string>)args[2]);
                Assert.Empty(w.Form.GetAllProgrammName_30i_new("//CNC_MEM/NONE/", SettingsManager.Session.Handle));
            }
        }
    }
}
