/*
 * Runs the bounty downloader and the wiki client against a Python stub server that each test
 * starts on a free loopback port, serving pages from a temporary folder. Each test writes wiki
 * pages as files and then starts a download through MultiThreadExecutor, through MainForm's menu,
 * or by calling WantedInfoDownloader directly. It then reads back the XML saved under
 * Database/Wanted or the text the wiki serves. Errors are detected by whether trace.log appears in
 * the startup folder. The last tests check how MultiThreadExecuteManager chains an executor from
 * Completed and how it signals interruption and cancellation.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Norsario.Forms;
using Norsario.Infos;
using Norsario.Managers;
using Norsario.Managers.Wanteds;
using Norsario.Net;
using Norsario.Threading;
using Xunit;

namespace Norsario.Tests
{
    /// <summary>
    /// stubs/wiki.py (wikiの代わり) を相手に、賞金首情報の取得と書き戻しを試す。
    /// </summary>
    public class DownloadTests : StartupPathTest
    {
        /// <summary>
        /// Tail of a bounty row: seven weekday flags, then a start and an end time, matching the
        /// columns from 日 to 終了 in the table header, so the bounty appears on every day across a
        /// wide period.
        /// </summary>
        private const string Days = "true|true|true|true|true|true|true|2000/01/01 00:00:00|2099/12/31 23:59:59|";

        /// <summary>
        /// A fresh folder for each test instance, so pages from one test never reach another; the
        /// stub gets it as its second argument, StorePage writes into it and Dispose removes it.
        /// </summary>
        private readonly string pages = Path.Combine(Path.GetTempPath(), "norsario-wiki-" + Guid.NewGuid().ToString("N"));
        private readonly Process wiki;
        private readonly string wikiUrl;
        private readonly NorsarioManager manager;

        public DownloadTests()
        {
            var port = FreePort();
            var stub = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' folder until it finds one that contains stubs, so
            // the script is found at any depth of build output.
            while (!Directory.Exists(Path.Combine(stub, "stubs")))
            {
                stub = Path.GetDirectoryName(stub);
            }
            // UseShellExecute is false so python3 runs directly; the script path and the folder
            // are quoted so that spaces in them survive.
            wiki = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" {1} \"{2}\"", Path.Combine(stub, "stubs", "wiki.py"), port, pages)) { UseShellExecute = false });
            wikiUrl = string.Format("http://127.0.0.1:{0}/", port);

            // Connects repeatedly until the stub accepts and fails the test after ten seconds;
            // without this wait the first request could reach a port nobody listens on yet.
            var watch = Stopwatch.StartNew();
            while (true)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException)
                {
                    Assert.True(watch.ElapsedMilliseconds < 10000, "stubs/wiki.py did not start");
                    System.Threading.Thread.Sleep(50);
                }
            }
            manager = new NorsarioManager();
            // Points this manager at the stub; tests that build their own MainForm rely on the
            // setting being saved first.
            manager.Setting.Wanted.WikiUrl = wikiUrl;
        }

        /// <summary>
        /// Kills the stub if it is still running (one test kills it itself), waits for it to exit
        /// so the folder is no longer in use, then lets the base class clean the startup folder.
        /// </summary>
        public override void Dispose()
        {
            if (!wiki.HasExited)
            {
                wiki.Kill();
            }
            wiki.WaitForExit();
            Directory.Delete(pages, true);
            base.Dispose();
        }

        private static int FreePort()
        {
            // Binding to port 0 makes the OS choose an unused port, which is read back and
            // released for the stub to take.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private void StorePage(string page, string text)
        {
            // Page names contain slashes, so each one is escaped into a single file name; for
            // example Tools/Wanted becomes Tools%2FWanted.
            File.WriteAllText(Path.Combine(pages, Uri.EscapeDataString(page)), text);
        }

        private static List<WantedInfo> Saved(string file)
        {
            // Loads a saved bounty list, relative to Database/Wanted, through the same InfoManager
            // the application uses.
            var saved = new InfoManager<List<WantedInfo>>(StartupFile(Path.Combine("Database/Wanted", file)));
            saved.Load();
            return saved.Info;
        }

        [Fact]
        public void DownloadWritesEachKindAndTheListReloads()
        {
            // One row carries two emergences: after the first period's end time the habitat, rank,
            // interval, weekday flags and period repeat. The repeated ネジ treasure is stored once,
            // as the asserts below show.
            StorePage("Tools/Wanted", "**賞金首 通常の賞金首\n|ID|称号|名前|賞金|宝1|宝2|宝3|宝4|宝5|生息地|ランク|出現間隔|日|月|火|水|木|金|土|開始|終了|h\n"
                + "|1|暴走|ガルシア|3000|ネジ|ネジ|装甲板|||荒野|B|3600|" + Days + "廃墟||7200|false|false|false|false|false|false|true|2026/01/01 00:00:00|2026/12/31 23:59:59|\n");
            StorePage("Tools/Wanted/Events", "**冬祭り\n|E1|雪|スノーマン|100|雪玉|||||雪原|A|600|" + Days + "\n");
            // The title holds a literal quote, an ampersand and the text &quot;; the later assert
            // shows they are saved unchanged rather than HTML-decoded.
            StorePage("Tools/Wanted/Daily", "**日替わり\n|D1|\"R&B\" &quot;|デイリー犬|50|骨|||||町||1800|" + Days + "\n");
            var reports = new List<string>();

            using (var form = new Form())
            using (var threads = new MultiThreadExecuteManager())
            {
                form.Show();
                var executor = new MultiThreadExecutor(form, new WantedInfoDownloader(manager.Wanted));
                executor.Starting += (sender, e) => reports.Add("Starting");
                executor.ProgressChanged += (sender, e) => reports.Add(e.ProgressPercentage.ToString());
                executor.Completed += (sender, e) => reports.Add("Completed");
                threads.Execute(executor);
                var watch = Stopwatch.StartNew();
                // Messages are pumped until Completed is reported or twenty seconds pass.
                while (!reports.Contains("Completed") && watch.ElapsedMilliseconds < 20000)
                {
                    Pump(10);
                }
            }

            Assert.Contains("Starting", reports);
            Assert.Equal("Completed", reports.Last());
            // The progress reports are the numeric entries; sorted and distinct must equal the
            // original, so they strictly increase, and the last must be 100.
            var progress = reports.Where(m => char.IsDigit(m[0])).Select(int.Parse).ToList();
            Assert.Equal(progress.OrderBy(m => m).Distinct(), progress);
            Assert.Equal(100, progress.Last());
            // The missing-page test shows that a failure writes trace.log, so its absence means no
            // failure was recorded.
            Assert.False(File.Exists(StartupFile("trace.log")));

            var normal = Saved("賞金首.xml").Single();
            Assert.Equal("Normal", normal.Kind);
            Assert.Equal(new[] { "ネジ", "装甲板" }, normal.Treasures.Select(m => m.Name));
            Assert.Equal(2, normal.Emerges.Count);
            var second = normal.Emerges[1];
            Assert.Equal("廃墟|7200|False|True|2026/12/31 23:59:59", string.Join("|", second.HabitatName, second.RepopInterval, second.Period.Sunday, second.Period.Saturday, second.Period.EndDateTime));
            Assert.Equal("Events", Saved("Events/冬祭り.xml").Single().Kind);
            Assert.Equal("Daily", Saved("Daily/日替わり.xml").Single().Kind);
            Assert.Equal("\"R&B\" &quot;", Saved("Daily/日替わり.xml").Single().Title);
            // GetWantedInfos merges all three kinds; IDs sort as strings, so 1 comes before D1 and
            // E1.
            Assert.Equal(new[] { "1", "D1", "E1" }, manager.Wanted.GetWantedInfos(DateTime.Now).Select(m => m.ID).OrderBy(m => m));
        }

        [Fact]
        public void MenuDownloadRefillsTheGrid()
        {
            StorePage("Tools/Wanted", "**賞金首\n|1|暴走|ガルシア|3000||||||荒野|B|3600|" + Days + "\n");
            // The Events and Daily pages hold only a heading, so the grid should end up with the
            // single normal bounty.
            StorePage("Tools/Wanted/Events", "**冬祭り\n");
            StorePage("Tools/Wanted/Daily", "**日替わり\n");
            manager.Setting.Wanted.UpdateInterval = 60000;
            // Saved so that the MainForm built below loads the stub address and this interval.
            manager.SaveSetting();

            MultiThreadExecuteManager threads;
            using (var main = new MainForm())
            {
                main.Show();
                // The executor manager is a non-public property, read by reflection so it can
                // still be checked after the form is disposed.
                threads = (MultiThreadExecuteManager)typeof(MainForm).GetProperty("MultiThreadManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                var label = Find<StatusStrip>(main, "statusStrip").Items[0];
                var grid = Find<DataGridView>(main, "wantedGridView");
                Assert.Equal(0, grid.Rows.Count);

                MenuItem(main, "updateWantedInfosToolStripMenuItem").PerformClick();
                var watch = Stopwatch.StartNew();
                // A menu download reports completion only through the status label, so its text is
                // the signal to stop waiting.
                while (label.Text != "最新データを取得しました。" && watch.ElapsedMilliseconds < 20000)
                {
                    Pump(10);
                }

                Assert.Equal("最新データを取得しました。", label.Text);
                Assert.Equal("ガルシア", grid.Rows.Cast<DataGridViewRow>().Single().Cells["Name"].Value);

                // 取得スレッドが終わるまで閉じられない
                Pump(1000);
                main.Close();
            }

            // 閉じたフォームの破棄で、取得スレッドの管理も破棄される
            Assert.Null(typeof(MultiThreadExecuteManager).GetProperty("Thread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(threads));
        }

        [Fact]
        public void UploadedPageIsWhatTheWikiThenServes()
        {
            StorePage("Tools/Wanted", "**賞金首\n");
            using (var client = new WikiClientManager(wikiUrl))
            {
                var info = client.GetEditInfo("Tools/Wanted");
                Assert.Equal("**賞金首\n", info.Msg);
                info.Msg = "**賞金首 書き換え\n|1|称号|名前|\n";
                client.UploadInfo(info);

                Assert.Equal("**賞金首 書き換え\n|1|称号|名前|\n", client.GetEditInfo("Tools/Wanted").Msg);
            }
            Assert.False(File.Exists(StartupFile("trace.log")));
        }

        [Fact]
        public void MissingPageOrSilentWikiKeepsTheDataAndTheOtherPagesAreFetched()
        {
            // Existing normal bounty data; no Tools/Wanted page is stored, so the stub has no such
            // page.
            Store("賞金首.xml", new WantedInfo { ID = "1", Name = "前のデータ" });
            StorePage("Tools/Wanted/Events", "**冬祭り\n|E1|雪|スノーマン|100|雪玉|||||雪原|A|600|" + Days + "\n");

            // Execute still returns true, saves the Events page and writes no trace, so a missing
            // page alone is not treated as an error.
            Assert.True(new WantedInfoDownloader(manager.Wanted).Execute());
            Assert.Equal("スノーマン", Saved("Events/冬祭り.xml").Single().Name);
            Assert.False(File.Exists(StartupFile("trace.log")));

            // With the stub gone the request fails, the failure is traced under the method name,
            // and the saved normal data stays as it was.
            wiki.Kill();
            wiki.WaitForExit();
            new WantedInfoDownloader(manager.Wanted).Execute();
            Assert.Contains("WikiClientManager.GetHtml", File.ReadAllText(StartupFile("trace.log")));

            Assert.Equal("前のデータ", Saved("賞金首.xml").Single().Name);
        }

        [Fact]
        public void DownloadQueuedWhileTheLastOneCompletesStillRuns()
        {
            // The second download is queued from the manager's Completed handler, while the first
            // executor is finishing; the event proves it still runs.
            var nextCompleted = new System.Threading.ManualResetEvent(false);
            using (var threads = new MultiThreadExecuteManager())
            {
                EventHandler queueNext = null;
                queueNext = (sender, e) =>
                {
                    // The handler unsubscribes first, so the second executor's completion does not
                    // queue a third.
                    threads.Completed -= queueNext;
                    var next = new MultiThreadExecutor(null, new WantedInfoDownloader(manager.Wanted));
                    next.Completed += (a, b) => nextCompleted.Set();
                    threads.Execute(next);
                };
                threads.Completed += queueNext;
                threads.Execute(new MultiThreadExecutor(null, new WantedInfoDownloader(manager.Wanted)));

                Assert.True(nextCompleted.WaitOne(10000));
            }
        }

        [Fact]
        public void InterruptionSignalsTheRunningDownloadAndCancelsTheNext()
        {
            // A listener that accepts but never answers keeps the first download blocked on its
            // request, so it is still running when the interruption comes.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            manager.Setting.Wanted.WikiUrl = string.Format("http://127.0.0.1:{0}/", ((IPEndPoint)listener.LocalEndpoint).Port);
            var running = new WantedInfoDownloader(manager.Wanted);
            var next = new WantedInfoDownloader(manager.Wanted);

            using (var threads = new MultiThreadExecuteManager())
            {
                threads.Execute(new MultiThreadExecutor(null, running));
                // Queued behind the running download, so it has not started when the interruption
                // comes.
                threads.Execute(new MultiThreadExecutor(null, next));
                using (listener.AcceptTcpClient())
                {
                    Assert.True(threads.IsAlive);
                    // Interruption sets InterruptionSignal on the running downloader and Cancel on
                    // the manager; stopping the listener afterwards lets the blocked request end.
                    threads.Interruption();
                    Assert.True(running.InterruptionSignal);
                    Assert.True(threads.Cancel);
                    listener.Stop();
                }
            }

            // The running downloader was signalled but not cancelled, while the queued one was
            // cancelled.
            Assert.False(running.Cancel);
            Assert.True(next.Cancel);
        }
    }
}
