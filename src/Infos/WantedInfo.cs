using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Norsario.Utils;

namespace Norsario.Infos
{
  /// <summary>
  /// 指名手配の情報を取り扱うクラスです。
  /// </summary>
  [Serializable]
  public class WantedInfo
  {
    /// <summary>
    /// 主キーを取得します。
    /// </summary>
    [XmlIgnore]
    public string PrimaryKey
    {
      get
      {
        // The key is the ToString text, so it changes when ID, Title, Name, Bounty or either
        // list's count changes. The grid compares it to decide whether to rebuild, and two entries
        // with equal values share a key.
        return ToString();
      }
    }

    /// <summary>
    /// ID を取得または設定します。 
    /// </summary>
    public string ID { get; set; }

    /// <summary>
    /// 称号を取得または設定します。
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    /// 名前を取得または設定します。
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 懸賞金を取得または設定します。
    /// </summary>
    public string Bounty { get; set; }

    /// <summary>
    /// 種類を取得または設定します。
    /// </summary>
    public string Kind { get; set; }

    /// <summary>
    /// 宝物のリストを取得または設定します。
    /// </summary>
    public List<TreasureInfo> Treasures { get; set; }

    /// <summary>
    /// 出没情報のリストを取得または設定します。
    /// </summary>
    public List<EmergeInfo> Emerges { get; set; }

    /// <summary>
    /// 再ポップ間隔を取得します。
    /// </summary>
    [XmlIgnore]
    public TimeSpan RepopInterval
    {
      get
      {
        // The stored interval is in seconds. An empty Emerges list gives zero.
        return TimeSpan.FromSeconds(Emerge.RepopInterval); 
      }
    }

    /// <summary>
    /// 出没情報を取得します。
    /// </summary>
    [XmlIgnore]
    public EmergeInfo Emerge
    {
      get
      {
        // An empty list yields a fresh default EmergeInfo, never null. It is not added to Emerges,
        // so changes made to it are lost.
        if (Emerges.Count <= 0)
          return new EmergeInfo();

        return Emerges[0];
      }
    }

    [XmlIgnore]
    public bool Normal
    {
      get
      {
        // The comparison is case-sensitive, and a null Kind makes Normal, Events and Daily all
        // false.
        return "Normal".Equals(Kind);
      }
    }

    [XmlIgnore]
    public bool Events
    {
      get
      {
        return "Events".Equals(Kind);
      }
    }

    [XmlIgnore]
    public bool Daily
    {
      get
      {
        return "Daily".Equals(Kind);
      }
    }

    /// <summary>
    /// クラスのインスタンスを初期化します。
    /// </summary>
    public WantedInfo()
    {
      Emerges = new List<EmergeInfo>();
      Treasures = new List<TreasureInfo>();
    }

    /// <summary>
    /// インスタンスが保持する文字列情報を取得します。
    /// </summary>
    public override string ToString()
    {
      // Example: ID 12, Title A, Name B, Bounty 500, two treasures and one emerge give
      // "12-A-B-500-2-1".
      return string.Format("{0}-{1}-{2}-{3}-{4}-{5}", ID, Title, Name, Bounty, Treasures.Count, Emerges.Count);
    }
  }

  /// <summary>
  /// 出没情報を取り扱います
  /// </summary>
  [Serializable]
  public class EmergeInfo
  {
    /// <summary>
    /// 生息場所を取得または設定します。
    /// </summary>
    public string HabitatName { get; set; }

    /// <summary>
    /// 生息ランクを取得または設定します。
    /// </summary>
    public string HabitatRank { get; set; }

    /// <summary>
    /// 再ポップ間隔を取得または設定します。
    /// </summary>
    public long RepopInterval { get; set; }

    /// <summary>
    /// 一般公開 / 来るよ来るよ / 無効期間を取得または設定します。
    /// </summary>
    public PeriodInfo Period { get; set; }

    /// <summary>
    /// クラスのインスタンスを初期化します。
    /// </summary>
    public EmergeInfo()
    {
      HabitatName = "不明";
      HabitatRank = "";
      RepopInterval = 0;
      Period = new PeriodInfo();
    }
  }

  /// <summary>
  /// 宝物を取り扱います
  /// </summary>
  [Serializable]
  public class TreasureInfo
  {
    /// <summary>
    /// 宝物の名前を取得または設定します。
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// クラスのインスタンスを初期化します。
    /// </summary>
    public TreasureInfo()
    {
      Name = "不明";
    }
  }

  /// <summary>
  /// 一般公開 / 来るよ来るよ / 無効期間を取り扱います
  /// </summary>
  [Serializable]
  public class PeriodInfo
  {
    /// <summary>
    /// 日曜日に有効にするかどうかを取得または設定します。
    /// </summary>
    public bool Sunday { get; set; }

    /// <summary>
    /// 月曜日に有効にするかどうかを取得または設定します。
    /// </summary>
    public bool Monday { get; set; }

    /// <summary>
    /// 火曜日に有効にするかどうかを取得または設定します。
    /// </summary>
    public bool Tuesday { get; set; }

    /// <summary>
    /// 水曜日に有効にするかどうかを取得または設定します。
    /// </summary>
    public bool Wednesday { get; set; }

    /// <summary>
    /// 木曜日に有効にするかどうかを取得または設定します。
    /// </summary>
    public bool Thursday { get; set; }

    /// <summary>
    /// 金曜日に有効にするかどうかを取得または設定します。
    /// </summary>
    public bool Friday { get; set; }

    /// <summary>
    /// 土曜日に有効にするかどうかを取得または設定します。
    /// </summary>
    public bool Saturday { get; set; }

    /// <summary>
    /// 開始日時を取得または設定します。
    /// </summary>
    public string StartDateTime { get; set; }

    /// <summary>
    /// 終了日時を取得または設定します。
    /// </summary>
    public string EndDateTime { get; set; }

    /// <summary>
    /// クラスのインスタンスを初期化します。
    /// </summary>
    public PeriodInfo()
    {
      Monday = true;
      Tuesday = true;
      Wednesday = true;
      Thursday = true;
      Friday = true;
      Saturday = true;
      Sunday = true;
      // Stored as text. The defaults make the period active on every day over a wide range.
      StartDateTime = "2000/01/01 00:00:00";
      EndDateTime = "2099/12/31 23:59:59";
    }
  }
}
