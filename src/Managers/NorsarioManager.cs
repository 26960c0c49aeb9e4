/*
 * Creates the Database, Save and Sounds folders beside the executable when they are absent, then
 * builds the settings, character and wanted managers and loads the settings file. Other code reads
 * settings through the read-only Setting property, which forwards to the settings manager's Info.
 */
using System.IO;
using System.Windows.Forms;
using Norsario.Infos;
using Norsario.Managers.Wanteds;
using Norsario.Managers.Charactors;

namespace Norsario.Managers
{
  public class NorsarioManager
  {
    protected SettingInfoManager SettingInfoManager { get; set; }

    public SettingInfo Setting
    {
      get
      {
        return this.SettingInfoManager.Info;
      }
    }

    public WantedManager Wanted { get; set; }

    public CharactorsInfoManager GrowthInfoManager { get; set; }

    /// <summary>
    /// DBディレクトリパス
    /// </summary>
    private string DatabaseDirectoryPath = Path.Combine(Application.StartupPath, "Database");

    /// <summary>
    /// セーブディレクトリパス
    /// </summary>
    private string SaveDirectoryPath = Path.Combine(Application.StartupPath, "Save");

    /// <summary>
    /// Field initializers run before the constructor body, so all these paths are ready when the
    /// folder checks start.
    /// </summary>
    private string SoundsDirectoryPath = Path.Combine(Application.StartupPath, "Sounds");

    /// <summary>
    /// config保存用xmlファイルパス
    /// </summary>
    private string SettingFilePath = Path.Combine(Application.StartupPath, "Save/Setting.xml");
    /// <summary>
    /// Both XML files sit inside the Save folder, which the constructor creates first so later
    /// loads and saves have a folder to use.
    /// </summary>
    private string CharactorFilePath = Path.Combine(Application.StartupPath, "Save/Charactors.xml");

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public NorsarioManager()
    {
      //--- データベースディレクトリの有効性チェック ---
      if (!Directory.Exists(DatabaseDirectoryPath))
      {
        //--- ディレクトリが無い場合作る ---
        Directory.CreateDirectory(DatabaseDirectoryPath);
      }

      //--- セーブディレクトリの有効性チェック ---
      if (!Directory.Exists(SaveDirectoryPath))
      {
        //--- ディレクトリが無い場合作る ---
        Directory.CreateDirectory(SaveDirectoryPath);
      }
      //--- サウンドディレクトリの有効性チェック ---
      if (!Directory.Exists(SoundsDirectoryPath))
      {
        //--- ディレクトリが無い場合作る ---
        Directory.CreateDirectory(SoundsDirectoryPath);
      }

      //--- 初期化 ---
      this.SettingInfoManager= new SettingInfoManager(this.SettingFilePath);
      GrowthInfoManager = new CharactorsInfoManager(CharactorFilePath);

      // WantedManager receives this instance, which gives it access to Setting and the other
      // managers; the settings manager is assigned at this point, but its file is not loaded until
      // the next step.
      this.Wanted = new WantedManager(this);

      //--- setting.xmlの読み込み ---
      this.Load();
    }

    /// <summary>
    /// ロード
    /// </summary>
    public void Load()
    {
      this.LoadSetting();
    }

    /// <summary>
    /// セーブ
    /// </summary>
    public void Save()
    {
    }

    /// <summary>
    /// 設定のロード
    /// </summary>
    public void LoadSetting()
    {
      this.SettingInfoManager.Load();
    }

    /// <summary>
    /// 設定のセーブ
    /// </summary>
    public void SaveSetting()
    {
      this.SettingInfoManager.Save();
    }
  }
}
