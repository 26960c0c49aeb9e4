/*
 * Shows the character roster in a DataGridView through a typed data set whose Charactors table
 * holds only each character's No and Name. Grid selections are mapped back to full
 * CharactorStatusInfo objects held by the manager's GrowthInfoManager. The constructor wires up
 * the grid and a SelectionChanged handler, and Reset reloads the roster and refills the table.
 * Every selection change raises RowSelect with the info of the first selected row. The No stored
 * in each row is the key that joins the table to GrowthInfoManager, so rows are added through
 * AddRow.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Norsario.Managers.Charactors;
using Norsario.Infos;

namespace Norsario.Managers.Grids
{
    public class CharactorsGridManager
    {
        #region 定義
        /// <summary>操作するDataGridView</summary>
        protected DataGridView GridView;

        /// <summary>状態表示先</summary>
        protected ToolStripItem Status;

        /// <summary>Norsarioマネージャ</summary>
        protected NorsarioManager Manager { get; set; }

        /// <summary>データセット</summary>
        protected NorsarioDataSet DataSet { get; set; }
        #endregion

        #region 初期化処理
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="manager">Norsarioマネージャ</param>
        /// <param name="gridView">操作するDataGridView</param>
        /// <param name="status">状態表示先</param>
        public CharactorsGridManager(NorsarioManager manager, DataGridView gridView, ToolStripItem status)
        {
            // These fields must be set before Initialize, which reads Manager.Setting for the row
            // colors and binds GridView.
            Manager = manager;
            GridView = gridView;
            Status = status;

            Initialize();
        }

        /// <summary>
        /// 初期化処理。
        /// </summary>
        private void Initialize()
        {
            DataSet = new NorsarioDataSet();
            DataSet.BeginInit();
            DataSet.DataSetName = "NorsarioDataSet";
            DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            DataSet.EndInit();

            //ユーザが行を追加することを許可しない
            GridView.AllowUserToAddRows = false;

            //ユーザが行を削除することを許可しない
            GridView.AllowUserToDeleteRows = false;

            //ユーザが行の大きさを変更することを許可しない
            GridView.AllowUserToResizeRows = false;

            // Columns are built by hand below instead of from the table schema, so only columns
            // added to GridView.Columns appear.
            GridView.AutoGenerateColumns = false;

            GridView.RowsDefaultCellStyle.BackColor = Manager.Setting.Wanted.Grid.DefaultRowColors;
            GridView.AlternatingRowsDefaultCellStyle.BackColor = Manager.Setting.Wanted.Grid.AlternatingRowColors;

            // Binding to the data set, with DataMember naming the Charactors table, makes rows
            // added to or cleared from DataSet.Charactors show in the grid without touching
            // GridView.Rows directly.
            GridView.DataSource = DataSet;
            GridView.DataMember = "Charactors";

            //行を選択するように設定
            GridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            DataGridViewTextBoxColumn noColumn = new DataGridViewTextBoxColumn();
            noColumn.DataPropertyName = MimenixDefinition.CharactorsColumns.No.Key;
            noColumn.Name = MimenixDefinition.CharactorsColumns.No.Caption;
            noColumn.Width = 30;
            noColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            noColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            noColumn.Visible = false;

            DataGridViewTextBoxColumn nameColumn = new DataGridViewTextBoxColumn();
            nameColumn.DataPropertyName = MimenixDefinition.CharactorsColumns.Name.Key;
            nameColumn.Name = MimenixDefinition.CharactorsColumns.Name.Key;
            nameColumn.HeaderText = MimenixDefinition.CharactorsColumns.Name.Caption;
            nameColumn.Width = 150;
            nameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            GridView.Columns.Add(nameColumn);

            // Every selection change, whether made by the user or by code, goes through
            // OnRowSelect.
            GridView.SelectionChanged += ((object sender, EventArgs e) =>
            {
                OnRowSelect();
            });
        }
        #endregion

        #region 状態操作
        #region 選択情報
        /// <summary>
        /// キャラクター状態行選択時イベント。
        /// </summary>
        public event CharactorRowSelectEventHandler RowSelect;

        /// <summary>
        /// 行選択処理。
        /// </summary>
        public void OnRowSelect()
        {
            // When nothing is selected, for example after Clear empties the table, no event is
            // raised, so listeners keep their last info.
            if (GridView.SelectedRows.Count < 1)
            {
                return;
            }

            if (RowSelect != null)
            {
                // Only the first selected row is reported. The info passed may be null if that row
                // is not bound to a DataRowView.
                RowSelect(this, new CharactorRowSelectEventArgs(GetCharactorInfo(GridView.SelectedRows[0].Index)));
            }
        }

        /// <summary>
        /// 選択情報。
        /// </summary>
        public CharactorStatusInfo SelectedInfo
        {
            get
            {
                if (GridView.SelectedRows.Count >= 1)
                {
                    return GetCharactorInfo(GridView.SelectedRows[0].Index);
                }

                return null;
            }
        }

        /// <summary>
        /// Marks each row whose No equals info.No as selected and deselects the rest. Rows are
        /// matched by number, not by reference, so a copy carrying the same No selects the stored
        /// record's row.
        /// </summary>
        public void Select(CharactorStatusInfo info)
        {
            foreach (DataGridViewRow row in GridView.Rows)
            {
                CharactorStatusInfo target = GetCharactorInfo(row);

                row.Selected = (info.No == target.No);
            }
        }
        #endregion 選択情報

        public void Clear()
        {
            // Empties only the displayed table. The characters held by GrowthInfoManager are
            // untouched, and Reset rebuilds the rows from them.
            DataSet.Charactors.Clear();
        }

        /// <summary>
        /// 行を追加する。
        /// </summary>
        /// <param name="info">キャラクター状態情報</param>
        protected void AddRow(CharactorStatusInfo info)
        {
            DataRow row = DataSet.Charactors.NewRow();

            // No is kept in the row even though no visible column shows it, because
            // GetCharactorInfo reads it back from the bound DataRow to find the full record.
            row[MimenixDefinition.CharactorsColumns.No.Key] = info.No;
            row[MimenixDefinition.CharactorsColumns.Name.Key] = info.Name;

            DataSet.Charactors.Rows.Add(row);
        }

        /// <summary>
        /// リセットする。
        /// </summary>
        public void Reset()
        {
            // The roster is reloaded first so that the rows rebuilt below reflect what
            // GrowthInfoManager now holds, in its list order.
            Manager.GrowthInfoManager.Load();

            DataSet.Charactors.Clear();

            foreach (CharactorStatusInfo info in Manager.GrowthInfoManager.Info.Charactors)
            {
                AddRow(info);
            }

            // Raises RowSelect for whichever row is selected after the refill, so listeners are
            // not left pointing at a record from before the reload.
            OnRowSelect();
        }

        private CharactorStatusInfo GetCharactorInfo(int rowIndex)
        {
            // A negative index is treated as no row instead of being used to index GridView.Rows.
            if (rowIndex < 0)
            {
                return null;
            }

            return GetCharactorInfo(GridView.Rows[rowIndex]);
        }

        private CharactorStatusInfo GetCharactorInfo(DataGridViewRow row)
        {
            return GetCharactorInfo(row.DataBoundItem as DataRowView);
        }

        private CharactorStatusInfo GetCharactorInfo(DataRowView row)
        {
            if (row != null)
            {
                // The cast to int unboxes the stored No, so the column must hold an int. The
                // returned object comes from GrowthInfoManager, not from the row itself.
                return Manager.GrowthInfoManager.GetCharactorStatusInfo((int)row.Row[MimenixDefinition.CharactorsColumns.No.Key]);
            }
            return null;
        }
        #endregion 状態操作

    }
}
