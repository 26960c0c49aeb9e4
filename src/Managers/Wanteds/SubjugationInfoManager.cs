/*
 * Keeps a list of defeat records, each holding an ID, a name and a date string, tied to bounty
 * entries by ID and name. Update adds, refreshes or, when given an empty date, removes the
 * matching record. Both GetInfo overloads find records by the same matching rule. Loading and
 * saving are left to the InfoManager base class.
 */
using System.Collections.Generic;
using System.Linq;
using Norsario.Infos;

namespace Norsario.Managers.Wanteds
{
    /// <summary>
    /// 討伐情報のマネージャ。
    /// </summary>
    public class SubjugationInfoManager : InfoManager<List<SubjugationInfo>>
    {
        #region 初期化処理
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="filePath"></param>
        public SubjugationInfoManager(string filePath)
            : base(filePath)
        { }
        #endregion 初期化処理

        #region 更新処理
        /// <summary>
        /// クリアする。
        /// </summary>
        public void Clear()
        {
            Info.Clear();
        }

        /// <summary>
        /// 討伐情報を更新する。
        /// </summary>
        /// <param name="info">賞金首情報</param>
        /// <param name="subjugationDateTime">討伐日時</param>
        public void Update(WantedInfo info, string subjugationDateTime)
        {
            if (info == null)
            {
                return;
            }

            // An empty date means the defeat is being cleared. Only the first matching record is
            // removed and nothing else changes.
            if (string.IsNullOrEmpty(subjugationDateTime))
            {
                SubjugationInfo target = GetInfo(info);
                if (target != null)
                {
                    Info.Remove(target);
                }

                return;
            }

            SubjugationInfo subjugationInfo = GetInfo(info);
            if (subjugationInfo == null)
            {
                subjugationInfo = new SubjugationInfo();
                Info.Add(subjugationInfo);
            }

            // ID and Name are rewritten from info, so a record with an empty ID that was matched
            // by name alone gains the entry's ID.
            subjugationInfo.ID = info.ID;
            subjugationInfo.Name = info.Name;
            subjugationInfo.DateTime = subjugationDateTime;
        }

        /// <summary>
        /// 討伐情報を取得する。
        /// </summary>
        /// <param name="info">賞金首情報</param>
        /// <returns>討伐情報</returns>
        public SubjugationInfo GetInfo(WantedInfo info)
        {
            if (info == null)
            {
                return null;
            }

            return GetInfo(info.ID, info.Name);
        }

        /// <summary>
        /// 討伐情報を取得する。
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="name">名称</param>
        /// <returns>討伐情報</returns>
        public SubjugationInfo GetInfo(string id, string name)
        {
            if (string.IsNullOrEmpty(id))
            {
                // With no ID to compare, only records that also lack an ID and have exactly the
                // same name match.
                return Info.FirstOrDefault(m => (string.IsNullOrEmpty(m.ID) && (string.Equals(m.Name, name))));
            }

            // Records with an empty ID still match by name alone, so a record saved without an ID
            // is found for any ID with that name. The first match in list order wins.
            return Info.FirstOrDefault(m => ((string.IsNullOrEmpty(m.ID) || string.Equals(m.ID, id)) && (string.Equals(m.Name, name))));
        }
        #endregion 更新処理
    }
}
