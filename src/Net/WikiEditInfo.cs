/*
 * Holds the form fields scraped from a wiki edit page and turns them back into the values posted
 * to save it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Norsario.Net
{
  /// <summary>
  /// Wiki の編集情報を取り扱います。
  /// </summary>
  public class WikiEditInfo
  {
    public string EncodeHint { get; set; }
    public string Cmd { get; set; }
    public string Page { get; set; }
    public string Digest { get; set; }
    public string Id { get; set; }
    public string Msg { get; set; }
    public string Original { get; set; }

    public NameValueCollection ToUpdateValues()
    {
      // The id field is always sent empty, whatever Id holds, and write carries a fixed button
      // label.
      return new NameValueCollection {
        {"encode_hint", EncodeHint},
        {"cmd", Cmd},
        {"page", Page},
        {"digest", Digest},
        {"id", ""},
        {"msg", Msg},
        {"write", "ページの更新"},
        {"original", Original},
      };
    }

    public IEnumerable<string> ToLines()
    {
      // Splitting on CR and LF separately with empty entries removed drops blank lines.
      if (!string.IsNullOrEmpty(Msg))
        return Msg.Split(new[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);

      return new String[0];
    }
  }
}
