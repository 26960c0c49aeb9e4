/*
 * Wraps an IThreadExecutor, turns its lifecycle events into a progress value from 0 to 100, and
 * re-raises Starting, Completed and ProgressChanged to subscribers. When a control is given, each
 * event is posted to that control's thread with BeginInvoke so handlers can touch the UI.
 * Otherwise handlers run on whatever thread the generator fires on. Execute and Cancel forward to
 * the generator until Dispose, after which both throw.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Norsario.Threading
{
  /// <summary>
  /// マルチスレッド実行クラス
  /// </summary>
  public class MultiThreadExecutor
    : IDisposable
  {
    /// <summary>
    /// Start イベントハンドラのイベント定義です。
    /// </summary>
    public event ThreadEventHandler Starting;

    /// <summary>
    /// Completed イベントハンドラのイベント定義です。
    /// </summary>
    public event ThreadEventHandler Completed;

    /// <summary>
    /// ProgressChanged イベントハンドラのイベント定義です。
    /// </summary>
    public event ProgressChangedEventHandler ProgressChanged;

    /// <summary>
    /// イベントを呼び出すスレッドを持つコントロールを取得または設定します。
    /// </summary>
    private Control Control { get; set; }

    /// <summary>
    /// マルチスレッド処理を行う処理を取得します。
    /// </summary>
    public IThreadExecutor Generator { get; private set; }

    /// <summary>
    /// 進捗情報を取り扱います。
    /// </summary>
    public int Progress { get; set; }

    /// <summary>
    /// クラスのインスタンスを初期化します。
    /// </summary>
    /// <param name="control">親コントロール</param>
    /// <param name="generator">マルチスレッド処理</param>
    public MultiThreadExecutor(Control control, IThreadExecutor generator)
    {
      Control = control;
      Generator = generator;
      // Handlers are attached here once as anonymous delegates, so they stay attached to the
      // generator for its whole lifetime.
      Initialize();
    }

    /// <summary>
    /// クラスを初期化します。
    /// </summary>
    protected virtual void Initialize()
    {
      Generator.Starting += delegate(object sender, ThreadEventArgs e)
      {
        Progress = 0;
        UpdateProgress();
        OnStarting(e);
      };

      Generator.Generating += delegate(object sender, ThreadEventArgs e)
      {
        Progress = 1;
        UpdateProgress();
      };

      Generator.Generate += delegate(object sender, ThreadEventArgs e)
      {
        // Each Generate step adds 95 divided by Count using integer division, with zero or less
        // treated as 1; for example, Count 3 adds 31 per step, so three steps from 1 reach 94
        // before Generated sets 97.
        Progress += 95 / (e.Count > 0 ? e.Count : 1);
        UpdateProgress();
      };

      Generator.Generated += delegate(object sender, ThreadEventArgs e)
      {
        Progress = 97;
        UpdateProgress();
      };

      Generator.Ending += delegate(object sender, ThreadEventArgs e)
      {
        Progress = 100;
        UpdateProgress();
      };

      Generator.Completed += delegate(object sender, ThreadEventArgs e)
      {
        OnCompleted(e);
      };
    }

    /// <summary>
    /// このインスタンスが利用しているリソースを解放します。
    /// </summary>
    public void Dispose()
    {
      // IsDisposed is derived from Generator being null, so a second Dispose does nothing.
      if (!IsDisposed)
      {
        Control = null;
        Generator.Dispose();
        Generator = null;
      }
    }

    /// <summary>
    /// このインスタンスが Dispose メソッドによる破棄がされているかどうかを取得します。
    /// </summary>
    public bool IsDisposed
    {
      get
      {
        return Generator == null;
      }
    }

    /// <summary>
    /// 処理の実行を開始します
    /// </summary>
    public void Execute()
    {
      if (IsDisposed)
      {
        throw new ObjectDisposedException(GetType().FullName);
      }
      Generator.Execute();
    }

    /// <summary>
    /// 処理の実行を中断します。
    /// </summary>
    public void Cancel()
    {
      if (IsDisposed)
      {
        throw new ObjectDisposedException(GetType().FullName);
      }
      // Only a flag is set; the run stops only if the generator checks Cancel.
      Generator.Cancel = true;
    }

    /// <summary>
    /// 進捗の更新を通知します。
    /// </summary>
    protected void UpdateProgress()
    {
      // The event args capture Progress at this moment, so a value posted with BeginInvoke is not
      // changed by later steps.
      var e = new ProgressChangedEventArgs(Progress, null);
      OnProgressChanged(e);
    }

    /// <summary>
    /// Start イベントを発生させます
    /// </summary>
    protected void OnStarting(ThreadEventArgs e)
    {
      if (Starting != null)
      {
        if (Control != null)
        {
          // BeginInvoke returns at once, so the handler may run after later generator events have
          // already fired.
          Control.BeginInvoke(Starting, this, e);
        }
        else
        {
          Starting(this, e);
        }
      }
    }

    /// <summary>
    /// Completed イベントを発生させます。
    /// </summary>
    protected void OnCompleted(ThreadEventArgs e)
    {
      if (Completed != null)
      {
        if (Control != null)
        {
          Control.BeginInvoke(Completed, this, e);
        }
        else
        {
          Completed(this, e);
        }
      }
    }

    /// <summary>
    /// ProgressChanged イベントを発生させます。
    /// </summary>
    protected void OnProgressChanged(ProgressChangedEventArgs e)
    {
      if (ProgressChanged != null)
      {
        if (Control != null)
        {
          Control.BeginInvoke(ProgressChanged, this, e);
        }
        else
        {
          ProgressChanged(this, e);
        }
      }
    }
  }
}
