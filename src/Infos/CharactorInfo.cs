/*
 * Models a roster of characters and the growth math that compares each character's current stats
 * with what its class is expected to reach. CharactorInfo numbers records from its own counter as
 * they are added, and uses those numbers to find the record to overwrite on Update.
 * CharactorStatusInfo holds a level and five current stats inherited from GrowthStatusInfo. It
 * also holds two more GrowthStatusInfo objects: Default for the level-1 values and Increase for
 * the expected gain per level. Its computed properties pass each stat through the same three
 * helper methods. The five class subclasses preset those two objects and start at level 1 with
 * every stat equal to Default.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Norsario.Infos
{
    /// <summary>キャラクター状態情報</summary>
    public class CharactorInfo
    {
        #region プロパティ
        /// <summary>キャラクター情報</summary>
        public List<CharactorStatusInfo> Charactors { get; set; }

        /// <summary>キャラクター数</summary>
        public int CharactorCount { get; set; }
        #endregion プロパティ

        #region 初期化処理
        /// <summary>
        /// デフォルトコンストラクタ。
        /// </summary>
        public CharactorInfo()
        {
            // Both start empty. CharactorCount is the numbering counter that AddCharactor
            // advances, so starting it at 0 makes the first added character No 1.
            Charactors = new List<CharactorStatusInfo>();
            CharactorCount = 0;
        }
        #endregion 初期化処理

        /// <summary>
        /// Appends info and stamps it with the next number, overwriting any No it already had. The
        /// counter only rises because Delete never lowers it. For example, after adding three
        /// characters (1, 2, 3), deleting No 2 and adding again, the new one gets No 4 while the
        /// list holds three entries. A null info is ignored and does not use up a number.
        /// </summary>
        public void AddCharactor(CharactorStatusInfo info)
        {
            if(info == null)
            {
                return;
            }

            CharactorCount++;
            info.No = CharactorCount;

            Charactors.Add(info);
        }

        /// <summary>
        /// Removes info with List.Remove, which takes out only the first equal entry. None of the
        /// classes here override Equals, so equality is by object reference, not by No. The counter
        /// is left unchanged, so deleted numbers are not handed out again.
        /// </summary>
        public void Delete(CharactorStatusInfo info)
        {
            if (info == null)
            {
                return;
            }

            Charactors.Remove(info);
        }

        /// <summary>
        /// Finds the stored entry whose No equals target.No and overwrites its fields in place from
        /// info. Any object already holding that entry, such as a grid lookup, therefore sees the
        /// new values. Nothing happens when info is null or when no entry has that number.
        /// </summary>
        public void Update(CharactorStatusInfo target, CharactorStatusInfo info)
        {
            if (info == null)
            {
                return;
            }

            CharactorStatusInfo item = Charactors.FirstOrDefault(m => m.No == target.No);
            if (item == null)
            {
                return;
            }

            // The number flows the other way from the other fields: info takes the stored entry's
            // No, and item keeps its own, so an update never changes a record's identity.
            info.No = item.No;
            item.ClassName = info.ClassName;
            item.Name = info.Name;
            item.Lv = info.Lv;
            item.HP = info.HP;
            item.Melee = info.Melee;
            item.Driving = info.Driving;
            item.Perception = info.Perception;
            item.Luck = info.Luck;
            // Increase and Default are reference types, so these assignments make item and info
            // share the same GrowthStatusInfo objects. A later change through either one shows in
            // the other.
            item.Increase = info.Increase;
            item.Default = info.Default;
        }
    }

    /// <summary>キャラクター成長情報</summary>
    public class GrowthStatusInfo
    {
        #region プロパティ
        /// <summary> 体力 </summary>
        public decimal HP { get; set; }

        /// <summary> 物理攻撃力 </summary>
        public decimal Melee { get; set; }

        /// <summary> 運搬能力 </summary>
        public decimal Driving { get; set; }

        /// <summary> 警戒力 </summary>
        public decimal Perception { get; set; }

        /// <summary> クリティカル率 </summary>
        public decimal Luck { get; set; }
        #endregion プロパティ
    }

    /// <summary>キャラクター状態情報</summary>
    public class CharactorStatusInfo : GrowthStatusInfo
    {
        #region プロパティ
        /// <summary> No. </summary>
        public int No { get; set; }

        /// <summary> クラス名</summary>
        public string ClassName { get; set; }

        /// <summary> 名前</summary>
        public string Name { get; set; }

        /// <summary> レベル </summary>
        public decimal Lv { get; set; }

        /// <summary> 現在の伸び率</summary>
        [XmlIgnore]
        public GrowthStatusInfo Increase { get; set; }

        /// <summary> デフォルト状態 </summary>
        [XmlIgnore]
        public GrowthStatusInfo Default { get; set; }
        #endregion プロパティ

        #region 計算値
        /// <summary> 伸び率差分：計算値 </summary>
        [XmlIgnore]
        public decimal HpIncreaseRate
        {
            // Average gain per level above 1: (HP - Default.HP) / (Lv - 1). For a Hunter
            // (Default.HP 18) at Lv 5 with HP 30 this is 12 / 4 = 3. Default must not be null here
            // or in any computed property below; the constructor creates it, but a caller could
            // replace it with null.
            get { return ToIncreaseRate(Lv, HP, Default.HP); }
        }

        /// <summary> 伸び率差分：計算値 </summary>
        [XmlIgnore]
        public decimal HpDifference
        {
            // How far HP is above or below the expected value Default.HP + Increase.HP * (Lv - 1).
            // The same Hunter (Increase.HP 2) is expected to have 18 + 2 * 4 = 26, so HP 30 gives
            // 4 and HP 24 gives -2.
            get { return ToDifference(Lv, HP, Default.HP, Increase.HP); }
        }

        /// <summary> 伸び率差分：計算値 </summary>
        [XmlIgnore]
        public decimal HpDifferenceRate
        {
            // Relative deviation of the actual gain from the expected gain. For the Hunter above
            // it is 12 / (2 * 4) - 1 = 0.5, that is 50% more growth than the class rate; growth
            // exactly at the class rate gives 0.
            get { return ToDifferenceRate(Lv, HP, Default.HP, Increase.HP); }
        }

        /// <summary> 伸び率差分：計算値 </summary>
        [XmlIgnore]
        public decimal MeleeIncreaseRate
        {
            // Melee, Driving, Perception and Luck use the same three formulas as HP, each with its
            // own Default and Increase value.
            get { return ToIncreaseRate(Lv, Melee, Default.Melee); }
        }

        /// <summary> 伸び率差分：計算値 </summary>
        [XmlIgnore]
        public decimal MeleeDifference
        {
            get { return ToDifference(Lv, Melee, Default.Melee, Increase.Melee); }
        }

        /// <summary> 伸び率差分：計算値 </summary>
        [XmlIgnore]
        public decimal MeleeDifferenceRate
        {
            get { return ToDifferenceRate(Lv, Melee, Default.Melee, Increase.Melee); }
        }

        /// <summary> 伸び率差分：計算値 </summary>
        [XmlIgnore]
        public decimal DrivingIncreaseRate
        {
            get { return ToIncreaseRate(Lv, Driving, Default.Driving); }
        }

        /// <summary> 伸び率差分：計算値 </summary>
        [XmlIgnore]
        public decimal DrivingDifference
        {
            get { return ToDifference(Lv, Driving, Default.Driving, Increase.Driving); }
        }

        /// <summary> 伸び率差分：計算値 </summary>
        [XmlIgnore]
        public decimal DrivingDifferenceRate
        {
            // For an AnimalGrowthRateInfo, Increase.Driving is 0, so this stays 0 through the
            // guard in ToDifferenceRate instead of dividing by zero.
            get { return ToDifferenceRate(Lv, Driving, Default.Driving, Increase.Driving); }
        }

        /// <summary> 伸び率差分：計算値 </summary>
        [XmlIgnore]
        public decimal PerceptionIncreaseRate
        {
            get { return ToIncreaseRate(Lv, Perception, Default.Perception); }
        }

        /// <summary> 伸び率差分：計算値 </summary>
        [XmlIgnore]
        public decimal PerceptionDifference
        {
            get { return ToDifference(Lv, Perception, Default.Perception, Increase.Perception); }
        }

        /// <summary> 伸び率差分：計算値 </summary>
        [XmlIgnore]
        public decimal PerceptionDifferenceRate
        {
            get { return ToDifferenceRate(Lv, Perception, Default.Perception, Increase.Perception); }
        }

        /// <summary> 伸び率差分：計算値 </summary>
        [XmlIgnore]
        public decimal LuckIncreaseRate
        {
            get { return ToIncreaseRate(Lv, Luck, Default.Luck);}
        }

        /// <summary> 伸び率差分：計算値 </summary>
        [XmlIgnore]
        public decimal LuckDifference
        {
            get { return ToDifference(Lv, Luck, Default.Luck, Increase.Luck); }
        }

        /// <summary> 伸び率差分：計算値 </summary>
        [XmlIgnore]
        public decimal LuckDifferenceRate
        {
            get { return ToDifferenceRate(Lv, Luck, Default.Luck, Increase.Luck); }
        }

        /// <summary>
        /// 伸び率差分の変換を行った値に変換する。
        /// </summary>
        /// <param name="value" ></param>
        /// <param name="minValue"></param>
        /// <returns>変換した値を返す。</returns>
        protected decimal ToIncreaseRate(decimal lv, decimal value, decimal minValue)
        {
            // Levels below 2, including 0 or negative ones, have no gained levels to divide by. In
            // that case the raw gain over the base value is returned instead of a per-level rate;
            // at Lv 1 with stats equal to Default this is 0.
            if (lv < 2m)
            {
                return value - minValue;
            }

            // Non-integer levels are accepted; for example, Lv 2.5 divides the gain by 1.5.
            return (value - minValue) / (lv - 1m);
        }

        /// <summary>
        /// 伸び率差分の変換を行った値に変換する。
        /// </summary>
        /// <param name="value" ></param>
        /// <param name="minValue"></param>
        /// <param name="increase"></param>
        /// <returns>変換した値を返す。</returns>
        protected decimal ToDifference(decimal lv, decimal value, decimal minValue, decimal increase)
        {
            // Below level 2 the expected gain is taken as zero, so the result is just the distance
            // from the base value.
            if (lv < 2m)
            {
                return value - minValue;
            }

            // The expected value is minValue plus increase for each level gained. For example,
            // Soldier Melee with base 35, increase 4, Lv 3 and Melee 41 gives 41 - 35 - 8 = -2.
            return value - minValue - increase * (lv - 1m);
        }

        /// <summary>
        /// 伸び率差分の変換を行った値に変換する。
        /// </summary>
        /// <param name="value" ></param>
        /// <param name="minValue"></param>
        /// <param name="increase"></param>
        /// <returns>変換した値を返す。</returns>
        protected decimal ToDifferenceRate(decimal lv, decimal value, decimal minValue, decimal increase)
        {
            // A zero or negative per-level rate would make the divisor zero or flip its sign, so
            // stats with such a rate report 0 instead of a ratio.
            if (increase <= 0m)
            {
                return 0m;
            }

            // With no levels gained the expected gain is 0 and the ratio has no defined value, so
            // 0 is returned.
            if (lv < 2m)
            {
                return 0m;
            }

            // Actual gain divided by expected gain, minus 1. The Soldier Melee example above gives
            // 6 / 8 - 1 = -0.25.
            return ((value - minValue) / (increase * (lv - 1m)) - 1m);
        }
        #endregion 計算値

        #region 初期化処理
        /// <summary>
        /// デフォルトコンストラクタ。
        /// </summary>
        public CharactorStatusInfo()
            : base()
        {
            // No 0 marks a record that has not yet gone through CharactorInfo.AddCharactor, which
            // assigns numbers starting at 1.
            No = 0;
            ClassName = "";
            Name = "";

            // Both objects are created so the computed properties can dereference them. Their
            // values stay 0 until a subclass or caller sets them, so the base class alone reports
            // every stat as growth from 0.
            Increase = new GrowthStatusInfo();
            Default = new GrowthStatusInfo();
        }
        #endregion 初期化処理
    }

    /// <summary>キャラクター成長率情報(ハンター)</summary>
    public class HunterGrowthRateInfo : CharactorStatusInfo
    {
        #region 初期化処理
        /// <summary>
        /// デフォルトコンストラクタ。
        /// </summary>
        public HunterGrowthRateInfo()
            : base()
        {
            // Class preset. Default holds the level-1 stats and Increase the expected gain per
            // level; both are filled in before the current stats are copied from Default below.
            Default.HP = 18m;
            Default.Melee = 18m;
            Default.Driving = 37m;
            Default.Perception = 16m;
            Default.Luck = 18m;

            Increase.HP = 2.000m;
            Increase.Melee = 2.000m;
            Increase.Driving = 4.000m;
            Increase.Perception = 2.000m;
            Increase.Luck = 3.000m;

            ClassName = "ハンター";
            Lv = 1;
            // Starting at Lv 1 with every stat equal to its Default makes all IncreaseRate and
            // Difference values 0 at creation. All DifferenceRate values are 0 through the level
            // guard.
            HP = Default.HP;
            Melee = Default.Melee;
            Driving = Default.Driving;
            Perception = Default.Perception;
            Luck = Default.Luck;
        }
        #endregion 初期化処理
    }

    /// <summary>キャラクター成長率情報(ソルジャー)</summary>
    public class SoldierGrowthRateInfo : CharactorStatusInfo
    {
        #region 初期化処理
        /// <summary>
        /// デフォルトコンストラクタ。
        /// </summary>
        public SoldierGrowthRateInfo()
            : base()
        {
            // Same construction order as the Hunter preset, with this class's own base and
            // per-level values.
            Default.HP = 24m;
            Default.Melee = 35m;
            Default.Driving = 12m;
            Default.Perception = 16m;
            Default.Luck = 9m;

            Increase.HP = 3.000m;
            Increase.Melee = 4.000m;
            Increase.Driving = 1.500m;
            Increase.Perception = 2.000m;
            Increase.Luck = 1.500m;

            ClassName = "ソルジャー";
            Lv = 1;
            HP = Default.HP;
            Melee = Default.Melee;
            Driving = Default.Driving;
            Perception = Default.Perception;
            Luck = Default.Luck;
        }
        #endregion 初期化処理
    }

    /// <summary>キャラクター成長率情報(メカニック)</summary>
    public class MechanicGrowthRateInfo : CharactorStatusInfo
    {
        #region 初期化処理
        /// <summary>
        /// デフォルトコンストラクタ。
        /// </summary>
        public MechanicGrowthRateInfo()
            : base()
        {
            // Same construction order as the Hunter preset, with this class's own base and
            // per-level values.
            Default.HP = 15m;
            Default.Melee = 12m;
            Default.Driving = 21m;
            Default.Perception = 10m;
            Default.Luck = 14m;

            Increase.HP = 1.500m;
            Increase.Melee = 1.500m;
            Increase.Driving = 3.000m;
            Increase.Perception = 1.500m;
            Increase.Luck = 2.000m;

            ClassName = "メカニック";
            Lv = 1;
            HP = Default.HP;
            Melee = Default.Melee;
            Driving = Default.Driving;
            Perception = Default.Perception;
            Luck = Default.Luck;
        }
        #endregion 初期化処理
    }

    /// <summary>キャラクター成長率情報(トレーダー)</summary>
    public class TraderGrowthRateInfo : CharactorStatusInfo
    {
        #region 初期化処理
        /// <summary>
        /// デフォルトコンストラクタ。
        /// </summary>
        public TraderGrowthRateInfo()
            : base()
        {
            // Same construction order as the Hunter preset, with this class's own base and
            // per-level values.
            Default.HP = 12m;
            Default.Melee = 15m;
            Default.Driving = 15m;
            Default.Perception = 20m;
            Default.Luck = 24m;

            Increase.HP = 1.500m;
            Increase.Melee = 1.500m;
            Increase.Driving = 2.000m;
            Increase.Perception = 3.000m;
            Increase.Luck = 4.000m;

            ClassName = "トレーダー";
            Lv = 1;
            HP = Default.HP;
            Melee = Default.Melee;
            Driving = Default.Driving;
            Perception = Default.Perception;
            Luck = Default.Luck;
        }
        #endregion 初期化処理
    }

    /// <summary>キャラクター成長率情報(アニマル)</summary>
    public class AnimalGrowthRateInfo : CharactorStatusInfo
    {
        #region プロパティ
        /// <summary> 毛づや </summary>
        public decimal GlossOfHair { get; set; }
        #endregion プロパティ

        #region 初期化処理
        /// <summary>
        /// デフォルトコンストラクタ。
        /// </summary>
        public AnimalGrowthRateInfo()
            : base()
        {
            Default.HP = 28m;
            Default.Melee = 39m;
            // Driving has both a base and a per-level value of 0 here. As a result,
            // DrivingDifference equals the raw Driving value and DrivingDifferenceRate stays 0.
            Default.Driving = 0m;
            Default.Perception = 24m;
            Default.Luck = 28m;

            Increase.HP = 2.000m;
            Increase.Melee = 3.000m;
            Increase.Driving = 0.000m;
            Increase.Perception = 4.000m;
            Increase.Luck = 5.000m;

            ClassName = "アニマル";
            Lv = 1;
            HP = Default.HP;
            Melee = Default.Melee;
            Driving = Default.Driving;
            Perception = Default.Perception;
            Luck = Default.Luck;

            // GlossOfHair exists only on this subclass and is not used by any growth calculation.
            // It has no XmlIgnore, so XmlSerializer writes it along with the other public
            // properties.
            GlossOfHair = 10;
        }
        #endregion 初期化処理
    }
}
