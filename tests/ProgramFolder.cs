using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProbeOperate.Tests
{
    /// <summary>
    /// The program's folder (Application.StartupPath): each test starts with Machine/ProbeModule.xml laid there
    /// and no TempFolder or sys, and leaves none behind.
    /// </summary>
    public abstract class ProgramFolder : IDisposable
    {
        protected static readonly string Root = Application.StartupPath;

        protected ProgramFolder()
        {
            Dispose();
            Directory.CreateDirectory(Path.Combine(Root, "Machine"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Machine", "ProbeModule.xml"), Path.Combine(Root, "Machine", "ProbeModule.xml"), true);
        }

        public virtual void Dispose()
        {
            foreach (string dir in new[] { "TempFolder", "sys", "Machine" })
            {
                if (Directory.Exists(Path.Combine(Root, dir)))
                    Directory.Delete(Path.Combine(Root, dir), true);
            }
        }

        protected static string FilePath(string relative)
        {
            return Path.Combine(Root, relative);
        }

        protected static XmlDocument LoadXml(string relative)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(FilePath(relative));
            return doc;
        }

        /// <summary>The PROBE_INFO entry of the library with this NAME, or null.</summary>
        protected static XmlNode LibraryPart(string name)
        {
            return LoadXml("TempFolder/XML/PROBE_INFO.xml").SelectSingleNode("/dataroot/PROBE_INFO[NAME='" + name + "']");
        }

        /// <summary>A private field of a form: its controls, menu items and model.</summary>
        protected static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        protected static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
        }

        protected static void Press(Form box, string button)
        {
            box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        /// <summary>
        /// Runs start, which opens modal windows; each window that opens meanwhile (a dialog or a message box) is
        /// handed to handle, which must close it. A window still open after 20 seconds is closed and fails the test.
        /// </summary>
        protected static void WhileModal(Action start, Action<Form> handle)
        {
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Exception failure = null;
            DateTime until = DateTime.Now.AddSeconds(20);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().ToList().LastOrDefault(f => !known.Contains(f) && f.Visible);
                if (form != null)
                {
                    known.Add(form);
                    try { handle(form); }
                    catch (Exception ex) { failure = failure ?? ex; form.Close(); }
                }
                else if (DateTime.Now > until)
                {
                    failure = failure ?? new TimeoutException("a modal window was left open");
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close();
                }
            };
            timer.Start();
            try { start(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (failure != null) throw new Exception("in a modal window: " + failure.Message, failure);
        }

        /// <summary>Runs start and returns the texts of the message boxes it showed, each answered with button.</summary>
        protected static List<string> Messages(Action start, string button = "OK")
        {
            List<string> texts = new List<string>();
            WhileModal(start, box => { texts.Add(MessageText(box)); Press(box, button); });
            return texts;
        }
    }
}
