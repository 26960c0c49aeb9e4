/*
 * Exercises the bounty grid and WantedManager against XML files seeded under Database/Wanted. It
 * uses a plain shown form holding a grid subclass that can raise cell clicks, plus a status label.
 * Tests cover which bounties are listed at the current time, recording and editing kill times,
 * countdown text and alert sounds, clearing by kind, the timer menu, matching of kill records,
 * date parsing and tooltip text. StartTimer fills the grid at once, as the assertions that follow
 * it right away show.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Norsario.Forms;
using Norsario.Infos;
using Norsario.Managers;
using Norsario.Managers.Grids;
using Norsario.Managers.Wanteds;
using Norsario.Utils;
using Xunit;

namespace Norsario.Tests
{
    public class WantedTests : StartupPathTest
    {
        /// <summary>セルのクリックとダブルクリックをテストから起こせるグリッド</summary>
        public class ClickableGridView : DataGridView
        {
            public void ClickContent(string column, int row)
            {
                // Calls the protected event raisers directly, so the grid's handlers run without
                // real mouse input; the column is looked up by name.
                OnCellContentClick(new DataGridViewCellEventArgs(Columns[column].Index, row));
            }

            public void DoubleClickCell(string column, int row)
            {
                OnCellDoubleClick(new DataGridViewCellEventArgs(Columns[column].Index, row));
            }
        }

        /// <summary>鳴らそうとした音のファイルを見せる WantedManager</summary>
        public class ObservedWantedManager : WantedManager
        {
            public ObservedWantedManager(NorsarioManager manager) : base(manager) { }

            /// <summary>
            /// Exposes the protected SoundManager so tests can read the file paths it was asked to
            /// play.
            /// </summary>
            public WantedSoundManager Sound
            {
                get { return SoundManager; }
            }
        }

        private readonly Form form = new Form();
        private readonly ClickableGridView grid = new ClickableGridView();
        private readonly ToolStripStatusLabel status = new ToolStripStatusLabel();

        public WantedTests()
        {
            var strip = new StatusStrip();
            strip.Items.Add(status);
            grid.Dock = DockStyle.Fill;
            form.Controls.Add(grid);
            form.Controls.Add(strip);
            form.Show();
        }

        public override void Dispose()
        {
            form.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Builds a bounty with one emergence per given period, all in the same habitat and rank;
        /// with no periods it has no emergence.
        /// </summary>
        private static WantedInfo Bounty(string id, string name, string kind, long repop, params PeriodInfo[] periods)
        {
            var info = new WantedInfo { ID = id, Title = "称号", Name = name, Kind = kind };
            foreach (var period in periods)
            {
                info.Emerges.Add(new EmergeInfo { HabitatName = "荒野", HabitatRank = "B", RepopInterval = repop, Period = period });
            }
            return info;
        }

        private WantedGridManager StartGrid(NorsarioManager manager)
        {
            var wantedGrid = new WantedGridManager(manager, grid, status);
            wantedGrid.StartTimer();
            return wantedGrid;
        }

        private string Cell(string id, string column)
        {
            return (string)grid.Rows.Cast<DataGridViewRow>().Single(m => (string)m.Cells["ID"].Value == id).Cells[column].Value;
        }

        [Fact]
        public void GridListsTheBountiesInPeriodFromEveryFolder()
        {
            var now = DateTime.Now;
            var notToday = new PeriodInfo();
            // Uses reflection on the property named after DayOfWeek to turn off only today's
            // weekday flag, so the bounty is outside its period today on whatever day the test
            // runs.
            typeof(PeriodInfo).GetProperty(now.DayOfWeek.ToString()).SetValue(notToday, false);
            // Cases: 1 is in period, 2 is off today and 3 has no emergence. 4 has one emergence
            // off today and one that started yesterday. 5 starts in an hour and 6 ended an hour
            // ago.
            Store("賞金首.xml",
                Bounty("1", "通常", "Normal", 3600, new PeriodInfo()),
                Bounty("2", "曜日外", "Normal", 3600, notToday),
                Bounty("3", "出没なし", "Normal", 3600));
            Store("Daily/d.xml",
                Bounty("4", "日替わり", "Daily", 3600, notToday, new PeriodInfo { StartDateTime = now.AddDays(-1).ToString("yyyy/MM/dd HH:mm:ss") }));
            Store("Events/e.xml",
                Bounty("5", "開始前", "Events", 3600, new PeriodInfo { StartDateTime = now.AddHours(1).ToString("yyyy/MM/dd HH:mm:ss") }),
                Bounty("6", "終了後", "Events", 3600, new PeriodInfo { EndDateTime = now.AddHours(-1).ToString("yyyy/MM/dd HH:mm:ss") }));

            StartGrid(new NorsarioManager());

            // Only 1 and 4 are listed: one emergence in period is enough, and the Daily and Events
            // subfolders are read too.
            Assert.Equal(new[] { "1", "4" }, grid.Rows.Cast<DataGridViewRow>().Select(m => (string)m.Cells["ID"].Value));
            Assert.Equal("日替わり", Cell("4", "Name"));
            // The habitat cell joins the name and the rank with a full-width space.
            Assert.Equal("荒野　RankB", Cell("4", "HabitatName"));
            Assert.Equal("[手配中]", Cell("4", "ProbationTime"));
            Assert.StartsWith(now.ToString("yyyy年MM月dd日"), status.Text);
        }

        [Fact]
        public void KillButtonStoresNowAndTheTimeLeftCountsDown()
        {
            Store("賞金首.xml", Bounty("1", "通常", "Normal", 3600, new PeriodInfo()));
            StartGrid(new NorsarioManager());

            // Clicking the Subjugation button records now as the kill time; with a 3600-second
            // interval the countdown shows one hour, or one second less if a second has passed.
            grid.ClickContent("Subjugation", 0);

            Assert.Matches("^(00:59:59|01:00:00)$", Cell("1", "ProbationTime"));
            var wanted = new NorsarioManager().Wanted;
            wanted.Load();
            var info = wanted.GetWantedInfo("1", "通常");
            var killed = TimerUtils.ToDateTime(wanted.GetSubjugationDateTime(info), DateTime.MinValue);
            Assert.InRange(DateTime.Now - killed, TimeSpan.Zero, TimeSpan.FromSeconds(5));
            // Ten seconds after the kill, 3600 - 10 = 3590 seconds remain, shown as 00:59:50, and
            // the bounty is not wanted; after the full hour it is wanted again and counted.
            Assert.Equal("00:59:50", wanted.GetProbationTime(info, killed.AddSeconds(10)));
            Assert.False(wanted.IsWantedNow(info, killed.AddSeconds(10)));
            Assert.Equal(0, wanted.GetNowWantedCount(killed.AddSeconds(10)));
            Assert.Equal("[手配中]", wanted.GetProbationTime(info, killed.AddHours(1)));
            Assert.True(wanted.IsWantedNow(info, killed.AddHours(1)));
            Assert.Equal(1, wanted.GetNowWantedCount(killed.AddHours(1)));
        }

        [Fact]
        public void DoubleClickEditsTheKillTime()
        {
            Store("賞金首.xml", Bounty("1", "通常", "Normal", 3600, new PeriodInfo()));
            var manager = new NorsarioManager();
            StartGrid(manager);
            var killed = new DateTime(2026, 1, 2, 3, 4, 5);
            // Setting the kill time directly gives the dialog a known starting value.
            manager.Wanted.Update(manager.Wanted.GetWantedInfo("1", "通常"), killed);
            var shown = DateTime.MinValue;

            OnDialog<DateTimeEditForm>(() => grid.DoubleClickCell("ProbationTime", 0), dialog =>
            {
                shown = dialog.GetDateTime();
                // Moving the time 30 minutes later and pressing update stores the new time, which
                // shows 30 minutes later in the saved text.
                dialog.SetDateTime(killed.AddMinutes(30));
                Find<Button>(dialog, "updateButton").PerformClick();
            });

            Assert.Equal(killed, shown);
            Assert.Equal("2026/01/02 03:34:05", manager.Wanted.GetSubjugationDateTime(manager.Wanted.GetWantedInfo("1", "通常")));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CountdownThatEndsPlaysTheWantedAlertWhenEnabled(bool enabled)
        {
            Store("賞金首.xml", Bounty("1", "通常", "Normal", 3600, new PeriodInfo()));
            var manager = new NorsarioManager();
            var wanted = new ObservedWantedManager(manager);
            manager.Wanted = wanted;
            // A 100 ms refresh and a 1000 ms notice time let the countdown cross both thresholds
            // within the pumps below.
            manager.Setting.Wanted.UpdateInterval = 100;
            manager.Setting.Wanted.Sound.NoticeTime = 1000;
            manager.Setting.Wanted.Sound.PlayWantedAlert = enabled;
            manager.Setting.Wanted.Sound.PlayNoticeAlert = enabled;
            wanted.Load();
            // The kill time is set so that the 3600-second interval ends three seconds from now.
            wanted.Update(wanted.GetWantedInfo("1", "通常"), DateTime.Now.AddSeconds(-3600 + 3));

            StartGrid(manager);
            Assert.Null(wanted.Sound.NoticeAlertFilePath);
            // After about 2.1 s less than one second remains, inside the notice time, so the
            // notice sound is requested only when enabled.
            Pump(2100);
            Assert.Equal(enabled ? StartupFile("Sounds/Notice.wav") : null, wanted.Sound.NoticeAlertFilePath);
            // By about 3.3 s the interval has passed: the row shows wanted again, and the wanted
            // alert is requested when enabled.
            Pump(1200);

            Assert.Equal("[手配中]", Cell("1", "ProbationTime"));
            Assert.Equal(enabled ? StartupFile("Sounds/Wanted.wav") : null, wanted.Sound.WantedAlertFilePath);
        }

        [Fact]
        public void EachClearRemovesOnlyItsOwnKind()
        {
            Store("賞金首.xml", Bounty("1", "通常", "Normal", 3600, new PeriodInfo()));
            Store("Daily/d.xml", Bounty("2", "日替わり", "Daily", 3600, new PeriodInfo()));
            Store("Events/e.xml", Bounty("3", "イベント", "Events", 3600, new PeriodInfo()));
            var wanted = new NorsarioManager().Wanted;
            wanted.Load();
            var infos = wanted.GetWantedInfos(DateTime.Now).OrderBy(m => m.ID).ToList();
            // Builds one character per bounty in ID order (normal, daily, event): K when a kill
            // time is stored and - when it is empty.
            Func<string> killed = () => string.Concat(infos.Select(m => wanted.GetSubjugationDateTime(m) == "" ? "-" : "K"));
            Action killAll = () => infos.ForEach(m => wanted.Update(m, DateTime.Now));

            killAll();
            // Each clear empties only its own kind's kill times: ClearDaily the middle one,
            // ClearEvent the last, ClearNormal the first, and Clear all three.
            wanted.ClearDaily();
            Assert.Equal("K-K", killed());
            wanted.ClearEvent();
            Assert.Equal("K--", killed());
            killAll();
            wanted.ClearNormal();
            Assert.Equal("-KK", killed());
            killAll();
            wanted.Clear();
            Assert.Equal("---", killed());
        }

        [Fact]
        public void TimerMenuStopsAndStartsTheRefresh()
        {
            using (var main = new MainForm())
            {
                main.Show();
                var label = Find<StatusStrip>(main, "statusStrip").Items[0];

                // While the timer is stopped, text written to the label stays; after a restart the
                // next refresh overwrites it with the date.
                MenuItem(main, "stopWantedTimerToolStripMenuItem").PerformClick();
                label.Text = "停止";
                Pump(1500);
                Assert.Equal("停止", label.Text);

                MenuItem(main, "startWantedTimerToolStripMenuItem").PerformClick();
                Pump(1500);
                Assert.StartsWith(DateTime.Now.ToString("yyyy年"), label.Text);
                main.Close();
            }
        }

        [Fact]
        public void KillRecordsMatchByNameAndAnEmptyIdOnlyAsStored()
        {
            // Records match by ID and name: an empty stored ID matches any ID with the same name,
            // a stored ID must match exactly, and an empty query ID does not match it.
            var manager = new SubjugationInfoManager(StartupFile("Save/Subjugation.xml"));
            manager.Load();
            manager.Update(new WantedInfo { ID = "", Name = "名無し" }, "2026/01/01 00:00:00");
            manager.Update(new WantedInfo { ID = "7", Name = "番号付き" }, "2026/01/02 00:00:00");

            Assert.Equal("2026/01/01 00:00:00", manager.GetInfo("99", "名無し").DateTime);
            Assert.Null(manager.GetInfo("", "番号付き"));
            Assert.Null(manager.GetInfo("8", "番号付き"));
            Assert.Equal("2026/01/02 00:00:00", manager.GetInfo("7", "番号付き").DateTime);

            // Updating with empty text removes the record, leaving only the one stored with an
            // empty ID.
            manager.Update(new WantedInfo { ID = "7", Name = "番号付き" }, "");
            Assert.Null(manager.GetInfo("7", "番号付き"));
            Assert.Single(manager.Info);
        }

        [Fact]
        public void KillTimeTextFallsBackToTheDefault()
        {
            var fallback = new DateTime(2001, 2, 3);
            // Hyphen-separated text is not accepted and gives the fallback, while the slash format
            // is accepted even with surrounding spaces.
            Assert.Equal(fallback, TimerUtils.ToDateTime("2026-01-01 00:00", fallback));
            Assert.Equal(new DateTime(2026, 1, 1, 12, 0, 0), TimerUtils.ToDateTime(" 2026/01/01 12:00:00 ", fallback));
        }

        [Fact]
        public void ToolTipsTellTreasuresHabitatsAndTimes()
        {
            var wanted = new NorsarioManager().Wanted;
            wanted.Load();
            var info = Bounty("1", "通常", "Normal", 5400, new PeriodInfo());
            info.Emerges.Add(new EmergeInfo { HabitatName = "廃墟" });
            info.Treasures.Add(new TreasureInfo { Name = "宝" });
            // Tooltips begin with the bracketed title and the name, followed by one indented line
            // per treasure or habitat; a habitat without a rank shows only its name.
            Assert.Equal("【称号】通常\n　宝", wanted.GetTreasureInfo(info));
            Assert.Equal("【称号】通常\n　荒野　RankB\n　廃墟", wanted.GetHabitatInfo(info));

            // 5400 seconds is shown as 01:30:00. The wanted start is the kill time plus the
            // interval, for example 12:00 + 1:30 = 13:30, and once that moment is reached [手配中] is
            // shown instead.
            Assert.Equal("出現間隔：01:30:00\n討伐日時：[未討伐]\n手配開始：[手配中]", wanted.GetProbationInfo(info, DateTime.Now));
            wanted.Update(info, new DateTime(2026, 1, 1, 12, 0, 0));
            Assert.Equal("出現間隔：01:30:00\n討伐日時：2026/01/01 12:00:00\n手配開始：2026/01/01 13:30:00", wanted.GetProbationInfo(info, new DateTime(2026, 1, 1, 13, 0, 0)));
            Assert.Equal("出現間隔：01:30:00\n討伐日時：2026/01/01 12:00:00\n手配開始：[手配中]", wanted.GetProbationInfo(info, new DateTime(2026, 1, 1, 13, 30, 0)));
        }
    }
}
