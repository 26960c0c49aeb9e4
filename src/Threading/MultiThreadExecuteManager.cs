/*
 * Runs queued executors one after another on a single background thread, which is created on
 * demand. Execute adds work under a shared lock and calls Run. The worker raises Starting, drains
 * the queue, raises Completed, and then starts a successor thread if work arrived while it was
 * finishing. Interruption sets the running executor's Generator.InterruptionSignal and sets
 * Cancel, so each executor dequeued later in that pass is cancelled before it executes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Norsario.Threading
{
  public class MultiThreadExecuteManager : IDisposable
  {
    /// <summary>
    /// This is the number of milliseconds the worker sleeps after each executor, including the last
    /// one before Completed.
    /// </summary>
    private const int Cycle = 500;

    private Thread Thread { get; set; }

    private Queue<MultiThreadExecutor> Executors { get; set; }

    private MultiThreadExecutor RunningExecutor;

    /// <summary>
    /// スレッドがループを抜け、新しい処理を取り出さないかどうか
    /// </summary>
    private bool IsLeaving;

    public int Count
    {
      get
      {
        if (this.Executors == null)
        {
          return 0;
        }
        return this.Executors.Count;
      }
    }

    public bool IsAlive
    {
      get
      {
        return ((this.Thread != null) && (this.Thread.IsAlive));
      }
    }

    //--- 非同期処理完了イベント ---
    public event EventHandler Starting;
    public event EventHandler Completed;
    public bool Cancel { get; set; }
    protected void OnStarting(EventArgs e)
    {
      if (this.Starting != null)
      {
        this.Starting(this, e);
      }
    }
    protected void OnCompleted(EventArgs e)
    {
      if (this.Completed != null)
      {
        this.Completed(this, e);
      }

    }
    //--- 非同期処理完了イベント ---

    private object _lock = new object();

    public MultiThreadExecuteManager()
    {
      this.Initialize();
    }

    private void Initialize()
    {
      this.Executors = new Queue<MultiThreadExecutor>();
      this.Cancel = false;
    }

    /// <summary>
    /// Join blocks the caller until the worker has drained the whole queue, including the sleeps
    /// between executors.
    /// </summary>
    public void Dispose()
    {
      if (this.Thread != null)
      {
        if (this.Thread.IsAlive)
        {
          this.Thread.Join();
        }
        this.Thread = null;
      }
    }

    #region Executer
    /// <summary>
    /// 処理を実行する
    /// </summary>
    /// <param name="executor"></param>
    public void Execute(MultiThreadExecutor executor)
    {
      lock (this._lock)
      {
        this.Executors.Enqueue(executor);
      }

      this.Run();
    }
    #endregion

    /// <summary>
    /// 処理を開始する
    /// </summary>
    public void Run()
    {
      lock (this._lock)
      {
        // A thread that has left its loop but is still alive would never pick up new work, so
        // IsLeaving lets a fresh thread start in that window.
        if ((this.Thread == null) || (this.Thread.IsAlive == false) || this.IsLeaving)
        {
          this.IsLeaving = false;
          this.Thread = new Thread(this.Threading);
          this.Thread.IsBackground = true;
          this.Thread.Name = this.GetType().FullName;
          this.Thread.Start();
        }
      }
    }

    public void Interruption()
    {
      if ((this.RunningExecutor != null) && (this.RunningExecutor.IsDisposed == false))
      {
        this.RunningExecutor.Generator.InterruptionSignal = true;
        this.Cancel = true;
      }
    }

    private void Threading()
    {
      EventArgs e = new EventArgs();

      this.RunningExecutor = null;

      this.OnStarting(e);

      while (this.Executors.Count > 0)
      {
        lock (this._lock)
        {
          this.RunningExecutor = this.Executors.Dequeue();
        }


        // using disposes each executor after it runs, and an executor that is already disposed is
        // skipped.
        using (this.RunningExecutor)
        {
          if (this.RunningExecutor.IsDisposed == false)
          {
            if (this.Cancel)
            {
              this.RunningExecutor.Cancel();
            }
            this.RunningExecutor.Execute();
          }
        }
        Thread.Sleep(Cycle);
      }

      this.OnCompleted(e);
      // Cancel is cleared only after the queue drains, so one Interruption affects every executor
      // taken in that pass and none in the next.
      this.Cancel = false;
      this.RunningExecutor = null;

      // ループを抜けた後に積まれた処理は新しいスレッドで実行する
      lock (this._lock)
      {
        // Setting the flag and checking the count under the same lock that Execute uses means work
        // queued before this point is started here, and work queued after it sees IsLeaving in
        // Run; Run's lock is reentrant on this thread.
        this.IsLeaving = true;
        if (this.Executors.Count > 0)
        {
          this.Run();
        }
      }
    }

  }
}
