using System.Xml.Serialization;
using Norsario.Infos;

namespace Norsario.Managers
{
    /// <summary>
    /// 設定情報管理クラス
    /// </summary>
    public class SettingInfoManager : InfoManager<SettingInfo>
    {
        #region
        /// <summary>
        /// クラスの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="filePath">設定ファイルパス</param>
        public SettingInfoManager(string filePath) : base(filePath)
        {
        }
        #endregion
    }
}
