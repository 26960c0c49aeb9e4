/*
 * Drives MainForm through its named controls, starting on the character tab, and checks the grid
 * bindings, the growth calculator, the clipboard copy, the character list and both dialogs. Each
 * test creates and shows a fresh form, and Dispose closes it. Closing writes the window settings,
 * which one test reads back from Save/Setting.xml. Controls and menu items are looked up by name
 * through the base class helpers.
 */
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Norsario.Forms;
using Norsario.Infos;
using Norsario.Managers;
using Xunit;

namespace Norsario.Tests
{
    public class MainFormTests : StartupPathTest
    {
        private readonly MainForm form;

        public MainFormTests()
        {
            form = new MainForm();
            form.Show();
            // Index 1 is the キャラクター tab; Pump lets the form finish handling the switch before a
            // test uses the calculator.
            Find<TabControl>(form, "tabControl").SelectedIndex = 1;
            Pump(100);
        }

        public override void Dispose()
        {
            form.Close();
            form.Dispose();
            base.Dispose();
        }

        [Fact]
        public void StartBindsBothGridsAndClosingSavesTheWindow()
        {
            Assert.Equal("緋乃＋", form.Text);
            var tabs = Find<TabControl>(form, "tabControl");
            Assert.Equal(new[] { "賞金首", "キャラクター" }, tabs.TabPages.Cast<TabPage>().Select(m => m.Text));

            var wanted = Find<DataGridView>(form, "wantedGridView");
            Assert.Equal("Wanted", wanted.DataMember);
            Assert.Equal(new[] { "ID", "名前", "生息地", "手配猶予", "" }, wanted.Columns.Cast<DataGridViewColumn>().Select(m => m.HeaderText));
            Assert.Equal("討伐！", ((DataGridViewButtonColumn)wanted.Columns[4]).Text);
            Assert.Equal("Charactors", Find<DataGridView>(form, "charactorsGridView").DataMember);

            form.Size = new Size(600, 500);
            // Closing saves the window size; a new SettingInfoManager then reads the file to show
            // the value reached disk.
            form.Close();

            var setting = new SettingInfoManager(StartupFile("Save/Setting.xml"));
            setting.Load();
            Assert.Equal(new Size(600, 500), setting.Info.MainWindow.WindowSize);
        }

        [Fact]
        public void CalculatorShowsRatesAndDifferences()
        {
            var classes = Find<ComboBox>(form, "classComboBox");
            // ソルジャー is selected at start, and the expected rates and differences below depend on
            // that class.
            Assert.Equal("ソルジャー", classes.Text);

            Find<NumericUpDown>(form, "lvText").Value = 3;
            Find<NumericUpDown>(form, "hpText").Value = 30;
            Find<NumericUpDown>(form, "meleeText").Value = 40;
            // A zero difference is shown in blue, and a negative difference turns its rate label
            // red.
            Assert.Equal("3.000", Find<TextBox>(form, "hpRateText").Text);
            Assert.Equal("0", Find<Label>(form, "hpDifferenceText").Text);
            Assert.Equal(Color.Blue, Find<Label>(form, "hpDifferenceText").ForeColor);
            Assert.Equal("2.500", Find<TextBox>(form, "meleeRateText").Text);
            Assert.Equal("-3", Find<Label>(form, "meleeDifferenceText").Text);
            Assert.Equal(Color.Red, Find<Label>(form, "meleeDifferenceRateText").ForeColor);

            // At Lv 1 the same checks give a rate of 2.000, a difference of +2 with a plus sign
            // and a rate of (0.00%).
            Find<NumericUpDown>(form, "lvText").Value = 1;
            Find<NumericUpDown>(form, "hpText").Value = 26;
            Assert.Equal("2.000", Find<TextBox>(form, "hpRateText").Text);
            Assert.Equal("+2", Find<Label>(form, "hpDifferenceText").Text);
            Assert.Equal("(0.00%)", Find<Label>(form, "hpDifferenceRateText").Text);
        }

        [Fact]
        public void CopyPutsTheCalculatorLinesOnTheClipboard()
        {
            Find<NumericUpDown>(form, "lvText").Value = 3;
            Find<NumericUpDown>(form, "hpText").Value = 30;
            // The click puts the calculator text on the clipboard; Pump gives the form time to
            // finish before another process reads it.
            Find<Button>(form, "copyGrowthInfoClipboard").PerformClick();
            Pump(300);

            // xclip, wrapped in timeout, reads the clipboard from outside the process; messages
            // are pumped while waiting because the clipboard owner has to answer the request.
            var xclip = new ProcessStartInfo("timeout", "5 xclip -o -selection clipboard")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            using (var process = Process.Start(xclip))
            {
                while (!process.HasExited)
                {
                    Pump(10);
                }
                // Lines end in CRLF and use fixed spacing: level and class first, then each stat
                // with its value, its rate in angle brackets, its difference and a percentage.
                Assert.StartsWith("Lv:3 ソルジャー\r\n HP : 30  <3.000>    0 (0.00%)\r\n白兵:", process.StandardOutput.ReadToEnd());
            }
        }

        [Fact]
        public void AddedCharactorIsListedAndSelectingItFillsTheCalculator()
        {
            Find<TextBox>(form, "charactorNameText").Text = "ポチ";
            Find<NumericUpDown>(form, "lvText").Value = 5;
            Find<Button>(form, "addButton").PerformClick();
            Find<TextBox>(form, "charactorNameText").Text = "タマ";
            Find<NumericUpDown>(form, "lvText").Value = 7;
            Find<Button>(form, "addButton").PerformClick();

            var saved = new InfoManager<CharactorInfo>(StartupFile("Save/Charactors.xml"));
            saved.Load();
            Assert.Equal(new[] { "ポチ", "タマ" }, saved.Info.Charactors.Select(m => m.Name));

            var grid = Find<DataGridView>(form, "charactorsGridView");
            Assert.Equal(2, grid.Rows.Count);
            grid.ClearSelection();
            // Selecting a row loads that character back into the calculator fields.
            grid.Rows[0].Selected = true;
            Assert.Equal("ポチ", Find<TextBox>(form, "charactorNameText").Text);
            Assert.Equal(5, Find<NumericUpDown>(form, "lvText").Value);
        }

        [Fact]
        public void VersionDialogShowsTheVersionAndTheImage()
        {
            // OnDialog's timer finds the modal dialog the menu click opens and runs the checks on
            // it; closing the dialog lets PerformClick return.
            OnDialog<VersionForm>(() => MenuItem(form, "versionInfoToolStripMenuItem").PerformClick(), dialog =>
            {
                Assert.Equal("支援ツール＋ Version " + typeof(MainForm).Assembly.GetName().Version, Find<Label>(dialog, "versionLabel").Text);
                Assert.Equal(new Size(128, 128), Find<PictureBox>(dialog, "charactorImage").Image.Size);
                Assert.NotNull(dialog.Icon);
                dialog.Close();
            });
        }

        [Fact]
        public void SettingsDialogSavesAndRefreshesTheBountyGrid()
        {
            OnDialog<SettingForm>(() => MenuItem(form, "settingToolStripMenuItem").PerformClick(), dialog =>
            {
                Find<NumericUpDown>(dialog, "fontSizeText").Value = 12;
                Find<NumericUpDown>(dialog, "rowHeightText").Value = 30;
                Find<TextBox>(dialog, "dailyWantedNameColor").BackColor = Color.Green;
                Find<CheckBox>(dialog, "playNoticeAlertFlag").Checked = false;
                // This button writes the settings and closes the dialog, after which the main grid
                // uses the new font size.
                Find<Button>(dialog, "saveAndCloseSettings").PerformClick();
            });

            Assert.Equal(12, Find<DataGridView>(form, "wantedGridView").Font.Size);
            var setting = new SettingInfoManager(StartupFile("Save/Setting.xml"));
            setting.Load();
            Assert.Equal(12, setting.Info.Wanted.Grid.FontSize);
            Assert.Equal(30, setting.Info.Wanted.Grid.RowHeight);
            Assert.Equal(Color.Green.ToArgb(), setting.Info.Wanted.Grid.DailyColors.ToArgb());
            // Colors and flags left untouched in the dialog keep their defaults, as the events
            // color and the wanted alert flag show.
            Assert.Equal(Color.DeepPink.ToArgb(), setting.Info.Wanted.Grid.EventsColors.ToArgb());
            Assert.False(setting.Info.Wanted.Sound.PlayNoticeAlert);
            Assert.True(setting.Info.Wanted.Sound.PlayWantedAlert);
        }
    }
}
