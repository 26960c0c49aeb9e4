namespace Norsario.Infos
{
  /// <summary>
  /// 討伐 情報を取り扱います。
  /// </summary>
  [System.Serializable]
  public class SubjugationInfo
  {
    /// <summary>
    /// ID を取得または設定します。
    /// </summary>
    public string ID { get; set; }

    /// <summary>
    /// 名前を取得または設定します。
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 時刻を取得または設定します。
    /// </summary>
    public string DateTime { get; set; }
  }
}
