/*
 * Holds the application's settings as a tree of plain objects whose constructors fill in every
 * default, so a new SettingInfo can be used as it is. The root owns a window section, a wanted
 * section with its grid and sound subsections, and a factory section with its grid. Each color is
 * kept twice: a Color property marked XmlIgnore for code to use, and a string property that
 * converts through ColorTranslator HTML notation so the value can go to and from XML. Both grid
 * types share the row background colors through GridSettingInfo.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace Norsario.Infos
{
  [Serializable()]
  public class SettingInfo
  {
    public MainWindowSettingInfo MainWindow { get; set; }

    public WantedSettingInfo Wanted { get; set; }
    public FactorySettingInfo Factory { get; set; }

    /// <summary>
    /// XmlSerializer needs a public parameterless constructor, and creating every section here
    /// means a section whose element is missing from a loaded file keeps these defaults instead of
    /// staying null.
    /// </summary>
    public SettingInfo()
    {
      this.MainWindow = new MainWindowSettingInfo();
      this.Wanted = new WantedSettingInfo();
      this.Factory = new FactorySettingInfo();

    }
  }

  [Serializable()]
  public class WantedSettingInfo
  {
    public int UpdateInterval { get; set; }

    //--- 賞金首情報を取得するwikiのURL ---
    public string WikiUrl { get; set; }

    public WantedGridSettingInfo Grid { get; set; }

    public SoundSettingInfo Sound { get; set; }

    public WantedSettingInfo()
    {

      this.UpdateInterval = 1000;
      this.WikiUrl = "http://wikiwiki.jp/metalsaga/";
      this.Grid = new WantedGridSettingInfo();
      this.Sound = new SoundSettingInfo();
    }
  }

  [Serializable()]
  public class FactorySettingInfo
  {
    public RecipeGridSettingInfo Grid { get; set; }

    public FactorySettingInfo()
    {
      this.Grid = new RecipeGridSettingInfo();
    }
  }

  [Serializable()]
  public class MainWindowSettingInfo
  {
    public Size WindowSize { get; set; }
    public Point WindowLocation { get; set; }

    public MainWindowSettingInfo()
    {
      this.WindowSize = new Size(550, 470);
      this.WindowLocation = new Point(0, 0);
    }
  }

  [Serializable()]
  public class GridSettingInfo
  {
    //--- 通常行背景色 ---
    [XmlIgnore()]
    public Color DefaultRowColors { get; set; }
    /// <summary>
    /// The string reads and writes the same backing Color, so the two properties never disagree;
    /// named colors such as White are written by name and others as #RRGGBB, and FromHtml throws on
    /// text it cannot parse.
    /// </summary>
    public string DefaultRowColor
    {
      get
      {
        return ColorTranslator.ToHtml(this.DefaultRowColors);
      }
      set
      {
        this.DefaultRowColors = ColorTranslator.FromHtml(value);
      }
    }

    //--- 交互行背景色 ---
    [XmlIgnore()]
    public Color AlternatingRowColors { get; set; }
    public string AlternatingRowColor
    {
      get
      {
        return ColorTranslator.ToHtml(this.AlternatingRowColors);
      }
      set
      {
        this.AlternatingRowColors = ColorTranslator.FromHtml(value);
      }
    }


    /// <summary>
    /// These defaults give white rows alternating with light yellow, and a derived grid keeps them
    /// unless its own constructor changes them.
    /// </summary>
    public GridSettingInfo()
    {
      this.DefaultRowColors = Color.White;
      this.AlternatingRowColors = Color.LightYellow;
    }
  }

  [Serializable()]
  public class WantedGridSettingInfo : GridSettingInfo
  {
    //--- 通常文字色 ---
    [XmlIgnore()]
    public Color NormalColors { get; set; }
    public string NormalColor
    {
      get
      {
        return ColorTranslator.ToHtml(this.NormalColors);
      }
      set
      {
        this.NormalColors = ColorTranslator.FromHtml(value);
      }
    }

    //--- 日替わり文字色 ---
    [XmlIgnore()]
    public Color DailyColors { get; set; }
    public string DailyColor
    {
      get
      {
        return ColorTranslator.ToHtml(this.DailyColors);
      }
      set
      {
        this.DailyColors = ColorTranslator.FromHtml(value);
      }
    }

    //--- イベント文字色 ---
    [XmlIgnore()]
    public Color EventsColors { get; set; }
    public string EventsColor
    {
      get
      {
        return ColorTranslator.ToHtml(this.EventsColors);
      }
      set
      {
        this.EventsColors = ColorTranslator.FromHtml(value);
      }
    }

    //--- フォントサイズ ---
    public int FontSize { get; set; }

    //--- 行の高さ ---
    public int RowHeight { get; set; }


    /// <summary>
    /// The base constructor runs first, so the row colors come from GridSettingInfo and only the
    /// text colors, font size and row height are set here.
    /// </summary>
    public WantedGridSettingInfo()
    {
      this.NormalColors = Color.Black;
      this.DailyColors = Color.Blue;
      this.EventsColors = Color.DeepPink;
      this.FontSize = 9;
      this.RowHeight = 21;
    }
  }

  /// <summary>
  /// It adds no members, so recipe grids carry only the inherited row colors.
  /// </summary>
  [Serializable()]
  public class RecipeGridSettingInfo : GridSettingInfo
  {

  }

  [Serializable()]
  public class SoundSettingInfo
  {
    //--- ウォンテッド音を鳴らす ---
    public bool PlayWantedAlert { get; set; }

    //--- 通知音を鳴らす ---
    public bool PlayNoticeAlert { get; set; }


    //--- ウォンテッド音音源ファイル名 ---
    public string WantedAlertFileName { get; set; }

    //--- 通知音音源ファイル名 ---
    public string NoticeAlertFileName { get; set; }

    //--- 通知準備時間(ミリ秒) ---
    public int NoticeTime { get; set; }


    public SoundSettingInfo()
    {
      this.PlayWantedAlert = true;
      this.PlayNoticeAlert = true;

      this.WantedAlertFileName = "Wanted.wav";
      this.NoticeAlertFileName = "Notice.wav";

      // 5 × 60 × 1000 = 300000 milliseconds, which is five minutes.
      this.NoticeTime = 5 * 60 * 1000;
    }

  }
}
