using System;
using System.IO;
using System.Net;
using System.Text;
using Norsario.Utils;

namespace Norsario.Net
{
  /// <summary>
  /// Fetches wiki edit pages and posts them back, using a single WikiClient that Dispose releases.
  /// </summary>
  public class WikiClientManager
  : IDisposable
  {
    /// <summary>
    /// エンコードを取得または設定します。
    /// </summary>
    public Encoding Encoding { get; set; }

    /// <summary>
    /// ベース URL を取得または設定します。
    /// </summary>
    public string BaseUrl { get; set; }

    /// <summary>
    /// ウェブコネクションを取得します。
    /// </summary>
    public WikiClient Web { get; set; }

    /// <summary>
    /// クラスのインスタンスを初期化します。
    /// </summary>
    /// <param name="baseUrl">ベース URL</param>
    public WikiClientManager(string baseUrl)
    {
      // GetHtml decodes every response with this encoding, not with the charset the server
      // reports.
      Encoding = Encoding.GetEncoding("EUC-JP");
      Web = new WikiClient();
      BaseUrl = baseUrl;
    }

    /// <summary>
    /// 指定した URL から HTML を取得します。
    /// </summary>
    /// <param name="url">URL</param>
    /// <returns>HTML の文字列を返します。</returns>
    public string GetHtml(string url)
    {
      // Only network failures are caught, logged and returned as null; other exceptions reach the
      // caller.
      try
      {
        using (Stream stream = Web.OpenRead(url))
        {
          using (var reader = new StreamReader(stream, Encoding))
          {
            return reader.ReadToEnd();
          }
        }
      }
      catch (WebException e)
      {
        LogUtils.Error(e);
        return null;
      }
    }

    /// <summary>
    /// 指定した URL の編集情報を取得します。
    /// </summary>
    /// <param name="url">URL</param>
    /// <returns>編集情報を返します。</returns>
    public WikiEditInfo GetEditInfo(string url)
    {
      // Returns null when the fetch failed or the page was empty; a field missing from the page
      // becomes "".
      string html = GetHtml(string.Format("{0}?cmd=edit&page={1}", BaseUrl, url));
      if (string.IsNullOrEmpty(html))
        return null;

      return new WikiEditInfo {
        EncodeHint = ToHiddenValue(html, "encode_hint"),
        Cmd = ToHiddenValue(html, "cmd"),
        Page = ToHiddenValue(html, "page"),
        Id = ToHiddenValue(html, "id"),
        Msg = ToTextareaValue(html, "msg"),
        Digest = ToHiddenValue(html, "digest"),
        Original = ToHiddenValue(html, "original"),
      };
    }

    /// <summary>
    /// Html から指定した name のタグの値を取得します。
    /// </summary>
    /// <param name="html">Html 文字列</param>
    /// <param name="name">検索する name</param>
    /// <returns>name または value が存在しないときは "" を返します。</returns>
    protected string ToHiddenValue(string html, string name)
    {
      return ToInputValue(html, "hidden", name);
    }

    /// <summary>
    /// Html から指定した name の textarea の値を取得します。
    /// </summary>
    /// <param name="html">Html 文字列</param>
    /// <param name="name">検索する name</param>
    /// <returns>name または value が存在しないときは "" を返します。</returns>
    protected string ToTextareaValue(string html, string name)
    {
      return ToInputValue(html, "textarea", name);
    }

    /// <summary>
    /// Html から指定した type と name のタグの値を取得します。
    /// </summary>
    /// <param name="html">Html 文字列</param>
    /// <param name="type">タグの種類</param>
    /// <param name="name">検索する name</param>
    /// <returns>name または value が存在しないときは "" を返します。</returns>
    protected string ToInputValue(string html, string type, string name)
    {
      // Matching is plain text search, so quoting, attribute order and the textarea's rows and
      // cols must match the page markup exactly, or the value is "". Values come back raw, with no
      // entity decoding.
      string start = "";
      string end = "";
      if ("textarea".Equals(type))
      {
        start = string.Format("<textarea name=\"{0}\" rows=\"26\" cols=\"100\">", name);
        end = "</textarea>";
      }
      else
      {
        start = string.Format("<input type=\"{0}\" name=\"{1}\" value=\"", type, name);
        end = "\" />";
      }

      // 開始前の値の検索
      int begin = html.IndexOf(start);
      if (begin < 0)
        return "";

      // 値の始まりを設定
      begin += start.Length;

      // 最後のタグの検索
      int last = html.IndexOf(end, begin);
      if (last < 0)
        return "";

      return html.Substring(begin, last - begin);
    }

    /// <summary>
    /// アップロードを行います。
    /// </summary>
    /// <param name="info">アップロードを行う情報</param>
    public void UploadInfo(WikiEditInfo info)
    {
      try
      {
        // A failed post is only logged, so the caller gets no sign that the upload did not happen.
        Web.UploadValues(BaseUrl, info.ToUpdateValues());
      }
      catch (WebException e)
      {
        LogUtils.Error(e);
      }
    }

    /// <summary>
    /// このインスタンスで使用されているすべてのアンマネージリソースを解放します。
    /// </summary>
    public void Dispose()
    {
      // Web is set to null so that a second Dispose does nothing; GetHtml or UploadInfo after
      // Dispose find no client.
      if (Web != null)
      {
        Web.Dispose();
        Web = null;
      }
    }
  }
}
