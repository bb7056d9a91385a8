// Test helpers: start the program as Program.Main does (after its install check), on a fresh copy of the shipped
// Config and Images, and answer the message boxes the program shows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Dialogs;
using BraveBex.Displays;

// One test at a time, all on one thread: the program's windows are created and pumped by the thread that runs
// the tests.
[assembly: CollectionBehavior(DisableTestParallelization = true, MaxParallelThreads = 1)]

namespace BraveBex.Tests
{
    static class TestApp
    {
        static readonly object m_Lock = new object();
        static string m_AppDir;

        /// <summary>The program folder of this test run, with a fresh copy of Config\ and Images\.</summary>
        public static string Start()
        {
            lock (m_Lock)
            {
                if (m_AppDir != null) return m_AppDir;
                // The loaders read Config\ beside the running exe (Application.StartupPath), which here is the test
                // host's folder: the shipped files are copied there afresh, and SystemData\ starts empty.
                string dir = Application.StartupPath;
                foreach (string sub in new[] { "Config", "Images" })
                {
                    string from = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sub);
                    Directory.CreateDirectory(Path.Combine(dir, sub));
                    foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(dir, sub, Path.GetFileName(f)), true);
                }
                if (Directory.Exists(Path.Combine(dir, "SystemData"))) Directory.Delete(Path.Combine(dir, "SystemData"), true);
                SSCommon.m_ApplicationPath = dir;
                if (!SSCommon.ReplaceXMLFileVerstion()) throw new InvalidOperationException("config");
                SSCommon.m_LoadSystemDirectry = SSCommon.LoadFileSupportSoft();
                SSCommon.IsLoadFileSystemData();
                LanguageCommon.m_DisplayLanguage = "2";
                MainDataList.SupportData.Language = "2";
                LanguageCommon.SetFilePath();
                LanguageCommon.ChangeLanguage(null);
                Directory.CreateDirectory(Path.Combine(dir, "SystemData"));
                MainDataList.SupportData.WriteLog = true;
                Boxes.Init();
                m_AppDir = dir;
                return dir;
            }
        }

        static Parent m_Parent;

        /// <summary>
        /// The main window on a new system of the given number of terminals. The first call starts as the program
        /// does with no system: the login opens the main window, which opens the new-system dialog. Later calls
        /// use File/New.
        /// </summary>
        public static Parent OpenSystem(int terminals = 3)
        {
            Start();
            Boxes.Take();
            // What earlier tests' screens left to finalize (fonts, images) is freed now, while the UI thread
            // is idle: Mono's libgdiplus can corrupt its heap when the finalizer frees while the UI draws.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Boxes.OnDialog = f =>
            {
                if (!(f is NewSystemCreate)) return;
                Fill(f, "txtSysName", "Sys" + Guid.NewGuid().ToString("N").Substring(0, 8));
                Fill(f, "txtTerCount", terminals.ToString());
                Click(f, "btnOK");
            };
            try
            {
                if (m_Parent == null)
                {
                    // As at the program's start: Login with the stored ID and password opens the main window.
                    var login = new Login();
                    login.Show();
                    Fill(login, "txtId", MainDataList.SupportData.AdminId);
                    Fill(login, "txtPassword", SSCommon.Base64Decode(MainDataList.SupportData.AdminPass));
                    Click(login, "btnLogin");
                    m_Parent = Application.OpenForms.OfType<Parent>().Single();
                }
                else
                {
                    // An edit another test left unsaved is dropped: File/New's save question is answered No.
                    SSCommon.EditFlag = false;
                    string list = SSCommon.m_LoadSystemDirectry + "\\CommonData\\SettingAssociationList.txt";
                    bool monitored = File.Exists(list) && File.ReadAllLines(list).Length > 1;
                    Boxes.Answer = DialogResult.No;
                    try { Menu(m_Parent, "FILE_NEW"); }
                    finally { Boxes.Answer = DialogResult.OK; }
                    if (monitored)
                    {
                        // The monitor pings the list it read last, one terminal each 10 s, and takes up the new
                        // system's list after its next ping, which may find an old terminal's number failing at the
                        // new system's address: that is waited out and its message dropped.
                        for (int i = 0; SSCommon.IsAssoFileReadT && i < 300; i++) Pump();
                        System.Threading.Thread.Sleep(300);
                        Pump();
                        Boxes.Take();
                    }
                }
                Pump();
            }
            finally
            {
                Boxes.OnDialog = null;
            }
            Assert.Empty(Boxes.Take().Where(t => t != MessageCommon.MsgEdit));
            return m_Parent;
        }

        /// <summary>Clicks the menu item whose key (MenuBarCaption KEYNAME) is given, as the user would.</summary>
        public static void Menu(Parent parent, string key)
        {
            string text = MainDataList.MainMenuItems.First(kv => kv.Value == key).Key;
            ToolStripMenuItem item = ((MenuStrip)Find(parent, "msMenu")).Items.Cast<ToolStripItem>().OfType<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).First(m => m.Text == text);
            item.PerformClick();
        }

        /// <summary>Lets the message loop run the events that showing and clicking queued.</summary>
        public static void Pump()
        {
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        public static Control Find(Control f, string name) => f.Controls.Find(name, true)[0];
        public static void Fill(Control f, string name, string text) => Find(f, name).Text = text;
        public static void Click(Control f, string name) => ((Button)Find(f, name)).PerformClick();

        /// <summary>The setting file of terminal <paramref name="node"/>, read back as the program reads it.</summary>
        public static TerminalDataList ReadBack(string node)
        {
            var data = new TerminalDataList();
            SSCommon.ClearTerDataList(ref data);
            Assert.True(SSCommon.IsSettingDataRead(MainDataList.TerminalList[node].TerminalData[SSConst.LOAD_DIRECTRY], ref data));
            return data;
        }
    }

    /// <summary>
    /// Answers the program's message boxes from a watcher thread (posting to the box's own thread, so a modal
    /// loop on any thread is answered), and hands other modal dialogs to <see cref="OnDialog"/>.
    /// </summary>
    static class Boxes
    {
        /// <summary>What a message box is answered with.</summary>
        public static DialogResult Answer = DialogResult.OK;
        /// <summary>Called on the dialog's thread for each modal dialog that is not a message box.</summary>
        public static Action<Form> OnDialog;
        static readonly List<string> m_Texts = new List<string>();
        static readonly HashSet<Form> m_Seen = new HashSet<Form>();

        static Boxes()
        {
            var t = new System.Threading.Thread(Watch) { IsBackground = true };
            t.Start();
        }

        public static void Init() { }

        /// <summary>The texts of the message boxes shown since the last call.</summary>
        public static List<string> Take()
        {
            lock (m_Texts) { var r = m_Texts.ToList(); m_Texts.Clear(); return r; }
        }

        static void Watch()
        {
            while (true)
            {
                System.Threading.Thread.Sleep(100);
                Form[] forms;
                try { forms = Application.OpenForms.Cast<Form>().ToArray(); } catch { continue; }
                foreach (Form f in forms)
                {
                    bool box = f.GetType().Name == "MessageBoxForm";
                    if (!f.Modal || !f.IsHandleCreated || !f.Visible) continue;
                    lock (m_Seen) { if (!m_Seen.Add(f)) continue; }
                    try
                    {
                        f.BeginInvoke((MethodInvoker)delegate
                        {
                            if (box)
                            {
                                FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                                lock (m_Texts) m_Texts.Add(fi == null ? f.Text : (string)fi.GetValue(f));
                                f.DialogResult = Answer;
                            }
                            else if (OnDialog != null)
                            {
                                OnDialog(f);
                            }
                        });
                    }
                    catch { }
                }
            }
        }
    }
}
