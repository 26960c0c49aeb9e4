/*
 * Drives a status growth-rate calculator window. The user picks a class from a combo box of
 * growth-rate info objects, then enters a level and five stats, and every change recomputes the
 * per-stat rates and differences. The selected info object is the shared state: Calc writes the
 * current inputs into it, then reads its computed rates and differences back and formats them into
 * the read-only text boxes and colored labels. Choosing a class first raises each stat box's
 * Minimum to that class's default values, so inputs cannot go below the base stats.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Norsario.Properties;
using Norsario.Infos;

namespace Norsario.Forms
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();

            this.Initialize();
        }

        private void Initialize()
        {
            // アイコンの変更
            this.Icon = Resources.Icon;

            // クラス選択の設定
            this.classComboBox.SelectedIndexChanged += (sender, e) => 
            {
                this.ChangeClass(this.classComboBox.SelectedItem as CharactorStatusInfo);
                this.Calc();
            };
            this.classComboBox.Items.Add(new HunterGrowthRateInfo());
            this.classComboBox.Items.Add(new SoldierGrowthRateInfo());
            this.classComboBox.Items.Add(new MechanicGrowthRateInfo());
            this.classComboBox.Items.Add(new TraderGrowthRateInfo());
            this.classComboBox.Items.Add(new AnimalGrowthRateInfo());
            // Index 1 selects the second item added. The value handlers below are not attached
            // yet, so any clamping caused by the new minimums does not trigger Calc here; Calc is
            // called explicitly at the end instead.
            this.classComboBox.SelectedIndex = 1;

            // 内容の変更時にイベントを通して各要素を計算するための変更時イベントの登録
            this.lvText.ValueChanged += (sender, e) => this.Calc();
            this.hpText.ValueChanged += (sender, e) => this.Calc();
            this.meleeText.ValueChanged += (sender, e) => this.Calc();
            this.drivingText.ValueChanged += (sender, e) => this.Calc();
            this.perceptionText.ValueChanged += (sender, e) => this.Calc();
            this.luckText.ValueChanged += (sender, e) => this.Calc();

            // 内容の修正時にすぐに変更できるようにフォーカスが当たったら全選択する
            this.lvText.Enter += (sender, e) => this.lvText.Select(0, this.lvText.Value.ToString().Length);                
            // Selects from 0 to the length of the value's text so typing replaces the whole
            // number; for example, a value of 120 selects 3 characters.
            this.hpText.Enter += (sender, e) => this.hpText.Select(0, this.hpText.Value.ToString().Length);                
            this.meleeText.Enter += (sender, e) => this.meleeText.Select(0, this.meleeText.Value.ToString().Length);                
            this.drivingText.Enter += (sender, e) => this.drivingText.Select(0, this.drivingText.Value.ToString().Length);                
            this.perceptionText.Enter += (sender, e) => this.perceptionText.Select(0, this.perceptionText.Value.ToString().Length);
            this.luckText.Enter += (sender, e) => this.luckText.Select(0, this.luckText.Value.ToString().Length);

            // 計算を実行
            this.Calc();
        }

        /// <summary>
        /// クラス変更時の初期化処理
        /// </summary>
        private void ClearStatus(CharactorStatusInfo info)
        {
            if (info == null) return;

            this.lvText.Value = this.lvText.Minimum;
            this.hpText.Value = this.hpText.Minimum;
            this.meleeText.Value = this.meleeText.Minimum;
            this.drivingText.Value = this.drivingText.Minimum;
            this.perceptionText.Value = this.perceptionText.Minimum;
            this.luckText.Value = this.luckText.Minimum;
        }

        /// <summary>
        /// クラス変更時の基礎値設定処理
        /// </summary>
        private void ChangeClass(CharactorStatusInfo info)
        {
            // The "as" cast in the caller gives null when no CharactorStatusInfo is selected.
            if (info == null) return;

            // Raising Minimum above the current Value makes NumericUpDown move Value up to the new
            // minimum. Once the handlers are attached, that raises ValueChanged and runs Calc.
            this.hpText.Minimum = info.Default.HP;
            this.meleeText.Minimum = info.Default.Melee;
            this.drivingText.Minimum = info.Default.Driving;
            this.perceptionText.Minimum = info.Default.Perception;
            this.luckText.Minimum = info.Default.Luck;
        }

        /// <summary>
        /// 計算メソッド
        /// </summary>
        private void Calc()
        {
            // 現在選択中のクラス情報
            var info = this.classComboBox.SelectedItem as CharactorStatusInfo;
            // With no class selected, the method returns early and the previous output stays on
            // screen.
            if (info == null) return;

            // 基礎値を含めた最小値を再設定
            this.lvText.Minimum = 1;
            // The minimums are reapplied on every run. As in ChangeClass, a raise can clamp a
            // value and re-enter Calc through ValueChanged before this run reads the inputs.
            this.hpText.Minimum = info.Default.HP;
            this.meleeText.Minimum = info.Default.Melee;
            this.drivingText.Minimum = info.Default.Driving;
            this.perceptionText.Minimum = info.Default.Perception;
            this.luckText.Minimum = info.Default.Luck;

            // LVが0のときには計算できないので終了
            if (this.lvText.Value == 0) return;

            // 入力値情報の取得
            info.Lv = this.lvText.Value;
            // The inputs are written into the shared info object before its rate and difference
            // properties are read below, so the results reflect the values just entered.
            info.HP = this.hpText.Value;
            info.Melee = this.meleeText.Value;
            info.Driving = this.drivingText.Value;
            info.Perception = this.perceptionText.Value;
            info.Luck = this.luckText.Value;

            // 成長率を計算して設定
            this.hpRateText.Text = info.HpIncreaseRate.ToString("#,##0.000");
            // "#,##0.000" gives three decimals with group separators; for example, 1234.5 becomes
            // "1,234.500".
            this.meleeRateText.Text = info.MeleeIncreaseRate.ToString("#,##0.000");
            this.drivingRateText.Text = info.DrivingIncreaseRate.ToString("#,##0.000");
            this.perceptionRateText.Text = info.PerceptionIncreaseRate.ToString("#,##0.000");
            this.luckRateText.Text = info.LuckIncreaseRate.ToString("#,##0.000");

            // 差を算出して設定
            this.SetDifference(info.HpDifference, info.HpDifferenceRate, this.hpDifferenceText, this.hpDifferenceRateText);
            this.SetDifference(info.MeleeDifference, info.MeleeDifferenceRate, this.meleeDifferenceText, this.meleeDifferenceRateText);
            this.SetDifference(info.DrivingDifference, info.DrivingDifferenceRate, this.drivingDifferenceText, this.drivingDifferenceRateText);
            this.SetDifference(info.PerceptionDifference, info.PerceptionDifferenceRate, this.perceptionDifferenceText, this.perceptionDifferenceRateText);
            this.SetDifference(info.LuckDifference, info.LuckDifferenceRate, this.luckDifferenceText, this.luckDifferenceRateText);
        }

        /// <summary>
        /// 差と差の割合で文字列を作って指定したラベルにそれを設定する
        /// </summary>
        private void SetDifference(decimal difference, decimal differenceRate, Label differenceLabel, Label rateLabel)
        {
            // Only positive values get an explicit "+". Zero prints unsigned, and negative values
            // carry the "-" from the number format; for example, a difference of 3 gives "+3".
            var d = string.Format("{0}{1:#,##0}",(difference > 0M ? "+" : ""), difference);
            // The percent format multiplies by 100, so a rate of 0.125 gives "(+12.50%)".
            var r = string.Format("({0}{1:#,##0.00%})", (differenceRate > 0M ? "+" : ""), differenceRate);

            differenceLabel.Text = d;
            rateLabel.Text = r;

            // Both labels are colored from the difference string: red when it starts with "-",
            // blue otherwise, including zero. The rate label therefore follows the sign of the
            // difference, not of the rate.
            differenceLabel.ForeColor = d.StartsWith("-") ? Color.Red : Color.Blue;
            rateLabel.ForeColor = d.StartsWith("-") ? Color.Red : Color.Blue;
        }

        /// <summary>
        /// Returns the average growth per level after the first, (value - min) / (lv - 1), to three
        /// decimals; for example, lv 11, min 20 and value 50 give 30 / 10, which is "3.000".
        /// </summary>
        private string Calc(decimal lv, decimal min, decimal value)
        {
            // Levels below 2 return "0.000", because lv - 1 would be zero or negative.
            if (lv < 2)
                return "0.000";

            return ((value - min) / (lv - 1)).ToString("#,##0.000");
        }
    }
}
