/*
 * Loads an embedded icon and image by resource name, and each property read builds a new object
 * from a new stream.
 */
using System.Drawing;
using System.IO;

namespace Norsario.Properties
{
    /// <summary>
    /// アセンブリに埋め込んだアイコンと画像（どちらも空白のプレースホルダ）
    /// </summary>
    internal static class Resources
    {
        /// <summary>アイコン</summary>
        internal static Icon Icon
        {
            get { return new Icon(GetStream("Icon.ico")); }
        }

        /// <summary>キャラクター画像</summary>
        internal static Image CharactorImage
        {
            get { return Image.FromStream(GetStream("CharactorImage.png")); }
        }

        private static Stream GetStream(string name)
        {
            // The full name is "Norsario.Properties." plus the file name, and the call returns
            // null when no resource has exactly that name.
            return typeof(Resources).Assembly.GetManifestResourceStream("Norsario.Properties." + name);
        }
    }
}
