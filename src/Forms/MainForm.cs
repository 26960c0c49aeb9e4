/*
 * Main window logic: the designer-built layout is wired to the bounty timer grid, the
 * saved-character grid and a stat growth-rate calculator, all backed by one NorsarioManager. The
 * constructor lays out the controls and then Initialize creates the managers, subscribes every
 * handler, restores the saved window placement and starts the bounty timer. In the calculator,
 * choosing a class or changing any number calls Calc, which raises each stat's minimum to the
 * class default, writes the inputs into the selected class object and shows the rates and
 * differences it reports. Add, update and delete change GrowthInfoManager's data, save it, then
 * rebuild the character grid. On closing, OnFormClosing cancels while background work is alive,
 * and the FormClosing handler saves the window bounds.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Norsario.Infos;
using Norsario.Managers;
using Norsario.Managers.Charactors;
using Norsario.Managers.Grids;
using Norsario.Managers.Wanteds;
using Norsario.Properties;
using Norsario.Threading;
using Norsario.Utils;

namespace Norsario.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Shared source of settings, bounty data and character growth data; both grid managers and
        /// the setting dialog receive this same instance.
        /// </summary>
        private NorsarioManager Manager { get; set; }

        /// <summary>
        /// Runs the bounty download in the background; OnFormClosing checks it and Dispose releases
        /// it.
        /// </summary>
        private MultiThreadExecuteManager MultiThreadManager { get; set; }

        private WantedGridManager WantedGrid { get; set; }

        private CharactorsGridManager CharactorsGrid { get; set; }

        /// <summary>
        /// InitializeComponent has to run before Initialize, because Initialize reads and
        /// subscribes to the designer's controls.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            Initialize();
        }

        private void Initialize()
        {
            this.Icon = Resources.Icon;

            this.MultiThreadManager = new MultiThreadExecuteManager();
            this.Manager = new NorsarioManager();

            // Both grid managers are given the same status label, so whichever writes last sets
            // the text shown.
            this.WantedGrid = new WantedGridManager(this.Manager, this.wantedGridView, this.toolStripStatusLabel);
            this.CharactorsGrid = new CharactorsGridManager(this.Manager, this.charactorsGridView, this.toolStripStatusLabel);

            // Raised from base.OnFormClosing, after the override below has already decided whether
            // e.Cancel is set.
            FormClosing += (sender, e) =>
            {
                this.WantedGrid.StopTimer();
                // While minimized, DesktopBounds describes the minimized window, so RestoreBounds
                // is used to keep the normal position and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.DesktopBounds;
                this.Manager.Setting.MainWindow.WindowLocation = bounds.Location;
                this.Manager.Setting.MainWindow.WindowSize = bounds.Size;
                this.Manager.SaveSetting();
            };

            this.versionInfoToolStripMenuItem.Click += (sender, e) => this.ShowVersionWindow();
            this.settingToolStripMenuItem.Click += (sender, e) => this.ShowSettingWindow();
            this.startWantedTimerToolStripMenuItem.Click += (sender, e) => this.WantedGrid.StartTimer();
            this.stopWantedTimerToolStripMenuItem.Click += (sender, e) => this.WantedGrid.StopTimer();

            // Clears every category and reloads the data; unlike the per-category items below, it
            // writes no status message.
            this.clearPastKillDateTimeToolStripMenuItem.Click += (sender, e) =>
            {
                this.Manager.Wanted.Clear();
                this.Manager.Wanted.Load();
            };
            this.clearPastKillDateTimeNormalToolStripMenuItem.Click += (sender, e) =>
            {
                this.Manager.Wanted.ClearNormal();
                this.Manager.Wanted.Load();
                this.toolStripStatusLabel.Text = "通常賞金首の討伐日時をクリアしたよ！";
            };
            this.clearPastKillDateTimeDailyToolStripMenuItem.Click += (sender, e) =>
            {
                this.Manager.Wanted.ClearDaily();
                this.Manager.Wanted.Load();
                this.toolStripStatusLabel.Text = "デイリー賞金首の討伐日時をクリアしたよ！";
            };
            this.clearPastKillDateTimeEventToolStripMenuItem.Click += (sender, e) =>
            {
                this.Manager.Wanted.ClearEvent();
                this.Manager.Wanted.Load();
                this.toolStripStatusLabel.Text = "イベント賞金首の討伐日時をクリアしたよ！";
            };
            this.updateWantedInfosToolStripMenuItem.Click += (sender, e) =>
            {
                this.UpdateWantedInfos();
            };

            // The designer sets StartPosition to Manual, so this saved location is honored rather
            // than replaced by a default position.
            this.DesktopLocation = this.Manager.Setting.MainWindow.WindowLocation;
            this.Size = this.Manager.Setting.MainWindow.WindowSize;
            this.WantedGrid.StartTimer();

            // Builds one Lv/class line and five stat lines; {0,3} and {2,4} right-align, so HP
            // "120", rate "1.234", diff "+5" and "(+0.42%)" give " HP :120  <1.234>   +5
            // (+0.42%)".
            this.copyGrowthInfoClipboard.Click += (sender, e) =>
            {
                var clipboardString = "";
                clipboardString += string.Format("Lv:{0} {1}\r\n", this.lvText.Text, this.classComboBox.Text);
                clipboardString += string.Format(" HP :{0,3}  <{1}> {2,4} {3}\r\n", this.hpText.Text, this.hpRateText.Text, this.hpDifferenceText.Text, this.hpDifferenceRateText.Text);
                clipboardString += string.Format("白兵:{0,3}  <{1}> {2,4} {3}\r\n", this.meleeText.Text, this.meleeRateText.Text, this.meleeDifferenceText.Text, this.meleeDifferenceRateText.Text);
                clipboardString += string.Format("運転:{0,3}  <{1}> {2,4} {3}\r\n", this.drivingText.Text, this.drivingRateText.Text, this.drivingDifferenceText.Text, this.drivingDifferenceRateText.Text);
                clipboardString += string.Format("感知:{0,3}  <{1}> {2,4} {3}\r\n", this.perceptionText.Text, this.perceptionRateText.Text, this.perceptionDifferenceText.Text, this.perceptionDifferenceRateText.Text);
                clipboardString += string.Format("幸運:{0,3}  <{1}> {2,4} {3}\r\n", this.luckText.Text, this.luckRateText.Text, this.luckDifferenceText.Text, this.luckDifferenceRateText.Text);

                // Passing true keeps the text on the clipboard after the application exits.
                Clipboard.SetDataObject(clipboardString, true);
            };

            // ChangeClass raises the stat minimums for the new class before Calc recalculates with
            // them.
            this.classComboBox.SelectedIndexChanged += (sender, e) =>
            {
                this.ChangeClass(this.classComboBox.SelectedItem as CharactorStatusInfo);
                this.Calc();
            };
            // The combo holds these five objects themselves, so the values Calc writes into a
            // class object stay with it across class switches.
            this.classComboBox.Items.Add(new HunterGrowthRateInfo());
            this.classComboBox.Items.Add(new SoldierGrowthRateInfo());
            this.classComboBox.Items.Add(new MechanicGrowthRateInfo());
            this.classComboBox.Items.Add(new TraderGrowthRateInfo());
            this.classComboBox.Items.Add(new AnimalGrowthRateInfo());
            // Selecting index 1 raises SelectedIndexChanged at once, so a first Calc runs here
            // before the value handlers below exist.
            this.classComboBox.SelectedIndex = 1;

            // Calc raises minimums itself, so a value clamped upward by that raises ValueChanged
            // and runs Calc again from these handlers.
            this.lvText.ValueChanged += (sender, e) => this.Calc();
            this.hpText.ValueChanged += (sender, e) => this.Calc();
            this.meleeText.ValueChanged += (sender, e) => this.Calc();
            this.drivingText.ValueChanged += (sender, e) => this.Calc();
            this.perceptionText.ValueChanged += (sender, e) => this.Calc();
            this.luckText.ValueChanged += (sender, e) => this.Calc();

            // Selects the whole shown number on focus so typing replaces it; a value of 120
            // selects 3 characters.
            this.lvText.Enter += (sender, e) => this.lvText.Select(0, this.lvText.Value.ToString().Length);
            this.hpText.Enter += (sender, e) => this.hpText.Select(0, this.hpText.Value.ToString().Length);
            this.meleeText.Enter += (sender, e) => this.meleeText.Select(0, this.meleeText.Value.ToString().Length);
            this.drivingText.Enter += (sender, e) => this.drivingText.Select(0, this.drivingText.Value.ToString().Length);
            this.perceptionText.Enter += (sender, e) => this.perceptionText.Select(0, this.perceptionText.Value.ToString().Length);
            this.luckText.Enter += (sender, e) => this.luckText.Select(0, this.luckText.Value.ToString().Length);

            // Runs once more now that every handler is attached, so the displayed rates match the
            // current inputs.
            this.Calc();

            this.CharactorsGrid.Reset();

            // Copies the chosen row into the input controls; an event without info is ignored.
            this.CharactorsGrid.RowSelect += (sender, e) =>
            {
                var charactor = e.Info;
                if (charactor == null)
                {
                    return;
                }

                this.UpdateInputCharactorInfo(charactor);
            };

            // Rejects an empty name; for a name already present it asks, and anything but Yes
            // aborts. Otherwise the new entry is added, saved and selected in the rebuilt grid.
            this.addButton.Click += (sender, e) =>
            {
                var info = this.GetInputCharactorInfo();
                if(string.IsNullOrEmpty(info.Name))
                {
                    MessageBox.Show(this, "キャラクター名が無いよ！", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // string.Equals is ordinal and case-sensitive, so "Abc" and "abc" count as
                // different names.
                if(this.Manager.GrowthInfoManager.Info.Charactors.Count(m => string.Equals(m.Name, info.Name))>0)
                {
                    if(MessageBox.Show(this, "同じ名前のキャラクターが居るよ！でも追加する？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                this.Manager.GrowthInfoManager.Info.AddCharactor(info);
                this.Manager.GrowthInfoManager.Save();

                this.CharactorsGrid.Reset();
                this.CharactorsGrid.Select(info);
            };

            this.updateButton.Click += (sender, e) =>
            {
                var selected = this.CharactorsGrid.SelectedInfo;
                if(selected == null)
                {
                    MessageBox.Show(this, "キャラクターを選択してね！", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                var info = this.GetInputCharactorInfo();
                // The selected entry is replaced by a fresh object from the inputs, and that new
                // object is what gets selected after Reset.
                this.Manager.GrowthInfoManager.Info.Update(selected, info);
                this.Manager.GrowthInfoManager.Save();

                this.CharactorsGrid.Reset();
                this.CharactorsGrid.Select(info);
            };

            this.deleteButton.Click += (sender, e) =>
            {
                var selected = this.CharactorsGrid.SelectedInfo;
                if (selected == null)
                {
                    MessageBox.Show(this, "キャラクターを選択してね！", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Deletion needs an explicit Yes; closing the dialog or answering No keeps the
                // entry.
                if(MessageBox.Show(this, string.Format("[{0}]とお別れするの？", selected.Name), "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }

                this.Manager.GrowthInfoManager.Info.Delete(selected);
                this.Manager.GrowthInfoManager.Save();

                this.CharactorsGrid.Reset();
            };
        }

        /// <summary>
        /// The class is set first: in DropDownList style, setting Text selects the item whose
        /// ClassName matches, which runs ChangeClass and Calc, so the minimums already fit that
        /// class when the stats are clamped below.
        /// </summary>
        public void UpdateInputCharactorInfo(CharactorStatusInfo info)
        {
            if(info == null)
            {
                return;
            }

            this.charactorNameText.Text = info.Name;
            this.classComboBox.Text = info.ClassName;
            this.UpdateNumericText(this.lvText, info.Lv);
            this.UpdateNumericText(this.hpText, info.HP);
            this.UpdateNumericText(this.meleeText, info.Melee);
            this.UpdateNumericText(this.drivingText, info.Driving);
            this.UpdateNumericText(this.perceptionText, info.Perception);
            this.UpdateNumericText(this.luckText, info.Luck);
        }

        /// <summary>
        /// Clamps before assigning, since NumericUpDown throws when Value is outside Minimum to
        /// Maximum; with Minimum 30, a stored 12 becomes 30, and with Maximum 99 a level of 150
        /// becomes 99.
        /// </summary>
        protected void UpdateNumericText(NumericUpDown text, decimal value)
        {
            text.Value = value < text.Minimum
                ? text.Minimum
                : value > text.Maximum
                    ? text.Maximum
                    : value;
        }

        /// <summary>
        /// Returns a new object built from the current control contents; ClassName is the combo's
        /// displayed text.
        /// </summary>
        public CharactorStatusInfo GetInputCharactorInfo()
        {
            return new CharactorStatusInfo
            {
                Name = this.charactorNameText.Text,
                ClassName = this.classComboBox.Text,
                Lv = this.lvText.Value,
                HP = this.hpText.Value,
                Melee = this.meleeText.Value,
                Driving = this.drivingText.Value,
                Perception = this.perceptionText.Value,
                Luck = this.luckText.Value,
            };
        }

        /// <summary>
        /// Sets every numeric input to its current minimum; a null info returns without changing
        /// anything.
        /// </summary>
        private void ClearStatus(CharactorStatusInfo info)
        {
            if (info == null)
            {
                return;
            }

            this.lvText.Value = this.lvText.Minimum;
            this.hpText.Value = this.hpText.Minimum;
            this.meleeText.Value = this.meleeText.Minimum;
            this.drivingText.Value = this.drivingText.Minimum;
            this.perceptionText.Value = this.perceptionText.Minimum;
            this.luckText.Value = this.luckText.Minimum;
        }

        /// <summary>
        /// Takes each stat minimum from the class's Default values; LV is left to Calc.
        /// </summary>
        private void ChangeClass(CharactorStatusInfo info)
        {
            if (info == null)
            {
                return;
            }

            this.hpText.Minimum = info.Default.HP;
            this.meleeText.Minimum = info.Default.Melee;
            this.drivingText.Minimum = info.Default.Driving;
            this.perceptionText.Minimum = info.Default.Perception;
            this.luckText.Minimum = info.Default.Luck;
        }

        /// <summary>
        /// Minimums are set on every call, so a value below a new class default is pushed up to it
        /// before being read.
        /// </summary>
        private void Calc()
        {
            var info = this.classComboBox.SelectedItem as CharactorStatusInfo;
            if (info == null)
            {
                return;
            }

            this.lvText.Minimum = 1;
            this.hpText.Minimum = info.Default.HP;
            this.meleeText.Minimum = info.Default.Melee;
            this.drivingText.Minimum = info.Default.Driving;
            this.perceptionText.Minimum = info.Default.Perception;
            this.luckText.Minimum = info.Default.Luck;

            if (this.lvText.Value == 0)
            {
                return;
            }

            // The rate and difference properties read below come from the combo's class object,
            // which these assignments update in place.
            info.Lv = this.lvText.Value;
            info.HP = this.hpText.Value;
            info.Melee = this.meleeText.Value;
            info.Driving = this.drivingText.Value;
            info.Perception = this.perceptionText.Value;
            info.Luck = this.luckText.Value;

            // "#,##0.000" gives a group separator and three decimals: 1234.5 shows as "1,234.500".
            this.hpRateText.Text = info.HpIncreaseRate.ToString("#,##0.000");
            this.meleeRateText.Text = info.MeleeIncreaseRate.ToString("#,##0.000");
            this.drivingRateText.Text = info.DrivingIncreaseRate.ToString("#,##0.000");
            this.perceptionRateText.Text = info.PerceptionIncreaseRate.ToString("#,##0.000");
            this.luckRateText.Text = info.LuckIncreaseRate.ToString("#,##0.000");

            this.SetDifference(info.HpDifference, info.HpDifferenceRate, this.hpDifferenceText, this.hpDifferenceRateText);
            this.SetDifference(info.MeleeDifference, info.MeleeDifferenceRate, this.meleeDifferenceText, this.meleeDifferenceRateText);
            this.SetDifference(info.DrivingDifference, info.DrivingDifferenceRate, this.drivingDifferenceText, this.drivingDifferenceRateText);
            this.SetDifference(info.PerceptionDifference, info.PerceptionDifferenceRate, this.perceptionDifferenceText, this.perceptionDifferenceRateText);
            this.SetDifference(info.LuckDifference, info.LuckDifferenceRate, this.luckDifferenceText, this.luckDifferenceRateText);
        }

        /// <summary>
        /// Formats the difference and its rate with a "+" only when positive: 5 and 0.0123 give
        /// "+5" and "(+1.23%)", since "%" in a custom format multiplies by 100. Zero shows "0" and
        /// "(0.00%)".
        /// </summary>
        private void SetDifference(decimal difference, decimal differenceRate, Label differenceLabel, Label rateLabel)
        {
            var differenceString = string.Format("{0}{1:#,##0}", difference > 0 ? "+" : "", difference);
            var rateString = string.Format("({0}{1:#,##0.00%})", differenceRate > 0 ? "+" : "", differenceRate);

            differenceLabel.Text = differenceString;
            rateLabel.Text = rateString;

            // Both labels are colored by the sign of the difference string alone: red for a
            // leading "-", blue for everything else, zero included.
            differenceLabel.ForeColor = differenceString.StartsWith("-") ? System.Drawing.Color.Red : System.Drawing.Color.Blue;
            rateLabel.ForeColor = differenceString.StartsWith("-") ? System.Drawing.Color.Red : System.Drawing.Color.Blue;
        }

        /// <summary>
        /// While background work is alive, the close is cancelled, the work is told to cancel and
        /// is interrupted, and the user is asked to wait. base.OnFormClosing still runs, so
        /// FormClosing subscribers see the event.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (this.MultiThreadManager.IsAlive)
            {
                e.Cancel = true;
                this.MultiThreadManager.Cancel = true;
                this.MultiThreadManager.Interruption();
                MessageBox.Show(this, "バックグラウンド処理が実行中です。\n完了するまでしばらくお待ちくださいなのです。", "中断指示", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

            base.OnFormClosing(e);
        }

        /// <summary>
        /// Disposes the background manager before the designer's components, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.MultiThreadManager != null))
            {
                this.MultiThreadManager.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Starting stops the timer, shows the progress bar and disables the grid and this menu
        /// item so a second download cannot begin. ProgressChanged moves the bar by percentage, and
        /// Completed undoes these changes and restarts the timer. Any exception raised while
        /// setting up is logged, then rethrown.
        /// </summary>
        private void UpdateWantedInfos()
        {
            try
            {
                var executor = new MultiThreadExecutor(this, new WantedInfoDownloader(this.Manager.Wanted));
                executor.Starting += (a, b) =>
                {
                    this.WantedGrid.StopTimer();

                    this.toolStripStatusLabel.Text = "最新データ取得中です。";
                    this.toolStripProgressBar.Visible = true;
                    this.wantedGridView.Enabled = false;
                    this.updateWantedInfosToolStripMenuItem.Enabled = false;
                    this.WantedGrid.Clear();
                };
                executor.ProgressChanged += (a, b) =>
                {
                    this.toolStripProgressBar.Value = b.ProgressPercentage;
                };
                executor.Completed += (a, b) =>
                {
                    this.toolStripProgressBar.Visible = false;
                    this.wantedGridView.Enabled = true;
                    this.updateWantedInfosToolStripMenuItem.Enabled = true;
                    this.WantedGrid.StartTimer();
                    this.toolStripStatusLabel.Text = "最新データを取得しました。";
                };
                this.MultiThreadManager.Execute(executor);
            }
            catch (Exception ex)
            {
                LogUtils.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// The dialog receives the shared manager; the using block disposes it once ShowDialog
        /// returns.
        /// </summary>
        private void ShowSettingWindow()
        {
            using(var form = new SettingForm())
            {
                form.ShowDialog(this, this.Manager);
            }
        }

        private void ShowVersionWindow()
        {
            using(var form = new VersionForm())
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// The timer is stopped before the grid is cleared and rebuilt, and is started again only
        /// after Reset finishes.
        /// </summary>
        public void ResetWantedGrid()
        {
            this.WantedGrid.StopTimer();
            this.WantedGrid.Clear();
            this.WantedGrid.Reset();
            this.WantedGrid.StartTimer();
        }
    }
}
