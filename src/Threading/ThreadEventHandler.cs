namespace Norsario.Threading
{
  /// <summary>
  /// ThreadEvent時に呼び出されるメソッドを表します。
  /// </summary>
  public delegate void ThreadEventHandler(object sender, ThreadEventArgs e);
}
