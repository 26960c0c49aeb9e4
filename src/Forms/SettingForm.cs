/*
 * Edits the settings held by a NorsarioManager in a fixed dialog. ShowDialog(owner, manager)
 * stores the manager and copies its Setting into the controls with LoadSetting. The apply,
 * save-and-close and reset buttons copy the controls back with UpdateSetting, which saves them and
 * refreshes a MainForm owner's grid. Times are shown in seconds and minutes but stored in
 * milliseconds. Manager is set nowhere else, so the form must be opened through that overload.
 */
using System.Windows.Forms;
using Norsario.Infos;
using Norsario.Managers;
using Norsario.Properties;

namespace Norsario.Forms {
    public partial class SettingForm : Form {
        /// <summary>
        /// Assigned only by ShowDialog(owner, manager); every button handler reads and writes
        /// Manager.Setting through it.
        /// </summary>
        protected NorsarioManager Manager { get; set; }

        /// <summary>
        /// SettingForm クラスのインスタンスを初期化します
        /// </summary>
        public SettingForm() {
            InitializeComponent();

            Initialize();
        }

        private void Initialize() {
            Icon = Resources.Icon;

            saveSettings.Click += (sender, e) => {
                UpdateSetting();
            };
            saveAndCloseSettings.Click += (sender, e) => {
                UpdateSetting();
                // Close runs only after UpdateSetting returns, so an exception while saving leaves
                // the dialog open.
                Close();
            };
            // Loads a freshly constructed SettingInfo into the controls and then saves it at once,
            // so the defaults are persisted without pressing apply.
            resetSettings.Click += (sender, e) => {
                LoadSetting(new SettingInfo());
                UpdateSetting();
            };

            // The color boxes are read-only and out of the tab order, so a click is the only way
            // to change them. The dialog starts at the current BackColor, and Cancel keeps it. The
            // chosen color lives only in BackColor until UpdateSetting reads it, and the other
            // four boxes work the same way.
            defaultRowColor.MouseClick += (sender, e) => {
                using (ColorDialog colorDialog = new ColorDialog()) {
                    colorDialog.Color = defaultRowColor.BackColor;
                    colorDialog.SolidColorOnly = false;

                    if (colorDialog.ShowDialog() == DialogResult.OK) {
                        defaultRowColor.BackColor = colorDialog.Color;
                    }
                }
            };

            alternatingRowColor.MouseClick += (sender, e) => {
                using (ColorDialog colorDialog = new ColorDialog()) {
                    colorDialog.Color = alternatingRowColor.BackColor;
                    colorDialog.SolidColorOnly = false;

                    if (colorDialog.ShowDialog() == DialogResult.OK) {
                        alternatingRowColor.BackColor = colorDialog.Color;
                    }
                }
            };

            normalWantedNameColor.MouseClick += (sender, e) => {
                using (ColorDialog colorDialog = new ColorDialog()) {
                    colorDialog.Color = normalWantedNameColor.BackColor;
                    colorDialog.SolidColorOnly = false;

                    if (colorDialog.ShowDialog() == DialogResult.OK) {
                        normalWantedNameColor.BackColor = colorDialog.Color;
                    }
                }
            };

            dailyWantedNameColor.MouseClick += (sender, e) => {
                using (ColorDialog colorDialog = new ColorDialog()) {
                    colorDialog.Color = dailyWantedNameColor.BackColor;
                    colorDialog.SolidColorOnly = false;

                    if (colorDialog.ShowDialog() == DialogResult.OK) {
                        dailyWantedNameColor.BackColor = colorDialog.Color;
                    }
                }
            };

            eventWantedNameColor.MouseClick += (sender, e) => {
                using (ColorDialog colorDialog = new ColorDialog()) {
                    colorDialog.Color = eventWantedNameColor.BackColor;
                    colorDialog.SolidColorOnly = false;

                    if (colorDialog.ShowDialog() == DialogResult.OK) {
                        eventWantedNameColor.BackColor = colorDialog.Color;
                    }
                }
            };

            InitializeComboBox();
        }

        private void InitializeComboBox() {

        }

        /// <summary>
        /// 指定されたウィンドウを所有者として、ダイアログを表示します
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, NorsarioManager manager) {
            Manager = manager;
            // Loading before the modal loop starts means the controls show the manager's current
            // values when the dialog appears.
            LoadSetting(Manager.Setting);
            return base.ShowDialog(owner);
        }

        /// <summary>
        /// Converts milliseconds to display units: an UpdateInterval of 60000 shows as 60 seconds,
        /// and a NoticeTime of 300000 shows as 5 minutes. Assigning NumericUpDown.Value outside its
        /// range throws. Stored values must therefore fall within 0–360 seconds, 0–120 minutes,
        /// font size 6–100 and row height 12–100.
        /// </summary>
        private void LoadSetting(SettingInfo info) {
            updateInterval.Value = info.Wanted.UpdateInterval / 1000;
            defaultRowColor.BackColor = info.Wanted.Grid.DefaultRowColors;
            alternatingRowColor.BackColor = info.Wanted.Grid.AlternatingRowColors;
            fontSizeText.Value = info.Wanted.Grid.FontSize;
            rowHeightText.Value = info.Wanted.Grid.RowHeight;

            normalWantedNameColor.BackColor = info.Wanted.Grid.NormalColors;
            dailyWantedNameColor.BackColor = info.Wanted.Grid.DailyColors;
            eventWantedNameColor.BackColor = info.Wanted.Grid.EventsColors;

            playWantedAlertFlag.Checked = info.Wanted.Sound.PlayWantedAlert;
            playNoticeAlertFlag.Checked = info.Wanted.Sound.PlayNoticeAlert;
            noticeTime.Value = info.Wanted.Sound.NoticeTime / 60000;
            wantedAlertFileName.Text = info.Wanted.Sound.WantedAlertFileName;
            noticeAlertFileName.Text = info.Wanted.Sound.NoticeAlertFileName;
        }

        /// <summary>
        /// Reverses LoadSetting's conversions: 60 seconds becomes 60000 and 5 minutes becomes
        /// 300000. SaveSetting runs on every call, whether or not anything changed.
        /// </summary>
        private void UpdateSetting() {
            Manager.Setting.Wanted.UpdateInterval = (int)updateInterval.Value * 1000;
            Manager.Setting.Wanted.Grid.DefaultRowColors = defaultRowColor.BackColor;
            Manager.Setting.Wanted.Grid.AlternatingRowColors = alternatingRowColor.BackColor;
            Manager.Setting.Wanted.Grid.FontSize = (int)fontSizeText.Value;
            Manager.Setting.Wanted.Grid.RowHeight = (int)rowHeightText.Value;

            Manager.Setting.Wanted.Grid.NormalColors = normalWantedNameColor.BackColor;
            Manager.Setting.Wanted.Grid.DailyColors = dailyWantedNameColor.BackColor;
            Manager.Setting.Wanted.Grid.EventsColors = eventWantedNameColor.BackColor;

            Manager.Setting.Wanted.Sound.PlayWantedAlert = playWantedAlertFlag.Checked;
            Manager.Setting.Wanted.Sound.PlayNoticeAlert = playNoticeAlertFlag.Checked;
            Manager.Setting.Wanted.Sound.NoticeTime =  (int)noticeTime.Value * 60000; 
            Manager.Setting.Wanted.Sound.WantedAlertFileName = wantedAlertFileName.Text;
            Manager.Setting.Wanted.Sound.NoticeAlertFileName  = noticeAlertFileName.Text;

            Manager.SaveSetting();

            // Only a MainForm owner has ResetWantedGrid called; with any other owner the settings
            // are saved and nothing else is refreshed.
            if (Owner is MainForm) {
                ((MainForm)Owner).ResetWantedGrid();
            }
        }
    }
}
