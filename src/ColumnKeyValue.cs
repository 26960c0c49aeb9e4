/*
 * Pairs an identifier Key with a display Caption; both are set once in the constructor, and only
 * subclasses can change them afterwards.
 */
namespace Norsario
{
    /// <summary>
    /// カラム情報クラス
    /// </summary>
    public class ColumnKeyValue
    {
        public string Key { get; protected set; }
        public string Caption { get; protected set; }

        public ColumnKeyValue(string key, string caption)
        {
            this.Key = key;
            this.Caption = caption;
        }
    }
}
