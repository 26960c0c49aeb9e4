using System.Collections.Generic;
using System.ComponentModel;

namespace Norsario.Threading
{
  /// <summary>
  /// マルチスレッドイベントの情報を取り扱います。
  /// </summary>
  public class ThreadEventArgs
    : CancelEventArgs
  {
    /// <summary>
    /// 発生したエラーの配列を取得します。
    /// </summary>
    public IList<System.Exception> Errors { get; private set; }

    /// <summary>
    /// 一度に実行する Generate イベント数を取得または設定します。
    /// </summary>
    public int Count { get; set; }

    /// <summary>
    /// クラスのインスタンスを初期化します。
    /// </summary>
    public ThreadEventArgs()
      : this(false)
    {
    }

    /// <summary>
    /// クラスのインスタンスを初期化します。
    /// </summary>
    /// <param name="cancel">Generation イベント要求をキャンセルする場合は、 true を設定します。</param>
    public ThreadEventArgs(bool cancel)
      : base(cancel)
    {
      // Each instance starts with an empty error list and a Count of 1.
      Clear();
    }

    /// <summary>
    /// 保持している情報を初期状態に戻します。
    /// </summary>
    public virtual void Clear()
    {
      Errors = new List<System.Exception>();
      // Count is the number of Generate events the generator will raise; MultiThreadExecutor
      // divides its 95-point progress range by it.
      Count = 1;
    }
  }
}
