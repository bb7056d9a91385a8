// Test helpers: start the program as Program.Main does (after its install check, which looks beside the test
// host's exe), on a copy of the shipped Config and Images, and answer the message boxes the program shows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;

namespace BraveBex.Tests
{
    static class TestApp
    {
        static readonly object m_Lock = new object();
        static string m_AppDir;

        /// <summary>The program folder of this test run: a fresh copy of Config\ and Images\.</summary>
        public static string Start()
        {
            lock (m_Lock)
            {
                if (m_AppDir != null) return m_AppDir;
                string dir = Path.Combine(Path.GetTempPath(), "bravebex-" + Guid.NewGuid().ToString("N"));
                foreach (string sub in new[] { "Config", "Images" })
                {
                    string from = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sub);
                    Directory.CreateDirectory(Path.Combine(dir, sub));
                    foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(dir, sub, Path.GetFileName(f)));
                }
                SSCommon.m_ApplicationPath = dir;
                if (!SSCommon.ReplaceXMLFileVerstion()) throw new InvalidOperationException("config");
                SSCommon.m_LoadSystemDirectry = SSCommon.LoadFileSupportSoft();
                SSCommon.IsLoadFileSystemData();
                LanguageCommon.m_DisplayLanguage = "2";
                MainDataList.SupportData.Language = "2";
                LanguageCommon.SetFilePath();
                LanguageCommon.ChangeLanguage(null);
                m_AppDir = dir;
                return dir;
            }
        }
    }

    /// <summary>Answers every message box shown while it lives, and keeps their texts.</summary>
    sealed class Boxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        readonly Timer m_Timer = new Timer { Interval = 100 };

        public Boxes(DialogResult answer = DialogResult.OK, Action<Form> onDialog = null)
        {
            m_Timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Texts.Add(fi == null ? f.Text : (string)fi.GetValue(f));
                        f.DialogResult = answer;
                    }
                    else if (onDialog != null)
                    {
                        onDialog(f);
                    }
                }
            };
            m_Timer.Start();
        }

        public void Dispose() { m_Timer.Stop(); m_Timer.Dispose(); }
    }
}
