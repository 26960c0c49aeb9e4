/*
 * Holds shared constants as static fields: display labels, date-time format strings, and
 * ColumnKeyValue pairs for categories and for recipe, wanted and character columns. In the wanted
 * grid, each Key names a DataTable column and a grid column, and each Caption supplies the header
 * or button text.
 */
namespace Norsario
{
    /// <summary>
    /// 定義情報クラス
    /// </summary>
    public static class MimenixDefinition
    {
        public static class Labels
        {
            public static string NoKilled = "[未討伐]";
            /// <summary>
            /// The wanted grid compares probation cell text with WantedNow to colour it red and to
            /// detect a newly wanted entry, so this text must match what the manager's probation
            /// value holds for that state.
            /// </summary>
            public static string WantedNow = "[手配中]";
        }

        /// <summary>
        /// These are custom .NET format strings; in StatusBar, ddd gives the current culture's
        /// abbreviated day name, and the wanted grid uses that format for its status item.
        /// </summary>
        public static class DateTimeFormats
        {
            /// <summary>
            /// 開発日時
            /// </summary>
            public static string Development = "yyyy/MM/dd HH:mm:ss";

            /// <summary>
            /// 出現日時
            /// </summary>
            public static string Emerge = "yyyy/MM/dd HH:mm:ss";

            /// <summary>
            /// 討伐日時
            /// </summary>
            public static string SubjugationDateTime = "yyyy/MM/dd HH:mm:ss";

            /// <summary>
            /// ステータスバー表示用
            /// </summary>
            public static string StatusBar = "yyyy年MM月dd日(ddd)  HH時mm分ss秒";
        }

        public static class Categories
        {
            /// <summary>
            /// Key is the identifier and Caption the displayed name of each equipment category.
            /// </summary>
            public static ColumnKeyValue Human = new ColumnKeyValue("Human", "人間装備");
            public static ColumnKeyValue Tank = new ColumnKeyValue("Tank", "戦車装備");
            public static ColumnKeyValue Animal = new ColumnKeyValue("Animal", "アニマル装備");
            public static ColumnKeyValue Material = new ColumnKeyValue("Material", "素材");
        }

        public static class RecipeColumns
        {
            public static ColumnKeyValue LineName = new ColumnKeyValue("LineName", "ライン");
            public static ColumnKeyValue ProductName = new ColumnKeyValue("ProductName", "製品名");
            public static ColumnKeyValue ProductType = new ColumnKeyValue("ProductType", "製品種類");
            public static ColumnKeyValue Material1Name = new ColumnKeyValue("Material1Name", "素材１");
            /// <summary>
            /// The quantity columns share one caption, but their Keys stay distinct, so only the
            /// header text repeats.
            /// </summary>
            public static ColumnKeyValue Material1Quantity = new ColumnKeyValue("Material1Quantity", "数");
            public static ColumnKeyValue Material2Name = new ColumnKeyValue("Material2Name", "素材２");
            public static ColumnKeyValue Material2Quantity = new ColumnKeyValue("Material2Quantity", "数");
            public static ColumnKeyValue Material3Name = new ColumnKeyValue("Material3Name", "素材３");
            public static ColumnKeyValue Material3Quantity = new ColumnKeyValue("Material3Quantity", "数");
            public static ColumnKeyValue HunterRank = new ColumnKeyValue("HunterRank", "HR");
            public static ColumnKeyValue DevelopmentType = new ColumnKeyValue("DevelopmentType", "開発種類");
            public static ColumnKeyValue DevelopmentPeriod = new ColumnKeyValue("DevelopmentPeriod", "開発期間");
            public static ColumnKeyValue DevelopmentDateTime = new ColumnKeyValue("DevelopmentDateTime", "開発日時");
            public static ColumnKeyValue Remarks = new ColumnKeyValue("Remarks", "備考");
        }

        public static class WantedColumns
        {
            /// <summary>
            /// PrimaryKey is stored in every wanted row and compared by the grid's reload check,
            /// but it never gets a grid column.
            /// </summary>
            public static ColumnKeyValue PrimaryKey = new ColumnKeyValue("PrimaryKey", "PrimaryKey");
            public static ColumnKeyValue ID = new ColumnKeyValue("ID", "ID");
            public static ColumnKeyValue Name = new ColumnKeyValue("Name", "名前");
            public static ColumnKeyValue HabitatName = new ColumnKeyValue("HabitatName", "生息地");
            public static ColumnKeyValue ProbationTime = new ColumnKeyValue("ProbationTime", "手配猶予");
            /// <summary>
            /// Subjugation's Caption becomes the button text, while its column header is left
            /// empty.
            /// </summary>
            public static ColumnKeyValue Subjugation = new ColumnKeyValue("Subjugation", "討伐！");
        }

        public static class CharactorsColumns
        {
            public static ColumnKeyValue No = new ColumnKeyValue("No", "No");
            public static ColumnKeyValue Name = new ColumnKeyValue("Name", "名前");
        }
    }
}
