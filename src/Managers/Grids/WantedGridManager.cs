/*
 * Keeps a bound DataGridView of wanted entries in step with Manager.Wanted. Initialize binds the
 * grid to the Wanted table of a private NorsarioDataSet, defines five columns and hooks the click,
 * formatting and tooltip handlers. Reset(DateTime) fills the rows by reloading the manager and
 * rebuilding the table. A Windows Forms timer started by StartTimer calls Update, which rebuilds
 * the table only when the manager's list no longer matches it and otherwise rewrites each row's
 * probation text. Update also plays at most one alert per pass and writes the tick time to the
 * status item.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Norsario.Forms;
using Norsario.Infos;
using Norsario.Utils;

namespace Norsario.Managers.Grids
{
    /// <summary>
    /// 手配情報グリッドマネージャクラス
    /// </summary>
    public class WantedGridManager
    {
        #region プロパティ
        /// <summary>
        /// 本家マネージャ
        /// </summary>
        protected NorsarioManager Manager { get; set; }

        /// <summary>
        /// データセット
        /// </summary>
        protected NorsarioDataSet DataSet { get; set; }

        /// <summary>
        /// グリッドビュー
        /// </summary>
        protected DataGridView GridView;

        /// <summary>
        /// ステータスラベル
        /// </summary>
        protected ToolStripItem Status;

        /// <summary>
        /// 更新タイマ
        /// </summary>
        protected Timer UpdateTimer { get; set; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// クラスの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="manager">本家マネージャ</param>
        /// <param name="gridView">手配グリッド</param>
        /// <param name="status">ステータスラベル</param>
        public WantedGridManager(NorsarioManager manager, DataGridView gridView, ToolStripItem status)
        {
            // Initialize reads Manager's settings and the grid, so both fields must be assigned
            // before it runs.
            Manager = manager;
            GridView = gridView;
            Status = status;
            Initialize();
        }
        #endregion

        #region メソッド
        /// <summary>
        /// グリッドを初期化します。
        /// </summary>
        public void Reset()
        {
            // Non-positive settings fall back to a 9 point font and 21 pixel rows; for example, a
            // FontSize of 0 gives a 9 point font in the grid's existing family and style.
            var size = Manager.Wanted.Setting.Grid.FontSize <= 0 ? 9 : Manager.Wanted.Setting.Grid.FontSize;
            var height = Manager.Wanted.Setting.Grid.RowHeight <= 0 ? 21 : Manager.Wanted.Setting.Grid.RowHeight;
            GridView.Font = new Font(GridView.Font.FontFamily, size, GridView.Font.Style);
            // RowTemplate applies to rows the grid creates afterwards, so a new height shows on
            // the rows built by the next table rebuild.
            GridView.RowTemplate.Height = height;
        }

        /// <summary>
        /// 初期化します
        /// </summary>
        private void Initialize()
        {
            // The data set belongs to this manager alone; the grid reads it through DataMember
            // "Wanted", and every row operation below goes through DataSet.Wanted.
            DataSet = new NorsarioDataSet();
            DataSet.BeginInit();
            DataSet.DataSetName = "NorsarioDataSet";
            DataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            DataSet.EndInit();

            // Users cannot add, delete or resize rows, so the table changes only through AddRow,
            // Reset and Clear.
            GridView.AllowUserToAddRows = false;
            GridView.AllowUserToDeleteRows = false;
            GridView.AllowUserToResizeRows = false;
            // With automatic columns off, only the five columns added below are shown; the
            // PrimaryKey column stays in the table for IsReload but has no grid column.
            GridView.AutoGenerateColumns = false;
            GridView.RowsDefaultCellStyle.BackColor = Manager.Setting.Wanted.Grid.DefaultRowColors;
            GridView.AlternatingRowsDefaultCellStyle.BackColor = Manager.Setting.Wanted.Grid.AlternatingRowColors;
            GridView.DataSource = DataSet;
            GridView.DataMember = "Wanted";

            var ColumnID = new DataGridViewTextBoxColumn();
            // Each column binds to the table column named by its Key through DataPropertyName.
            ColumnID.DataPropertyName = MimenixDefinition.WantedColumns.ID.Key;
            ColumnID.Name = MimenixDefinition.WantedColumns.ID.Caption;
            ColumnID.Width = 30;
            ColumnID.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ColumnID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            var ColumnName = new DataGridViewTextBoxColumn();
            ColumnName.DataPropertyName = MimenixDefinition.WantedColumns.Name.Key;
            // Name holds the Key, which the event handlers below compare against, while HeaderText
            // shows the Caption.
            ColumnName.Name = MimenixDefinition.WantedColumns.Name.Key;
            ColumnName.HeaderText = MimenixDefinition.WantedColumns.Name.Caption;
            ColumnName.Width = 140;

            var ColumnHabitatName = new DataGridViewTextBoxColumn();
            ColumnHabitatName.DataPropertyName = MimenixDefinition.WantedColumns.HabitatName.Key;
            ColumnHabitatName.Name = MimenixDefinition.WantedColumns.HabitatName.Key;
            ColumnHabitatName.HeaderText = MimenixDefinition.WantedColumns.HabitatName.Caption;
            ColumnHabitatName.Width = 160;

            var ColumnProbationTime = new DataGridViewTextBoxColumn();
            ColumnProbationTime.DataPropertyName = MimenixDefinition.WantedColumns.ProbationTime.Key;
            ColumnProbationTime.Name = MimenixDefinition.WantedColumns.ProbationTime.Key;
            ColumnProbationTime.HeaderText = MimenixDefinition.WantedColumns.ProbationTime.Caption;
            ColumnProbationTime.Width = 80;
            ColumnProbationTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ColumnProbationTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The button column is bound but AddRow never fills it; UseColumnTextForButtonValue
            // makes every button show the Subjugation caption instead.
            var ColumnSubjugation = new DataGridViewButtonColumn();
            ColumnSubjugation.DataPropertyName = MimenixDefinition.WantedColumns.Subjugation.Key;
            ColumnSubjugation.Name = MimenixDefinition.WantedColumns.Subjugation.Key;
            ColumnSubjugation.HeaderText = "";
            ColumnSubjugation.Text = MimenixDefinition.WantedColumns.Subjugation.Caption;
            ColumnSubjugation.Width = 80;
            ColumnSubjugation.UseColumnTextForButtonValue = true;
            ColumnSubjugation.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ColumnSubjugation.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            GridView.Columns.Add(ColumnID);
            GridView.Columns.Add(ColumnName);
            GridView.Columns.Add(ColumnHabitatName);
            GridView.Columns.Add(ColumnProbationTime);
            GridView.Columns.Add(ColumnSubjugation);

            // After this sort the grid's row order can differ from the table's row order; the
            // handlers resolve a row through its DataBoundItem, which follows the grid order.
            GridView.Sort(ColumnID, System.ComponentModel.ListSortDirection.Ascending);

            //ダブルクリック時の処理
            GridView.CellDoubleClick += (sender, e) =>
            {
                //ヘッダを除く
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }

                // Only probation cells open the date editor; double-clicks on other cells do
                // nothing.
                if (GridView.Columns[e.ColumnIndex].Name == MimenixDefinition.WantedColumns.ProbationTime.Key)
                {
                    ShowDateTimeEditForm(e.RowIndex);
                }
            };

            //セルがクリックされた時の処理
            GridView.CellContentClick += (sender, e) =>
            {
                //ヘッダを除く
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }

                //討伐ボタンの処理
                if (GridView.Columns[e.ColumnIndex].Name == MimenixDefinition.WantedColumns.Subjugation.Key)
                {
                    // CellContentClick fires for the button itself, so one click records the
                    // current time as the subjugation time and refreshes the grid at once.
                    UpdateSubjugationDateTime(e.RowIndex, DateTime.Now);
                }
            };

            //セル書式設定時の処理
            GridView.CellFormatting += (sender, e) =>
            {
                //ヘッダを除く
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }

                //手配猶予の書式を設定する
                if (GridView.Columns[e.ColumnIndex].Name == MimenixDefinition.WantedColumns.ProbationTime.Key)
                {
                    // The probation column is coloured by its remaining time alone and skips the
                    // row-kind colouring below.
                    e.CellStyle.ForeColor = GetProbationTimeForeColor(e.Value as string);
                    return;
                }

                //手配種類によって行の自分の文字色を変更する
                var info = GetWantedInfo(e.RowIndex);
                // Kinds are checked in the order Normal, Daily, Events, so an entry flagged for
                // several gets the first matching colour; an entry with none of them is drawn in
                // black.
                if (info.Normal)
                {
                    e.CellStyle.ForeColor = Manager.Setting.Wanted.Grid.NormalColors;
                }
                else if (info.Daily)
                {
                    e.CellStyle.ForeColor = Manager.Setting.Wanted.Grid.DailyColors;
                }
                else if (info.Events)
                {
                    e.CellStyle.ForeColor = Manager.Setting.Wanted.Grid.EventsColors;
                }
                else
                {
                    e.CellStyle.ForeColor = Color.Black;
                }
            };

            //ツールチップを設定する
            GridView.CellToolTipTextNeeded += (sender, e) =>
            {
                //ヘッダを除く
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }

                //カラム名を取得する
                var name = GridView.Columns[e.ColumnIndex].Name;

                // ID and Name cells both show treasure info; any column not named here, including
                // the button column, shows the name info.
                if (string.Equals(name, MimenixDefinition.WantedColumns.Name.Key) ||
                    string.Equals(name, MimenixDefinition.WantedColumns.ID.Key))
                {
                    //ツールチップに手配宝物情報を設定する
                    e.ToolTipText = Manager.Wanted.GetTreasureInfo(GetWantedInfo(e.RowIndex));
                }
                else if (string.Equals(name, MimenixDefinition.WantedColumns.HabitatName.Key))
                {
                    //生息地情報を設定する
                    e.ToolTipText = Manager.Wanted.GetHabitatInfo(GetWantedInfo(e.RowIndex));
                }
                else if (string.Equals(name, MimenixDefinition.WantedColumns.ProbationTime.Key))
                {
                    //手配猶予情報を設定する
                    e.ToolTipText = Manager.Wanted.GetProbationInfo(GetWantedInfo(e.RowIndex), DateTime.Now);
                }
                else
                {
                    //手配名情報を設定する
                    e.ToolTipText = Manager.Wanted.GetNameInfo(GetWantedInfo(e.RowIndex));
                }
            };

            //グリッドの初期化
            Reset();
        }

        /// <summary>
        /// グリッドをクリアする。
        /// </summary>
        public void Clear()
        {
            // Emptying the table makes the next Update reload, since IsReload treats an empty
            // table as stale.
            DataSet.Wanted.Clear();
        }

        /// <summary>
        /// 行を追加する
        /// </summary>
        /// <param name="info">手配情報</param>
        /// <param name="baseDateTime">基準日時</param>
        protected void AddRow(WantedInfo info, DateTime baseDateTime)
        {
            // Each new row carries the PrimaryKey that IsReload compares later, and its
            // ProbationTime is computed with the same base time the caller used to select the
            // entries.
            var row = DataSet.Wanted.NewRow();
            row[MimenixDefinition.WantedColumns.PrimaryKey.Key] = info.PrimaryKey;
            row[MimenixDefinition.WantedColumns.ID.Key] = info.ID;
            row[MimenixDefinition.WantedColumns.Name.Key] = info.Name;
            row[MimenixDefinition.WantedColumns.HabitatName.Key] = Manager.Wanted.GetHabitat(info);
            row[MimenixDefinition.WantedColumns.ProbationTime.Key] = Manager.Wanted.GetProbationTime(info, baseDateTime);
            DataSet.Wanted.Rows.Add(row);
        }

        /// <summary>
        /// 手配更新タイマを開始する
        /// </summary>
        public void StartTimer()
        {
            //初回データ取得
            if (GridView.RowCount < 1)
            {
                // An empty grid is filled at once instead of waiting a full interval for the first
                // tick.
                Update();
            }

            //更新タイマ作成
            if (UpdateTimer == null)
            {
                UpdateTimer = new Timer();
                // The interval is read only when the timer is created, so after changing the
                // setting, StopTimer must run before StartTimer to apply it.
                UpdateTimer.Interval = Manager.Setting.Wanted.UpdateInterval;
                UpdateTimer.Tick += (sender, e) => Update();
            }
            else
            {
                if (UpdateTimer.Enabled)
                {
                    // Turning an enabled timer off and on again restarts its interval count.
                    UpdateTimer.Enabled = false;
                }
            }
            UpdateTimer.Enabled = true;
        }

        /// <summary>
        /// 手配更新タイマを終了する
        /// </summary>
        public void StopTimer()
        {
            if (UpdateTimer != null)
            {
                UpdateTimer.Enabled = false;
                // The timer is disposed and cleared, so the next StartTimer builds a new one and
                // picks up the current interval setting.
                UpdateTimer.Dispose();
                UpdateTimer = null;
            }
        }

        /// <summary>
        /// リセットする。
        /// </summary>
        public void Reset(DateTime baseDateTime)
        {
            //最新情報の取得
            Manager.Wanted.Load();

            //データをクリア
            DataSet.Wanted.Clear();

            //データをセットし直し
            foreach (var info in Manager.Wanted.GetWantedInfos(baseDateTime))
            {
                // The table is rebuilt after Load in the order GetWantedInfos returns, and
                // IsReload later checks that same order position by position.
                AddRow(info, baseDateTime);
            }
        }

        /// <summary>
        /// グリッドの再読込が必要か取得します
        /// </summary>
        /// <param name="baseDateTime"></param>
        /// <returns></returns>
        private bool IsReload(DateTime baseDateTime)
        {
            // The manager's current list for this base time is compared with the table by count
            // first and then by key.
            var rows = Manager.Wanted.GetWantedInfos(baseDateTime);
            //行数未設定もしくは行数が違っていたら更新
            if (DataSet.Wanted.Count == 0 || DataSet.Wanted.Count != rows.Count)
            {
                return true;
            }
            //プライマリキーが違っていたら更新
            for (var i = 0; i < DataSet.Wanted.Count; i++)
            {
                // Keys are compared by position in table order, so the same entries in a different
                // order also trigger a reload; for example, table keys A,B against list B,A return
                // true at i = 0.
                if (!object.Equals(DataSet.Wanted[i][MimenixDefinition.WantedColumns.PrimaryKey.Key], rows[i].PrimaryKey))
                {
                    return true;
                }
            }
            // Equal counts and equal keys at every position mean only the probation texts need
            // refreshing.
            return false;
        }

        /// <summary>
        /// グリッドを更新する。
        /// </summary>
        private void Update()
        {
            // Timer ticks and button clicks use this overload with the current time.
            Update(DateTime.Now);
        }

        /// <summary>
        /// グリッドを更新する。
        /// </summary>
        /// <param name="baseDateTime"></param>
        private void Update(DateTime baseDateTime)
        {
            //リロードが必要な場合はリロードする
            if (IsReload(baseDateTime))
            {
                // After a rebuild, AddRow has already written the probation text for this same
                // base time, so a row whose new text equals that value is not treated as newly
                // wanted in this pass.
                Reset(baseDateTime);
            }

            //基準色情報の変更を手配ペイン情報に設定する
            GridView.RowsDefaultCellStyle.BackColor = Manager.Setting.Wanted.Grid.DefaultRowColors;
            // Background colours are reapplied on every pass, so changes to the colour settings
            // show without restarting.
            GridView.AlternatingRowsDefaultCellStyle.BackColor = Manager.Setting.Wanted.Grid.AlternatingRowColors;

            // wanted is set by the first row that has just turned to WantedNow; notice is set by
            // the first row whose remaining time equals NoticeTime exactly.
            var wanted = false;
            var notice = false;
            foreach (DataGridViewRow gridViewRow in GridView.Rows)
            {
                //手配情報を取得する
                var info = GetWantedInfo(gridViewRow);
                //手配猶予を計算する
                var nextValue = Manager.Wanted.GetProbationTime(info, baseDateTime);
                //現在表示している値を取得する。
                var value = (string)gridViewRow.Cells[MimenixDefinition.WantedColumns.ProbationTime.Key].Value;
                //値を設定する。
                gridViewRow.Cells[MimenixDefinition.WantedColumns.ProbationTime.Key].Value = nextValue;
                //手配猶予する！がtrueの場合は次の行は調べない。
                if (!wanted)
                {
                    //手配中の場合
                    if (string.Equals(nextValue, MimenixDefinition.Labels.WantedNow))
                    {
                        //値が更新されていたら手配中！する
                        if (!string.Equals(nextValue, value))
                        {
                            // Only a change into WantedNow counts, and a row that already showed
                            // WantedNow on the previous pass does not. Once this is set, later
                            // rows are still updated but no longer inspected.
                            wanted = true;
                        }
                    }
                    //予告音判定を行う
                    else if (!notice && !string.IsNullOrEmpty(nextValue))
                    {
                        //時間情報にmillisecondでパース
                        var parse = TimeSpan.Parse(nextValue);
                        //予告時間と一致した時の処理
                        if (TimeSpan.FromMilliseconds(Manager.Setting.Wanted.Sound.NoticeTime).CompareTo(parse) == 0)
                        {
                            // The match is exact: with NoticeTime 300000 ms, a row reading
                            // 00:05:00 sets notice, while 00:05:01 or 00:04:59 does not, so a pass
                            // that skips that second plays no notice sound.
                            notice = true;
                        }
                    }
                }
            }

            //手配猶予が設定されていたら処理
            if (wanted)
            {
                // A wanted alert takes precedence, so at most one sound plays per pass; afterwards
                // the status item shows baseDateTime in the StatusBar format.
                Manager.Wanted.PlayWantedAlert();
            }
            else if(notice)
            {
                Manager.Wanted.PlayNoticeAlert();
            }

            //ステータスのラベルに現在時刻を設定する。
            Status.Text = baseDateTime.ToString(MimenixDefinition.DateTimeFormats.StatusBar);
        }

        /// <summary>
        /// 討伐日時を更新して表示を更新します。
        /// </summary>
        /// <param name="rowIndex">行Index</param>
        /// <param name="subjugationDateTime">討伐日時</param>
        private void UpdateSubjugationDateTime(int rowIndex, DateTime subjugationDateTime)
        {
            //手配情報を取得する
            var info = GetWantedInfo(rowIndex);
            // A row without a bound DataRowView yields null, and the click is ignored.
            if (info == null) return;

            //手配情報を更新する
            Manager.Wanted.Update(info, subjugationDateTime);

            //グリッドを更新する
            Update();
        }

        /// <summary>
        /// 猶予時間の文字色を取得する
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private Color GetProbationTimeForeColor(string value)
        {
            // Red marks an entry shown as WantedNow, and this check comes before parsing because
            // the label is not a time.
            if (string.Equals(MimenixDefinition.Labels.WantedNow, value))
            {
                return Color.Red;
            }

            if (!string.IsNullOrEmpty(value))
            {
                //時間情報にmillisecondでパース
                var parse = TimeSpan.Parse(value);
                // Remaining time at or below NoticeTime is blue; with NoticeTime 300000 ms,
                // 00:03:00 compares 5 min to 3 min and gives 1, so it is blue, while 00:06:00
                // gives -1 and falls through.
                if (TimeSpan.FromMilliseconds(Manager.Setting.Wanted.Sound.NoticeTime).CompareTo(parse) >= 0)
                {
                    return Color.Blue;
                }
            }
            // Empty or null values keep the grid's default text colour.
            return GridView.DefaultCellStyle.ForeColor;
        }

        /// <summary>
        /// 手配情報を取得する。
        /// </summary>
        /// <param name="rowIndex">行Index</param>
        /// <returns>手配情報</returns>
        private WantedInfo GetWantedInfo(int rowIndex)
        {
            if (rowIndex < 0)
                return null;

            // The index is a grid row index, so it follows the current sort.
            return GetWantedInfo(GridView.Rows[rowIndex]);
        }

        /// <summary>
        /// 手配情報を取得する。
        /// </summary>
        /// <param name="row">グリッド行情報</param>
        /// <returns>手配情報</returns>
        private WantedInfo GetWantedInfo(DataGridViewRow row)
        {
            // DataBoundItem is a DataRowView for bound rows, and anything else becomes null.
            return GetWantedInfo(row.DataBoundItem as DataRowView);
        }

        /// <summary>
        /// 手配情報を取得する。
        /// </summary>
        /// <param name="row">グリッドデータ行情報</param>
        /// <returns>手配情報</returns>
        private WantedInfo GetWantedInfo(DataRowView row)
        {
            if (row != null)
            {
                // The entry is looked up by the ID and Name cell values, both cast to string,
                // rather than by PrimaryKey.
                return Manager.Wanted.GetWantedInfo((string)row.Row[MimenixDefinition.WantedColumns.ID.Key], (string)row.Row[MimenixDefinition.WantedColumns.Name.Key]);
            }
            return null;
        }

        /// <summary>
        /// 日付編集フォームのダイアログ表示を行う。
        /// </summary>
        /// <param name="rowIndex">行Index</param>
        private void ShowDateTimeEditForm(int rowIndex)
        {
            //手配情報を取得する
            var info = GetWantedInfo(rowIndex);
            if (info == null) return;

            using (var form = new DateTimeEditForm())
            {
                // The dialog starts from the recorded subjugation time, converted by
                // TimerUtils.ToDateTime with the current time as its second argument.
                form.SetDateTime(TimerUtils.ToDateTime(Manager.Wanted.GetSubjugationDateTime(info), DateTime.Now));
                // Only OK saves the chosen time and refreshes the grid; cancelling changes
                // nothing, and the using block disposes the form either way.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    //日付情報を更新する
                    UpdateSubjugationDateTime(rowIndex, form.GetDateTime());
                }
            }
        }
        #endregion
    }
}
