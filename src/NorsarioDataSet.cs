/*
 * A typed DataSet that holds two named tables: "Wanted", with six text columns, and "Charactors",
 * with an integer column and a text column. Every column name is taken from a key in
 * MimenixDefinition. The constructor builds both tables and adds them to Tables, so any
 * DataSet-level operation on this object covers both.
 */
using System.Data;

namespace Norsario
{
    /// <summary>
    /// 賞金首グリッドとキャラクターグリッドのデータセット
    /// </summary>
    public class NorsarioDataSet : DataSet
    {
        /// <summary>賞金首テーブル</summary>
        public WantedDataTable Wanted { get; private set; }

        /// <summary>キャラクターテーブル</summary>
        public CharactorsDataTable Charactors { get; private set; }

        /// <summary>
        /// クラスの新しいインスタンスを初期化します
        /// </summary>
        public NorsarioDataSet()
        {
            // Each table is created before it is added because Tables.Add needs an instance, and a
            // DataTable can belong to only one DataSet at a time.
            Wanted = new WantedDataTable();
            Charactors = new CharactorsDataTable();
            Tables.Add(Wanted);
            Tables.Add(Charactors);
        }

        /// <summary>
        /// 賞金首テーブル
        /// </summary>
        public class WantedDataTable : DataTable
        {
            public WantedDataTable()
                : base("Wanted")
            {
                // Columns get ordinal positions 0 to 5 in the order they are added here, so any
                // ItemArray must follow this order.
                Columns.Add(MimenixDefinition.WantedColumns.PrimaryKey.Key, typeof(string));
                Columns.Add(MimenixDefinition.WantedColumns.ID.Key, typeof(string));
                Columns.Add(MimenixDefinition.WantedColumns.Name.Key, typeof(string));
                Columns.Add(MimenixDefinition.WantedColumns.HabitatName.Key, typeof(string));
                Columns.Add(MimenixDefinition.WantedColumns.ProbationTime.Key, typeof(string));
                Columns.Add(MimenixDefinition.WantedColumns.Subjugation.Key, typeof(string));
            }

            /// <summary>行数</summary>
            public int Count
            {
                // Count and the indexer pass straight through to Rows, so an index outside 0 to
                // Count-1 throws IndexOutOfRangeException.
                get { return Rows.Count; }
            }

            /// <summary>指定した位置の行</summary>
            public DataRow this[int index]
            {
                get { return Rows[index]; }
            }
        }

        /// <summary>
        /// キャラクターテーブル
        /// </summary>
        public class CharactorsDataTable : DataTable
        {
            public CharactorsDataTable()
                : base("Charactors")
            {
                // Only this column is typed int, so a value that cannot be converted to Int32 is
                // rejected when it is assigned to a row.
                Columns.Add(MimenixDefinition.CharactorsColumns.No.Key, typeof(int));
                Columns.Add(MimenixDefinition.CharactorsColumns.Name.Key, typeof(string));
            }
        }
    }
}
