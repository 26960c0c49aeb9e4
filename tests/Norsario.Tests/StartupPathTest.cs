/*
 * Base class for the tests that share Application.StartupPath: it records which data folders and
 * trace.log are absent before a test and deletes only those afterwards. Entries that existed
 * beforehand are left alone. It also provides helpers that pump the message loop, find controls
 * and menu items by name, operate modal dialogs and seed bounty XML files.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Norsario.Infos;
using Norsario.Managers;
using Xunit;

// NorsarioManager を通すテストは Application.StartupPath を共有するので並列に走らせない
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Norsario.Tests
{
    /// <summary>
    /// Application.StartupPath に作った Database, Save, Sounds, trace.log をテストの後に消す。
    /// </summary>
    public abstract class StartupPathTest : IDisposable
    {
        private static readonly string[] Entries = { "Database", "Save", "Sounds", "trace.log" };

        private readonly string[] made;

        protected StartupPathTest()
        {
            // Only entries missing at this point are recorded, so cleanup never deletes data that
            // was there before the test.
            made = Entries.Where(m => !Directory.Exists(StartupFile(m)) && !File.Exists(StartupFile(m))).ToArray();
        }

        protected static string StartupFile(string path)
        {
            return Path.Combine(Application.StartupPath, path);
        }

        /// <summary>
        /// 指定した時間だけメッセージを処理する。
        /// </summary>
        protected static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            // The do-while processes messages at least once, even for zero milliseconds.
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            while (watch.ElapsedMilliseconds < milliseconds);
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls too; Single throws when the name is missing or appears more
            // than once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static ToolStripMenuItem MenuItem(Form form, string name)
        {
            var items = Find<MenuStrip>(form, "menuStrip").Items.OfType<ToolStripMenuItem>().ToList();
            // The list grows while the loop runs, so each added submenu is walked as well,
            // reaching every depth in breadth-first order.
            for (var i = 0; i < items.Count; i++)
            {
                items.AddRange(items[i].DropDownItems.OfType<ToolStripMenuItem>());
            }
            return items.Single(m => m.Name == name);
        }

        /// <summary>
        /// open が開いたモーダルダイアログを action で操作する。
        /// </summary>
        protected static void OnDialog<T>(Action open, Action<T> action) where T : Form
        {
            // The timer starts before open because open blocks in the modal loop; the tick runs
            // inside that loop, finds the dialog and stops the timer, so action runs only once.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (dialog != null)
                    {
                        timer.Stop();
                        action(dialog);
                    }
                };
                timer.Start();
                open();
            }
        }

        /// <summary>
        /// 賞金首情報を Database/Wanted 以下のファイルに書く。
        /// </summary>
        protected static void Store(string file, params WantedInfo[] infos)
        {
            var path = StartupFile(Path.Combine("Database/Wanted", file));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Saves through InfoManager so the file has the format the application loads.
            new InfoManager<List<WantedInfo>>(path) { Info = infos.ToList() }.Save();
        }

        public virtual void Dispose()
        {
            foreach (var path in made.Select(StartupFile))
            {
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
                File.Delete(path);
            }
        }
    }
}
