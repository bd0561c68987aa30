/*
 * A Windows Forms window that connects to a CNC and reads its state, manages its programs and
 * browses its program folders. btnConc_Click opens a CncSession and stores it in
 * SettingsManager.Session. Most handlers call Connected first and then take one of two routes:
 * they read values through the ConDevice in CIF and copy them into text boxes, or they call Focas1
 * functions with the session's Handle and report the return code through Say. For folder browsing,
 * read_folder fetches one directory entry per call, and the program lists and the folder tree are
 * built from its results. The folder tree stores each node's CNC path as its Name, and
 * button5_Click later reads that Name back to choose which folder to search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace fanuc采集
{
    /// <summary>
    /// Main window. Every control is created, placed and wired to its handler in
    /// InitializeComponent, so each handler below runs only from the control named in its note.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// The ConDevice that the read-out buttons use to fetch values. It is null until Form1_Load
        /// runs, and the handlers reach it only after their Connected check.
        /// </summary>
        private ConDevice CIF;
        // The CNC's program folder.
        private const string ProgramFolder = "//CNC_MEM/USER/PATH1/";
        /// <summary>
        /// InitializeComponent fills this container, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public Form1()
        {
            // This must run before any control field is read, because those fields stay null until
            // InitializeComponent assigns them.
            InitializeComponent();
        }



        /// <summary>
        /// Hooked to the form's Load event, which fires once, before the window is first shown.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Because the device is created in Load rather than in the constructor, it exists
            // before any button can be clicked.
            CIF = new ConDevice();
        }

        /// <summary>
        /// False, after saying so, while 连接 has not connected.
        /// </summary>
        private bool Connected()
        {
            // In this form, Session is assigned only in btnConc_Click, and only after Connect
            // succeeds, so a non-null value means a connect has succeeded.
            if (SettingsManager.Session != null)
                return true;
            MessageBox.Show("请先连接");
            return false;
        }

        /// <summary>
        /// Says how a CNC action ended, with the code when it failed.
        /// </summary>
        private void Say(string action, short ret)
        {
            // A return of EW_OK gives action followed by 成功. Any other code is appended to the
            // failure text, so action 加载 with return -1 shows 加载失败，错误码 -1.
            MessageBox.Show(ret == (short)Focas1.focas_ret.EW_OK ? action + "成功" : action + "失败，错误码 " + ret);
        }
        /// <summary>
        /// Wired to the 连接 button in the 配置 group, which sits beside the IP, port and timeout
        /// boxes.
        /// </summary>
        private void btnConc_Click(object sender, EventArgs e)
        {
            ushort port;
            int timeout;
            // TryParse rejects text that is not a number and, for the port, values outside 0 to
            // 65535. So a port of 70000 stops here, and no session is created.
            if (!ushort.TryParse(txtPort.Text, out port) || !int.TryParse(txtTimeOut.Text, out timeout))
            {
                MessageBox.Show("端口和超时必须是数字");
                return;
            }
            // The IP text goes to CncSession without any checks here.
            CncSession session = new CncSession(txtIp.Text, port, timeout);
            // When Connect fails, SettingsManager.Session is left untouched, so any earlier
            // session stays in use.
            if (session.Connect())
            {
                SettingsManager.Session = session;
                MessageBox.Show("连接成功");
            }
            else
                MessageBox.Show("连接失败");
        }


        /// <summary>
        /// Despite the note, this is wired to button1, whose text is 加载至内存 in the 程序管理 group.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) // 文件上产按钮
        {
            if (!Connected())
                return;
            // The box holds a path on the local disk, not a CNC path.
            if (!File.Exists(txtProgram.Text))
            {
                MessageBox.Show("程序文件不存在");
                return;
            }
            // The whole file is read into memory and sent in one download call.
            string program = File.ReadAllText(txtProgram.Text);
            // Length is passed by ref to cnc_download3, which can write back a different count.
            int length = program.Length;
            ushort h = SettingsManager.Session.Handle;
            // FOCAS downloads run in three steps: start, data, end. If the start call fails, the
            // data and end calls are skipped and that failure code is reported.
            short ret = Focas1.cnc_dwnstart3(h, 0);
            if (ret == (short)Focas1.focas_ret.EW_OK)
            {
                ret = Focas1.cnc_download3(h, ref length, program);
                // The end call runs even when the download itself failed, so the download is
                // always closed once it has started.
                short end = Focas1.cnc_dwnend3(h);
                // A download error takes priority over the end call's result. For example, if the
                // download returns an error and the end call returns EW_OK, the download error is
                // what gets reported.
                if (ret == (short)Focas1.focas_ret.EW_OK)
                    ret = end;
            }
            Say("加载", ret);
        }

        /// <summary>
        /// Wired to button2, the 读取 button in the 配置 group, not to the other 读取 button.
        /// </summary>
        private void button2_Click(object sender, EventArgs e) // 读取按钮
        {
            if (!Connected())
                return;
            string xd, jd, jx, sy, mode, run;
            // All four positions come back as text through out parameters and go straight into the
            // boxes below.
            CIF.GetPostion(out xd, out jd, out jx, out sy);
            相对位置.Text = xd;
            绝对位置.Text = jd;
            机器位置.Text = jx;
            剩余要走的量.Text = sy;
            // Each reading is a separate call on CIF, so the values are taken one after another
            // rather than as a single snapshot.
            主轴转速.Text = CIF.ReadSpindleSpeed();
            主轴倍率.Text = CIF.GetSploadRatio();
            进给倍率.Text = CIF.GetFeedrate();
            进给速度.Text = CIF.GetFeedSpeed();
            主轴负载.Text = CIF.GetSpload();
            上电时间.Text = CIF.GetSdTime();
            运行时间.Text = CIF.GetRunningTime();
            切削时间.Text = CIF.GetQXTime();
            当前程序加工时间.Text = CIF.GetCycleTime();
            单次加工数.Text = CIF.GetNumber();
            累计加工数.Text = CIF.GetTotalNumber();
            急停状态.Text = CIF.GetEmergencyStopStatus();
            // Mode and run state come from one call through two out parameters.
            CIF.GetStateInfo(out mode, out run);
            工作模式.Text = mode;
            加工状态.Text = run;
        }

        /// <summary>
        /// Wired to the 搜索 button in the 程序管理 group. It asks the CNC to search for the program
        /// number typed into the 搜索 box.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e) // 搜索按钮
        {
            short number;
            if (!Connected())
                return;
            // Only plain digits within the short range are accepted. So 100 passes, while O100
            // fails because of the letter.
            if (!short.TryParse(搜索.Text, out number))
            {
                MessageBox.Show("请输入程序号");
                return;
            }
            // The message echoes the number with an O prefix. Input 100 shows 搜索 O100 followed by
            // the result.
            Say("搜索 O" + number + " ", Focas1.cnc_search(SettingsManager.Session.Handle, number));
        }

        /// <summary>
        /// Wired to the 一键清空 button.
        /// </summary>
        private void btnDelall_Click(object sender, EventArgs e)
        {
            if (Connected())
                Say("清空", Focas1.cnc_delall(SettingsManager.Session.Handle));
        }

        /// <summary>
        /// Wired to the 删除当前选中程序 button.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The number deleted is the current program reported by the CNC through
            // CIF.FGetCurrentPrg, parsed as a short; nothing is taken from a list selection.
            if (Connected())
                Say("删除", Focas1.cnc_delete(SettingsManager.Session.Handle, short.Parse(CIF.FGetCurrentPrg())));
        }

        /// <summary>
        /// Wired to button11, whose text is 执行程序.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            // cnc_start starts whichever program the CNC currently has selected. btnSearch is the
            // handler here that changes that selection.
            if (Connected())
                Say("执行", Focas1.cnc_start(SettingsManager.Session.Handle));
        }

        /// <summary>
        /// Despite its name, this is wired to the 读取 button in the 程序管理 group, not to button1.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (!Connected())
                return;
            string ok, count, unused, used, dpsl, dph, dpzh, smjs;
            // These reads fill the 程序管理 group and the tool-life boxes inside it.
            当前加工程序号.Text = CIF.FGetCurrentPrg();
            当前加工程序代码.Text = CIF.GetProgramCodes(out ok);
            // One call returns three values: the registered program count, unused memory and used
            // memory.
            CIF.GetRegPrg(out count, out unused, out used);
            注册程序数量.Text = count;
            未使用的内存.Text = unused;
            已经使用内存.Text = used;
            可用程序数量.Text = CIF.GetCanUsePrg();
            刀补值.Text = CIF.Get_tool_offset();
            // Four tool-life values come back together through out parameters.
            CIF.Get_tool_life(out dpsl, out dph, out dpzh, out smjs);
            刀片组数量.Text = dpsl;
            刀片号.Text = dph;
            刀组号.Text = dpzh;
            寿命计时.Text = smjs;
            当前报警信息.Text = CIF.ReadBlockText();
        }

        /// <summary>
        /// The byte at PMC address type a, number b, as text; null when the read fails.
        /// </summary>
        public string getpmcadd(Int16 a, UInt16 b)
        {
            Focas1.IODBPMC0 pmc = new Focas1.IODBPMC0();
            // The start and end numbers are both b, so exactly one address is read. The value is
            // taken from the first element of cdata. This reads SettingsManager.Session.Handle
            // directly, so a connected session is needed first.
            if (Focas1.pmc_rdpmcrng(SettingsManager.Session.Handle, a, 0, b, b, 9, pmc) != (short)Focas1.focas_ret.EW_OK)
                return null;
            return pmc.u.cdata[0].ToString();
        }

        /// <summary>
        /// Wired to the 查询 button next to 当前执行刀号. It shows the tool number reported by CIF.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (Connected())
                当前执行刀号.Text = CIF.FGetToolNum();
        }

        /// <summary>
        /// Wired to the 查询 button next to 当前执行行号. It shows the sequence number and the program code
        /// from CIF.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            string ok;
            if (!Connected())
                return;
            当前执行行号.Text = CIF.FGetPrgSeq();
            当前执行代码.Text = CIF.GetProgramCodes(out ok);
        }


        /// <summary>
        /// The value of ob's field named name; null when ob has no such field.
        /// </summary>
        public object getfield(object ob, string name)
        {
            // Type.GetField with only a name matches public fields, case-sensitively. Private
            // fields return null here.
            FieldInfo field = ob.GetType().GetField(name);
            return field == null ? null : field.GetValue(ob);
        }

        /// <summary>
        /// Wired to the 搜索 button in the 高级功能 group, which is separate from btnSearch.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (!Connected())
                return;
            // A node's Name is the full CNC path set by get_all_folder_nodes2. So once the tree is
            // built, the search runs in the selected folder; otherwise it runs in ProgramFolder.
            string folder = treeView1.SelectedNode == null ? ProgramFolder : treeView1.SelectedNode.Name;
            List<string> names = GetAllProgrammName_30i_new(folder, SettingsManager.Session.Handle);
            listBox2.Items.Clear();
            // The placeholder text keeps the list from looking blank when the folder holds no
            // programs.
            if (names.Count == 0)
                listBox2.Items.Add("无快速访问程序");
            foreach (string name in names)
                listBox2.Items.Add(name);
            // The list box shares space with the tree and the list view, so it is raised to be
            // seen.
            listBox2.BringToFront();
        }

        /// <summary>
        /// The names of the programs in the CNC folder path; empty when it cannot be read.
        /// </summary>
        public List<string> GetAllProgrammName_30i_new(string path, ushort FlibHndl)
        {
            List<Focas1.ODBPDFADIR> entries;
            List<string> names = new List<string>();
            // The success flag is ignored. After a failed read, entries holds whatever was read
            // before the failing call, and those names are still returned.
            read_folder(path, FlibHndl, out entries);
            foreach (Focas1.ODBPDFADIR entry in entries)
                if (entry.data_kind == 1)
                    names.Add(entry.d_f);
            return names;
        }

        /// <summary>
        /// Fills treeView1 with CNCPath and every folder under it, each node named by its CNC path.
        /// </summary>
        private void get_all_folder_nodes2(string CNCPath, ushort FlibHndl) // 遍历所有文件夹并创建树节点
        {
            List<string> url;
            // A stack replaces recursion: each popped folder is read and its subfolders are
            // pushed, so every reachable folder is visited once.
            Stack<TreeNode> pending = new Stack<TreeNode>();
            treeView1.Nodes.Clear();
            // The root node's key and text are both the full path, which is why its children can
            // be trimmed against node.Name.
            pending.Push(treeView1.Nodes.Add(CNCPath, CNCPath));
            while (pending.Count > 0)
            {
                TreeNode node = pending.Pop();
                if (get_all_folder_nodes(node.Name, FlibHndl, out url))
                    foreach (string folder in url)
                        pending.Push(node.Nodes.Add(folder, folder.Substring(node.Name.Length).TrimEnd('/')));
            }
            // Nodes are added to their parents as they are found, so the tree is complete once the
            // stack is empty.
            treeView1.ExpandAll();
        }

        /// <summary>
        /// The CNC paths of the folders directly in CNCPath; false when it cannot be read.
        /// </summary>
        private bool get_all_folder_nodes(string CNCPath, ushort FlibHndl, out List<string> url)
        {
            List<Focas1.ODBPDFADIR> entries;
            // C# requires an out parameter to be assigned on every return path, and this gives
            // callers a non-null list.
            url = new List<string>();
            // On failure the list stays empty, so a folder that cannot be read simply gets no
            // child nodes.
            if (!read_folder(CNCPath, FlibHndl, out entries))
                return false;
            foreach (Focas1.ODBPDFADIR entry in entries)
                if (entry.data_kind == 0)
                    url.Add(CNCPath + entry.d_f + "/");
            return true;
        }

        /// <summary>
        /// Every entry of the CNC folder CNCPath, read one at a time; false when a read fails.
        /// </summary>
        private bool read_folder(string CNCPath, ushort FlibHndl, out List<Focas1.ODBPDFADIR> entries)
        {
            Focas1.IDBPDFADIR dir = new Focas1.IDBPDFADIR();
            entries = new List<Focas1.ODBPDFADIR>();
            dir.path = CNCPath;
            dir.type = 1;
            // Indexes start at 0 and rise by one per call, fetching a single entry each time.
            for (short i = 0; ; i++)
            {
                // num is both the requested count and the returned count, so it must be reset to 1
                // before each call.
                short num = 1;
                Focas1.ODBPDFADIR entry = new Focas1.ODBPDFADIR();
                dir.req_num = i;
                if (Focas1.cnc_rdpdf_alldir(FlibHndl, ref num, dir, entry) != (short)Focas1.focas_ret.EW_OK)
                    return false;
                // A returned count of 0 marks the end of the folder, which is the only way this
                // loop ends successfully.
                if (num == 0)
                    return true;
                entries.Add(entry);
            }
        }

        /// <summary>
        /// The programs in the CNC folder path with their modified dates; empty when it cannot be
        /// read.
        /// </summary>
        public List<ProInfo> GetAllProgrammFileName_30i_new(string path, ushort FlibHndl)
        {
            List<Focas1.ODBPDFADIR> entries;
            List<ProInfo> programs = new List<ProInfo>();
            // As in GetAllProgrammName_30i_new, a failed read still returns the entries read
            // before the failure.
            read_folder(path, FlibHndl, out entries);
            foreach (Focas1.ODBPDFADIR entry in entries)
                if (entry.data_kind == 1)
                    programs.Add(new ProInfo
                    {
                        proname = entry.d_f,
                        date = new DateTime(entry.year, entry.mon, entry.day, entry.hour, entry.min, 0).ToString("yyyy-MM-dd HH:mm"),
                        path = path + entry.d_f
                    });
            return programs;
        }

        /// <summary>
        /// Wired to the 查询 button next to listBox1.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (!Connected())
                return;
            listView2.Items.Clear();
            foreach (ProInfo program in GetAllProgrammFileName_30i_new(ProgramFolder, SettingsManager.Session.Handle))
                listView2.Items.Add(new ListViewItem(new[] { program.proname, "", program.date }));
            listView2.BringToFront();
        }

        /// <summary>
        /// Wired to the 查询 button above treeView1.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (!Connected())
                return;
            // Browsing always starts at the memory root, not at ProgramFolder, so the tree
            // includes folders outside the user program path.
            get_all_folder_nodes2("//CNC_MEM/", SettingsManager.Session.Handle);
            treeView1.BringToFront();
        }
        /// <summary>
        /// Plain field holder with no constructor, so any field may be null. The date is kept as
        /// text, so sorting on it compares strings, not times.
        /// </summary>
        public class ProInfo
        {
            public string proname;
            public string date;
            public string path;
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from the finalizer, and managed objects such
            // as the container must not be touched.
            if (disposing && (components != null))
            {
                // Disposing the container releases the components registered in it.
                components.Dispose();
            }
            // The base call must always run, so the form's own window handle and child controls
            // are released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Visual Studio's designer regenerates this method, so edits made by hand here can be
        /// overwritten.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.累计加工数 = new System.Windows.Forms.TextBox();
            this.单次加工数 = new System.Windows.Forms.TextBox();
            this.主轴倍率 = new System.Windows.Forms.TextBox();
            this.主轴转速 = new System.Windows.Forms.TextBox();
            this.运行时间 = new System.Windows.Forms.TextBox();
            this.上电时间 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.btnConc = new System.Windows.Forms.Button();
            this.绝对位置 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.当前程序加工时间 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.剩余要走的量 = new System.Windows.Forms.TextBox();
            this.机器位置 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.相对位置 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.进给倍率 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.进给速度 = new System.Windows.Forms.TextBox();
            this.切削时间 = new System.Windows.Forms.TextBox();
            this.主轴负载 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.急停状态 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.工作模式 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.有效轴数 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.加工状态 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtTimeOut = new System.Windows.Forms.TextBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.txtIp = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button11 = new System.Windows.Forms.Button();
            this.当前加工程序号 = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.搜索 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnDelall = new System.Windows.Forms.Button();
            this.当前加工程序代码 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.未使用的内存 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.已经使用内存 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.可用程序数量 = new System.Windows.Forms.TextBox();
            this.注册程序数量 = new System.Windows.Forms.TextBox();
            this.寿命计时 = new System.Windows.Forms.TextBox();
            this.刀组号 = new System.Windows.Forms.TextBox();
            this.刀片号 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.刀补值 = new System.Windows.Forms.TextBox();
            this.刀片组数量 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.当前报警信息 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.读取 = new System.Windows.Forms.Button();
            this.txtProgram = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.button7 = new System.Windows.Forms.Button();
            this.当前执行刀号 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.当前执行代码 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.当前执行行号 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.listView2 = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // 累计加工数
            // 
            this.累计加工数.Location = new System.Drawing.Point(723, 355);
            this.累计加工数.Name = "累计加工数";
            this.累计加工数.Size = new System.Drawing.Size(191, 35);
            this.累计加工数.TabIndex = 98;
            // 
            // 单次加工数
            // 
            this.单次加工数.Location = new System.Drawing.Point(723, 248);
            this.单次加工数.Name = "单次加工数";
            this.单次加工数.Size = new System.Drawing.Size(191, 35);
            this.单次加工数.TabIndex = 97;
            // 
            // 主轴倍率
            // 
            this.主轴倍率.Location = new System.Drawing.Point(240, 381);
            this.主轴倍率.Name = "主轴倍率";
            this.主轴倍率.Size = new System.Drawing.Size(191, 35);
            this.主轴倍率.TabIndex = 95;
            // 
            // 主轴转速
            // 
            this.主轴转速.Location = new System.Drawing.Point(240, 274);
            this.主轴转速.Name = "主轴转速";
            this.主轴转速.Size = new System.Drawing.Size(191, 35);
            this.主轴转速.TabIndex = 94;
            // 
            // 运行时间
            // 
            this.运行时间.Location = new System.Drawing.Point(723, 301);
            this.运行时间.Name = "运行时间";
            this.运行时间.Size = new System.Drawing.Size(191, 35);
            this.运行时间.TabIndex = 93;
            // 
            // 上电时间
            // 
            this.上电时间.Location = new System.Drawing.Point(723, 194);
            this.上电时间.Name = "上电时间";
            this.上电时间.Size = new System.Drawing.Size(191, 35);
            this.上电时间.TabIndex = 92;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(421, 39);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(110, 34);
            this.button2.TabIndex = 1;
            this.button2.Text = "读取";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnConc
            // 
            this.btnConc.Location = new System.Drawing.Point(596, 39);
            this.btnConc.Name = "btnConc";
            this.btnConc.Size = new System.Drawing.Size(110, 34);
            this.btnConc.TabIndex = 1;
            this.btnConc.Text = "连接";
            this.btnConc.UseVisualStyleBackColor = true;
            this.btnConc.Click += new System.EventHandler(this.btnConc_Click);
            // 
            // 绝对位置
            // 
            this.绝对位置.Location = new System.Drawing.Point(240, 62);
            this.绝对位置.Name = "绝对位置";
            this.绝对位置.Size = new System.Drawing.Size(352, 35);
            this.绝对位置.TabIndex = 59;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 27);
            this.label5.TabIndex = 55;
            this.label5.Text = "绝对位置";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(640, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 27);
            this.label3.TabIndex = 35;
            this.label3.Text = "剩余量";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(508, 363);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(104, 27);
            this.label35.TabIndex = 33;
            this.label35.Text = "累计加工数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 127);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 27);
            this.label2.TabIndex = 31;
            this.label2.Text = "相对位置";
            // 
            // 当前程序加工时间
            // 
            this.当前程序加工时间.Location = new System.Drawing.Point(240, 177);
            this.当前程序加工时间.Name = "当前程序加工时间";
            this.当前程序加工时间.Size = new System.Drawing.Size(352, 35);
            this.当前程序加工时间.TabIndex = 29;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(508, 256);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(104, 27);
            this.label30.TabIndex = 24;
            this.label30.Text = "单次加工数";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(508, 202);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(91, 27);
            this.label43.TabIndex = 15;
            this.label43.Text = "上电时间";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.剩余要走的量);
            this.groupBox3.Controls.Add(this.机器位置);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.相对位置);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.进给倍率);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.绝对位置);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.当前程序加工时间);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.label43);
            this.groupBox3.Controls.Add(this.主轴倍率);
            this.groupBox3.Controls.Add(this.主轴转速);
            this.groupBox3.Controls.Add(this.运行时间);
            this.groupBox3.Controls.Add(this.上电时间);
            this.groupBox3.Controls.Add(this.单次加工数);
            this.groupBox3.Controls.Add(this.累计加工数);
            this.groupBox3.Location = new System.Drawing.Point(8, 43);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(944, 470);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "加工监控";
            // 
            // 剩余要走的量
            // 
            this.剩余要走的量.Location = new System.Drawing.Point(723, 89);
            this.剩余要走的量.Name = "剩余要走的量";
            this.剩余要走的量.Size = new System.Drawing.Size(191, 35);
            this.剩余要走的量.TabIndex = 64;
            // 
            // 机器位置
            // 
            this.机器位置.Location = new System.Drawing.Point(240, 121);
            this.机器位置.Name = "机器位置";
            this.机器位置.Size = new System.Drawing.Size(352, 35);
            this.机器位置.TabIndex = 62;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(52, 327);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(59, 27);
            this.label23.TabIndex = 48;
            this.label23.Text = "T代码";
            // 
            // 相对位置
            // 
            this.相对位置.Location = new System.Drawing.Point(240, 15);
            this.相对位置.Name = "相对位置";
            this.相对位置.Size = new System.Drawing.Size(352, 35);
            this.相对位置.TabIndex = 58;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(19, 179);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(90, 27);
            this.label29.TabIndex = 36;
            this.label29.Text = "加工时间";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(1, 280);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(113, 27);
            this.label32.TabIndex = 37;
            this.label32.Text = "主轴倍率(%)";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(664, 308);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(68, 27);
            this.label33.TabIndex = 39;
            this.label33.Text = "运转时";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(33, 386);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(83, 27);
            this.label27.TabIndex = 22;
            this.label27.Text = "进给倍率";
            // 
            // 进给倍率
            // 
            this.进给倍率.Location = new System.Drawing.Point(240, 174);
            this.进给倍率.Name = "进给倍率";
            this.进给倍率.Size = new System.Drawing.Size(191, 35);
            this.进给倍率.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 227);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 27);
            this.label1.TabIndex = 46;
            this.label1.Text = "刀片组数量";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.进给速度);
            this.groupBox2.Controls.Add(this.切削时间);
            this.groupBox2.Controls.Add(this.主轴负载);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.急停状态);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.工作模式);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.有效轴数);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.加工状态);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Location = new System.Drawing.Point(7, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(931, 449);
            this.groupBox2.TabIndex = 65;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "状态监控";
            // 
            // 进给速度
            // 
            this.进给速度.Location = new System.Drawing.Point(720, 194);
            this.进给速度.Name = "进给速度";
            this.进给速度.Size = new System.Drawing.Size(191, 35);
            this.进给速度.TabIndex = 98;
            // 
            // 切削时间
            // 
            this.切削时间.Location = new System.Drawing.Point(720, 248);
            this.切削时间.Name = "切削时间";
            this.切削时间.Size = new System.Drawing.Size(191, 35);
            this.切削时间.TabIndex = 97;
            // 
            // 主轴负载
            // 
            this.主轴负载.Location = new System.Drawing.Point(720, 301);
            this.主轴负载.Name = "主轴负载";
            this.主轴负载.Size = new System.Drawing.Size(191, 35);
            this.主轴负载.TabIndex = 96;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(636, 308);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(68, 27);
            this.label42.TabIndex = 9;
            this.label42.Text = "主轴负载";
            // 
            // 急停状态
            // 
            this.急停状态.Location = new System.Drawing.Point(720, 355);
            this.急停状态.Name = "急停状态";
            this.急停状态.Size = new System.Drawing.Size(191, 35);
            this.急停状态.TabIndex = 4;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(18, 127);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(91, 27);
            this.label18.TabIndex = 30;
            this.label18.Text = "工作模式";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(18, 180);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(91, 27);
            this.label17.TabIndex = 28;
            this.label17.Text = "加工状态";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(642, 200);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 27);
            this.label13.TabIndex = 5;
            this.label13.Text = "进给速度";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(642, 248);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 27);
            this.label8.TabIndex = 6;
            this.label8.Text = "切削时间";
            // 
            // 工作模式
            // 
            this.工作模式.Location = new System.Drawing.Point(240, 121);
            this.工作模式.Name = "工作模式";
            this.工作模式.Size = new System.Drawing.Size(352, 35);
            this.工作模式.TabIndex = 24;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(18, 335);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(91, 27);
            this.label19.TabIndex = 38;
            this.label19.Text = "旋转状态";
            // 
            // 有效轴数
            // 
            this.有效轴数.Location = new System.Drawing.Point(240, 381);
            this.有效轴数.Name = "有效轴数";
            this.有效轴数.Size = new System.Drawing.Size(191, 35);
            this.有效轴数.TabIndex = 36;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(18, 295);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(91, 27);
            this.label16.TabIndex = 34;
            this.label16.Text = "自动状态";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 57);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(104, 27);
            this.label12.TabIndex = 32;
            this.label12.Text = "急停信号";
            // 
            // 加工状态
            // 
            this.加工状态.Location = new System.Drawing.Point(240, 174);
            this.加工状态.Name = "加工状态";
            this.加工状态.Size = new System.Drawing.Size(352, 35);
            this.加工状态.TabIndex = 26;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(18, 255);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 27);
            this.label15.TabIndex = 32;
            this.label15.Text = "运行状态";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(124, 382);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(112, 27);
            this.label11.TabIndex = 32;
            this.label11.Text = "有效轴数";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 215);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 27);
            this.label7.TabIndex = 32;
            this.label7.Text = "机床状态";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(18, 373);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(91, 27);
            this.label14.TabIndex = 32;
            this.label14.Text = "轴移动中";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(661, 363);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 27);
            this.label9.TabIndex = 38;
            this.label9.Text = "急停";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(663, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 27);
            this.label6.TabIndex = 33;
            this.label6.Text = "报警";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(675, 135);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 27);
            this.label10.TabIndex = 33;
            this.label10.Text = "轴";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtTimeOut);
            this.groupBox1.Controls.Add(this.txtPort);
            this.groupBox1.Controls.Add(this.txtIp);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.btnConc);
            this.groupBox1.Location = new System.Drawing.Point(8, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(944, 86);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "配置";
            // 
            // txtTimeOut
            // 
            this.txtTimeOut.Location = new System.Drawing.Point(800, 39);
            this.txtTimeOut.Name = "txtTimeOut";
            this.txtTimeOut.Size = new System.Drawing.Size(135, 35);
            this.txtTimeOut.TabIndex = 4;
            this.txtTimeOut.Text = "10000";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(209, 43);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(206, 35);
            this.txtPort.TabIndex = 3;
            this.txtPort.Text = "8193";
            // 
            // txtIp
            // 
            this.txtIp.Location = new System.Drawing.Point(6, 43);
            this.txtIp.Name = "txtIp";
            this.txtIp.Size = new System.Drawing.Size(195, 35);
            this.txtIp.TabIndex = 2;
            this.txtIp.Text = "192.168.1.12";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button11);
            this.groupBox4.Controls.Add(this.当前加工程序号);
            this.groupBox4.Controls.Add(this.btnSearch);
            this.groupBox4.Controls.Add(this.搜索);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.btnDelete);
            this.groupBox4.Controls.Add(this.btnDelall);
            this.groupBox4.Controls.Add(this.当前加工程序代码);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.未使用的内存);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.已经使用内存);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.可用程序数量);
            this.groupBox4.Controls.Add(this.注册程序数量);
            this.groupBox4.Controls.Add(this.寿命计时);
            this.groupBox4.Controls.Add(this.刀组号);
            this.groupBox4.Controls.Add(this.刀片号);
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Controls.Add(this.刀补值);
            this.groupBox4.Controls.Add(this.刀片组数量);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.当前报警信息);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.读取);
            this.groupBox4.Controls.Add(this.txtProgram);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Location = new System.Drawing.Point(958, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1427, 511);
            this.groupBox4.TabIndex = 30;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "程序管理";
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(687, 177);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(123, 35);
            this.button11.TabIndex = 141;
            this.button11.Text = "执行程序";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // 当前加工程序号
            // 
            this.当前加工程序号.Location = new System.Drawing.Point(363, 34);
            this.当前加工程序号.Name = "当前加工程序号";
            this.当前加工程序号.Size = new System.Drawing.Size(225, 35);
            this.当前加工程序号.TabIndex = 140;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(387, 101);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(123, 35);
            this.btnSearch.TabIndex = 139;
            this.btnSearch.Text = "搜索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // 搜索
            // 
            this.搜索.Location = new System.Drawing.Point(174, 102);
            this.搜索.Name = "搜索";
            this.搜索.Size = new System.Drawing.Size(207, 35);
            this.搜索.TabIndex = 138;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(21, 104);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(88, 27);
            this.label34.TabIndex = 137;
            this.label34.Text = "程序搜索";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(257, 177);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(199, 35);
            this.btnDelete.TabIndex = 136;
            this.btnDelete.Text = "删除当前选中程序";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDelall
            // 
            this.btnDelall.Location = new System.Drawing.Point(17, 177);
            this.btnDelall.Name = "btnDelall";
            this.btnDelall.Size = new System.Drawing.Size(142, 35);
            this.btnDelall.TabIndex = 135;
            this.btnDelall.Text = "一键清空";
            this.btnDelall.UseVisualStyleBackColor = true;
            this.btnDelall.Click += new System.EventHandler(this.btnDelall_Click);
            // 
            // 当前加工程序代码
            // 
            this.当前加工程序代码.Location = new System.Drawing.Point(174, 70);
            this.当前加工程序代码.Name = "当前加工程序代码";
            this.当前加工程序代码.Size = new System.Drawing.Size(425, 35);
            this.当前加工程序代码.TabIndex = 134;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 70);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(102, 27);
            this.label20.TabIndex = 133;
            this.label20.Text = "当前程序号";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(242, 34);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(116, 27);
            this.label21.TabIndex = 132;
            this.label21.Text = "当前加工号";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(616, 31);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(116, 27);
            this.label22.TabIndex = 131;
            this.label22.Text = "已用程序数";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(616, 69);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(116, 27);
            this.label24.TabIndex = 130;
            this.label24.Text = "可用内存数";
            // 
            // 未使用的内存
            // 
            this.未使用的内存.Location = new System.Drawing.Point(749, 70);
            this.未使用的内存.Name = "未使用的内存";
            this.未使用的内存.Size = new System.Drawing.Size(121, 35);
            this.未使用的内存.TabIndex = 129;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(874, 69);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(88, 27);
            this.label25.TabIndex = 128;
            this.label25.Text = "已用内存";
            // 
            // 已经使用内存
            // 
            this.已经使用内存.Location = new System.Drawing.Point(980, 73);
            this.已经使用内存.Name = "已经使用内存";
            this.已经使用内存.Size = new System.Drawing.Size(192, 35);
            this.已经使用内存.TabIndex = 127;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(874, 31);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(88, 27);
            this.label26.TabIndex = 126;
            this.label26.Text = "可用程序";
            // 
            // 可用程序数量
            // 
            this.可用程序数量.Location = new System.Drawing.Point(980, 34);
            this.可用程序数量.Name = "可用程序数量";
            this.可用程序数量.Size = new System.Drawing.Size(192, 35);
            this.可用程序数量.TabIndex = 125;
            // 
            // 注册程序数量
            // 
            this.注册程序数量.Location = new System.Drawing.Point(749, 31);
            this.注册程序数量.Name = "注册程序数量";
            this.注册程序数量.Size = new System.Drawing.Size(121, 35);
            this.注册程序数量.TabIndex = 124;
            // 
            // 寿命计时
            // 
            this.寿命计时.Location = new System.Drawing.Point(970, 260);
            this.寿命计时.Name = "寿命计时";
            this.寿命计时.Size = new System.Drawing.Size(287, 35);
            this.寿命计时.TabIndex = 123;
            // 
            // 刀组号
            // 
            this.刀组号.Location = new System.Drawing.Point(1201, 150);
            this.刀组号.Name = "刀组号";
            this.刀组号.Size = new System.Drawing.Size(56, 35);
            this.刀组号.TabIndex = 122;
            // 
            // 刀片号
            // 
            this.刀片号.Location = new System.Drawing.Point(1201, 224);
            this.刀片号.Name = "刀片号";
            this.刀片号.Size = new System.Drawing.Size(56, 35);
            this.刀片号.TabIndex = 121;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(1119, 227);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(49, 27);
            this.label36.TabIndex = 120;
            this.label36.Text = "刀片";
            // 
            // 刀补值
            // 
            this.刀补值.Location = new System.Drawing.Point(207, 217);
            this.刀补值.Name = "刀补值";
            this.刀补值.Size = new System.Drawing.Size(392, 35);
            this.刀补值.TabIndex = 119;
            // 
            // 刀片组数量
            // 
            this.刀片组数量.Location = new System.Drawing.Point(970, 150);
            this.刀片组数量.Name = "刀片组数量";
            this.刀片组数量.Size = new System.Drawing.Size(190, 35);
            this.刀片组数量.TabIndex = 118;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(23, 220);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(75, 27);
            this.label37.TabIndex = 117;
            this.label37.Text = "刀补值";
            // 
            // 当前报警信息
            // 
            this.当前报警信息.Location = new System.Drawing.Point(970, 439);
            this.当前报警信息.Name = "当前报警信息";
            this.当前报警信息.Size = new System.Drawing.Size(443, 35);
            this.当前报警信息.TabIndex = 116;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Location = new System.Drawing.Point(17, 240);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(944, 262);
            this.groupBox5.TabIndex = 36;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "程序详情";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(20, 225);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(68, 27);
            this.label38.TabIndex = 38;
            this.label38.Text = "刀具组";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(20, 177);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(68, 27);
            this.label40.TabIndex = 36;
            this.label40.Text = "刀具号";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(20, 135);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(129, 27);
            this.label41.TabIndex = 37;
            this.label41.Text = "程序使用时间";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Location = new System.Drawing.Point(265, 19);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(673, 192);
            this.groupBox6.TabIndex = 54;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(8, 16);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(57, 27);
            this.label45.TabIndex = 41;
            this.label45.Text = "label";
            // 
            // 读取
            // 
            this.读取.Location = new System.Drawing.Point(1190, 69);
            this.读取.Name = "读取";
            this.读取.Size = new System.Drawing.Size(123, 35);
            this.读取.TabIndex = 115;
            this.读取.Text = "读取";
            this.读取.UseVisualStyleBackColor = true;
            this.读取.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // txtProgram
            // 
            this.txtProgram.Location = new System.Drawing.Point(174, 153);
            this.txtProgram.Name = "txtProgram";
            this.txtProgram.Size = new System.Drawing.Size(425, 35);
            this.txtProgram.TabIndex = 88;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(687, 138);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(123, 35);
            this.button1.TabIndex = 1;
            this.button1.Text = "加载至内存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 27);
            this.label4.TabIndex = 33;
            this.label4.Text = "当前程序号";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(242, 34);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(116, 27);
            this.label47.TabIndex = 32;
            this.label47.Text = "当前加工号";
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(363, 34);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(225, 35);
            this.textBox18.TabIndex = 139;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(874, 69);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(88, 27);
            this.label39.TabIndex = 128;
            this.label39.Text = "已用内存";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(980, 73);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(192, 35);
            this.textBox14.TabIndex = 127;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(874, 31);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(88, 27);
            this.label31.TabIndex = 126;
            this.label31.Text = "可用程序";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(980, 34);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(192, 35);
            this.textBox13.TabIndex = 125;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(616, 31);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(116, 27);
            this.label28.TabIndex = 131;
            this.label28.Text = "已用程序数";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(749, 31);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(121, 35);
            this.textBox12.TabIndex = 124;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button5);
            this.groupBox7.Controls.Add(this.listBox2);
            this.groupBox7.Controls.Add(this.label46);
            this.groupBox7.Controls.Add(this.label44);
            this.groupBox7.Controls.Add(this.treeView1);
            this.groupBox7.Controls.Add(this.button7);
            this.groupBox7.Controls.Add(this.listView2);
            this.groupBox7.Controls.Add(this.listBox1);
            this.groupBox7.Controls.Add(this.button6);
            this.groupBox7.Location = new System.Drawing.Point(963, 505);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(1422, 532);
            this.groupBox7.TabIndex = 31;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "高级功能";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.当前执行行号);
            this.groupBox8.Controls.Add(this.label49);
            this.groupBox8.Controls.Add(this.当前执行代码);
            this.groupBox8.Controls.Add(this.label48);
            this.groupBox8.Controls.Add(this.当前执行刀号);
            this.groupBox8.Controls.Add(this.label50);
            this.groupBox8.Controls.Add(this.button4);
            this.groupBox8.Controls.Add(this.button3);
            this.groupBox8.Location = new System.Drawing.Point(8, 519);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(944, 518);
            this.groupBox8.TabIndex = 32;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "执行信息";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(1050, 61);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(123, 35);
            this.button5.TabIndex = 129;
            this.button5.Text = "搜索";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // listBox2
            // 
            this.listBox2.FormattingEnabled = true;
            this.listBox2.ItemHeight = 27;
            this.listBox2.Items.AddRange(new object[] {
            "无快速访问程序"});
            this.listBox2.Location = new System.Drawing.Point(741, 128);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(431, 382);
            this.listBox2.TabIndex = 47;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(668, 68);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(59, 27);
            this.label46.TabIndex = 45;
            this.label46.Text = "程序内";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(671, 28);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(56, 27);
            this.label44.TabIndex = 42;
            this.label44.Text = "程序外";
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(664, 128);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(528, 382);
            this.treeView1.TabIndex = 40;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(1050, 25);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(123, 35);
            this.button7.TabIndex = 39;
            this.button7.Text = "查询";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // 当前执行刀号
            // 
            this.当前执行刀号.Location = new System.Drawing.Point(216, 435);
            this.当前执行刀号.Name = "当前执行刀号";
            this.当前执行刀号.Size = new System.Drawing.Size(316, 35);
            this.当前执行刀号.TabIndex = 118;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(36, 387);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(90, 27);
            this.label48.TabIndex = 117;
            this.label48.Text = "当前代码";
            // 
            // 当前执行代码
            // 
            this.当前执行代码.Location = new System.Drawing.Point(222, 382);
            this.当前执行代码.Name = "当前执行代码";
            this.当前执行代码.Size = new System.Drawing.Size(316, 35);
            this.当前执行代码.TabIndex = 120;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(36, 440);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(90, 27);
            this.label50.TabIndex = 121;
            this.label50.Text = "当前刀具";
            // 
            // 当前执行行号
            // 
            this.当前执行行号.Location = new System.Drawing.Point(216, 330);
            this.当前执行行号.Name = "当前执行行号";
            this.当前执行行号.Size = new System.Drawing.Size(316, 35);
            this.当前执行行号.TabIndex = 122;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(12, 330);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(114, 27);
            this.label49.TabIndex = 123;
            this.label49.Text = "当前执行行";
            // 
            // listView2
            // 
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView2.Location = new System.Drawing.Point(6, 128);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(652, 382);
            this.listView2.TabIndex = 38;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "名称";
            this.columnHeader1.Width = 130;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "大小";
            this.columnHeader2.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "修改日期";
            this.columnHeader3.Width = 130;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 27;
            this.listBox1.Items.AddRange(new object[] {
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/APPLIC/1-COARSE RIGHT.TAP",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/APPLIC/2-COARSE RIGHT.TAP",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/APPLIC/3-FINISH RIGHT.TAP",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/APPLIC/4-FINISH FACE.TAP",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/APPLIC/5-COARSE FACE.TAP",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-CIRC-AUX-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-DEP-CONT-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-DEP-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-DEXT-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-DEXTCONT-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-DFAC-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-DFACE-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-DIAMETER-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-DIR-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-ELLIPSE-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-IND-CONT-AUX-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-INDEX-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-LPARTING-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-PARTDDEP-AUX-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-PARTDDEXT-AUX-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-PARTFDEP-AUX-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-PARTFDEXT-AUX-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-PARTGDEP-AUX-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-PARTGORV-AUX-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-POINT-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-RADIUS-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-REPEAT-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-RPARTING-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-SUBCONT-AUX-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-SUBR-CONT-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/CYCLE/CY-SUBSAFE-AUX-SUB.tap",
            "MDI/USERX:/CNC_MEM/USER/PATH1/PROGRAM/O9009/O9009-INF.tap"});
            this.listBox1.Location = new System.Drawing.Point(19, 130);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(579, 382);
            this.listBox1.TabIndex = 37;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(506, 25);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(123, 35);
            this.button6.TabIndex = 36;
            this.button6.Text = "查询";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(171, 438);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(123, 35);
            this.button3.TabIndex = 115;
            this.button3.Text = "查询";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(171, 326);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(123, 35);
            this.button4.TabIndex = 116;
            this.button4.Text = "查询";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(180, 79);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(552, 35);
            this.textBox1.TabIndex = 1;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(20, 87);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(116, 27);
            this.label51.TabIndex = 0;
            this.label51.Text = "上传刀补表";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(180, 133);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(552, 35);
            this.textBox2.TabIndex = 3;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(18, 141);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(100, 27);
            this.label54.TabIndex = 2;
            this.label54.Text = "下发刀补表";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(180, 190);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(552, 35);
            this.textBox3.TabIndex = 5;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(20, 200);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(128, 27);
            this.label52.TabIndex = 4;
            this.label52.Text = "上传M代码表";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(180, 255);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(552, 35);
            this.textBox4.TabIndex = 7;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(18, 263);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(116, 27);
            this.label53.TabIndex = 6;
            this.label53.Text = "下发M代码表";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 27F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2397, 1049);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox8);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "测试";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Designer-owned control fields. The Chinese names are the real identifiers and must match
        /// the Name strings set in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.TextBox 累计加工数;
        private System.Windows.Forms.TextBox 单次加工数;
        private System.Windows.Forms.TextBox 主轴倍率;
        private System.Windows.Forms.TextBox 主轴转速;
        private System.Windows.Forms.TextBox 运行时间;
        private System.Windows.Forms.TextBox 上电时间;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnConc;
        private System.Windows.Forms.TextBox 绝对位置;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox 当前程序加工时间;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox 剩余要走的量;
        private System.Windows.Forms.TextBox 机器位置;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox 相对位置;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox 进给倍率;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox 进给速度;
        private System.Windows.Forms.TextBox 切削时间;
        private System.Windows.Forms.TextBox 主轴负载;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox 急停状态;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox 工作模式;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox 有效轴数;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox 加工状态;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Parsed as an int in btnConc_Click and passed to CncSession as the timeout.
        /// </summary>
        private System.Windows.Forms.TextBox txtTimeOut;
        /// <summary>
        /// Parsed as a ushort in btnConc_Click, so only 0 to 65535 is accepted.
        /// </summary>
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.TextBox txtIp;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.TextBox 当前加工程序号;
        private System.Windows.Forms.Button btnSearch;
        /// <summary>
        /// The program number typed here is parsed as a short by btnSearch_Click.
        /// </summary>
        private System.Windows.Forms.TextBox 搜索;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnDelall;
        private System.Windows.Forms.TextBox 当前加工程序代码;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox 未使用的内存;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox 已经使用内存;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox 可用程序数量;
        private System.Windows.Forms.TextBox 注册程序数量;
        private System.Windows.Forms.TextBox 寿命计时;
        private System.Windows.Forms.TextBox 刀组号;
        private System.Windows.Forms.TextBox 刀片号;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox 刀补值;
        private System.Windows.Forms.TextBox 刀片组数量;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox 当前报警信息;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button 读取;
        /// <summary>
        /// The path of a local file whose text button1_Click downloads to the CNC.
        /// </summary>
        private System.Windows.Forms.TextBox txtProgram;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button button5;
        /// <summary>
        /// button5_Click clears this list on each search and shows 无快速访问程序 when no programs are
        /// found.
        /// </summary>
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ListBox listBox1;
        /// <summary>
        /// Its three columns are name, size and modified date, matching the three-string rows added
        /// in button6_Click.
        /// </summary>
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        /// <summary>
        /// The 大小 column. button6_Click fills it with an empty string.
        /// </summary>
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label44;
        /// <summary>
        /// Each node's Name is a full CNC folder path ending in a slash, and button5_Click reads it
        /// back.
        /// </summary>
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.TextBox 当前执行刀号;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox 当前执行代码;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox 当前执行行号;
        private System.Windows.Forms.Label label49;
    }
}
