/*
 * Plays two alert sounds from configurable file paths. Each SoundPlayer is created lazily on first
 * play and cached in a property until Clear releases it.
 */
using System.IO;
using System.Media;

namespace Norsario.Managers.Wanteds
{
  public class WantedSoundManager
  {
    /// <summary>
    /// WantedAlertSoundPlayer を取得または設定します。
    /// </summary>
    protected SoundPlayer WantedAlertSoundPlayer { get; set; }

    /// <summary>
    /// NoticeAlertSoundPlayer を取得または設定します。
    /// </summary>
    protected SoundPlayer NoticeAlertSoundPlayer { get; set; }

    /// <summary>
    /// WantedAlertFilePath を取得または設定します。
    /// </summary>
    public string WantedAlertFilePath { get; set; }

    /// <summary>
    /// NoticeAlertFilePath を取得または設定します。
    /// </summary>
    public string NoticeAlertFilePath { get; set; }

    /// <summary>
    /// クラスのインスタンスを初期化します。
    /// </summary>
    public WantedSoundManager()
    {
    }

    /// <summary>
    /// 指定したサウンドプレイヤーのオブジェクトとファイルパスから作成を行います。
    /// </summary>
    private SoundPlayer CreateSoundPlayer(SoundPlayer player, string filePath)
    {
      // A cached player is returned as is, so changing the file path after a successful play has
      // no effect until Clear discards the player.
      if (player != null)
        return player;

      FileInfo file = new FileInfo(filePath);
      // When the file is missing, no player is created and null is returned; the play call is then
      // skipped and the lookup is retried on the next play.
      if (file.Exists)
        return new SoundPlayer(filePath);

      return null;
    }

    /// <summary>
    /// 討伐指名手配の到来を再生します。
    /// </summary>
    public void PlayWantedAlert()
    {
      WantedAlertSoundPlayer = CreateSoundPlayer(WantedAlertSoundPlayer, WantedAlertFilePath);
      if (WantedAlertSoundPlayer != null)
        WantedAlertSoundPlayer.Play();
    }

    /// <summary>
    /// 来るよ来るよを再生します。
    /// </summary>
    public void PlayNoticeAlert()
    {
      NoticeAlertSoundPlayer = CreateSoundPlayer(NoticeAlertSoundPlayer, NoticeAlertFilePath);
      if (NoticeAlertSoundPlayer != null)
        NoticeAlertSoundPlayer.Play();
    }

    /// <summary>
    /// 内部で生成されたリソースを開放します。
    /// </summary>
    public void Clear()
    {
      // 討伐指名手配の到来
      if (WantedAlertSoundPlayer != null)
      {
        // Each player is stopped, disposed and set to null, so the next play builds a fresh player
        // from the current path.
        WantedAlertSoundPlayer.Stop();
        WantedAlertSoundPlayer.Dispose();
        WantedAlertSoundPlayer = null;
      }

      // 来るよ来るよ
      if (NoticeAlertSoundPlayer != null)
      {
        NoticeAlertSoundPlayer.Stop();
        NoticeAlertSoundPlayer.Dispose();
        NoticeAlertSoundPlayer = null;
      }
    }
  }
}
