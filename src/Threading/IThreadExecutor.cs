using System;

namespace Norsario.Threading
{
  /// <summary>
  /// マルチスレッド実行クラスのインタフェイス
  /// </summary>
  public interface IThreadExecutor
    : IDisposable
  {
    /// <summary>
    /// 処理の実行の中断を取得または設定します。
    /// </summary>
    bool Cancel { get; set; }

    /// <summary>
    /// 割り込み信号を受信します。
    /// </summary>
    bool InterruptionSignal { get; set; }

    /// <summary>
    /// 処理の実行を開始します
    /// </summary>
    bool Execute();

    // ここから下はイベントの定義をします。

    /// <summary>
    /// Startingイベントハンドラのイベント定義です。
    /// </summary>
    event ThreadEventHandler Starting;

    /// <summary>
    /// Generatingイベントハンドラのイベント定義です。
    /// </summary>
    event ThreadEventHandler Generating;

    /// <summary>
    /// Generateイベントハンドラのイベント定義です。
    /// </summary>
    event ThreadEventHandler Generate;

    /// <summary>
    /// Generatedイベントハンドラのイベント定義です。
    /// </summary>
    event ThreadEventHandler Generated;

    /// <summary>
    /// Endingイベントハンドラのイベント定義です。
    /// </summary>
    event ThreadEventHandler Ending;

    /// <summary>
    /// Completedイベントハンドラのイベント定義です。
    /// </summary>
    event ThreadEventHandler Completed;
  }
}
