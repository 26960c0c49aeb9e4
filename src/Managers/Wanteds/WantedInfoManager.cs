/*
 * Filters and looks up wanted entries loaded through the DatabaseManager base class. GetViewInfos
 * walks Info and keeps each entry that IsPeriod accepts at the given time. The WantedInfo overload
 * of IsPeriod accepts an entry when any of its emerge periods matches. The PeriodInfo overload
 * checks the weekday flag first and then an inclusive start/end range. GetWantedInfo finds an
 * entry by its ID and name pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Norsario.Infos;
using Norsario.Utils;

namespace Norsario.Managers.Wanteds
{
  /// <summary>
  /// WantedInfo 管理クラス
  /// </summary>
  public class WantedInfoManager
    : DatabaseManager<WantedInfo>
  {
    /// <summary>
    /// クラスのインスタンスを初期化します。
    /// </summary>
    /// <param name="filePath">XML ファイルのパス</param>
    public WantedInfoManager(string filePath)
      : base(filePath)
    {
    }

    /// <summary>
    /// XML ファイルを読み込みます。
    /// </summary>
    public override void Load()
    {
      base.Load();
    }

    /// <summary>
    /// 現在の情報のリストを取得します。
    /// </summary>
    /// <returns>指定した時刻の WantedInfo のリストを返します。</returns>
    public IList<WantedInfo> GetViewInfos(DateTime baseDateTime)
    {
      var infos = new List<WantedInfo>();
      // A null Info yields an empty list rather than null, so callers can enumerate the result
      // directly.
      if (Info != null)
      {
        foreach (var info in Info)
        {
          if (IsPeriod(baseDateTime, info))
          {
            infos.Add(info);
          }
        }
      }
      return infos;
    }

    /// <summary>
    /// WantedInfo のインスタンスを取得します。
    /// </summary>
    /// <param name="info">WantedInfo のクラスのインスタンス</param>
    /// <returns>WantedInfo のインスタンスを返します。</returns>
    public WantedInfo GetWantedInfo(WantedInfo info)
    {
      if (info != null)
        return GetWantedInfo(info.ID, info.Name);

      return null;
    }

    /// <summary>
    /// WantedInfo のインスタンスを取得します。
    /// </summary>
    /// <param name="id">ID</param>
    /// <param name="name">検索名</param>
    /// <returns>WantedInfo のインスタンスを返します。</returns>
    public WantedInfo GetWantedInfo(string id, string name)
    {
      // A null or empty ID matches only entries whose own ID is also null or empty, so ID-less
      // entries are told apart by name alone; comparisons are ordinal and case-sensitive, and the
      // first match wins when duplicates exist.
      if (string.IsNullOrEmpty(id))
        return Info.FirstOrDefault(m => string.IsNullOrEmpty(m.ID) && string.Equals(m.Name, name));

      return Info.FirstOrDefault(m => string.Equals(m.ID, id) && string.Equals(m.Name, name));
    }

    /// <summary>
    /// 指定した日時のインスタンスの期間内か比較を行います。
    /// </summary>
    /// <param name="info">WantedInfo のクラスのインスタンス</param>
    /// <returns>期間内である場合は true を返します。</returns>
    protected bool IsPeriod(DateTime baseDateTime, WantedInfo info)
    {
      // A null Emerges list counts as always in period, but an empty list matches nothing and
      // returns false.
      if (info.Emerges != null)
      {
        foreach (var emerge in info.Emerges)
        {
          if (IsPeriod(baseDateTime, emerge.Period))
            return true;
        }
        return false;
      }
      return true;
    }

    /// <summary>
    /// 指定した日時のインスタンスの期間内か比較を行います。
    /// </summary>
    /// <param name="info">PeriodInfo のクラスのインスタンス</param>
    /// <returns>期間内である場合は true を返します。</returns>
    protected bool IsPeriod(DateTime baseDateTime, PeriodInfo info)
    {
      if (info == null)
        return true;

      // A cleared weekday flag rejects the time before the date range is read; for example, with
      // Saturday false any Saturday returns false.
      switch (baseDateTime.DayOfWeek)
      {
        case DayOfWeek.Sunday:
          if (!info.Sunday)
            return false;
          break;
        case DayOfWeek.Monday:
          if (!info.Monday)
            return false;
          break;
        case DayOfWeek.Tuesday:
          if (!info.Tuesday)
            return false;
          break;
        case DayOfWeek.Wednesday:
          if (!info.Wednesday)
            return false;
          break;
        case DayOfWeek.Thursday:
          if (!info.Thursday)
            return false;
          break;
        case DayOfWeek.Friday:
          if (!info.Friday)
            return false;
          break;
        case DayOfWeek.Saturday:
          if (!info.Saturday)
            return false;
          break;
      }

      DateTime start = TimerUtils.ToDateTime(info.StartDateTime, DateTime.MinValue);
      DateTime end = TimerUtils.ToDateTime(info.EndDateTime, DateTime.MaxValue);

      // Both bounds are inclusive, so a time exactly equal to the parsed end still counts as in
      // period.
      return (start.CompareTo(baseDateTime) <= 0 && baseDateTime.CompareTo(end) <= 0);
    }
  }
}
