/*
 * A small fixed-size dialog for editing one date and time: callers seed the picker with
 * SetDateTime, show the form, and read the value back with GetDateTime once it returns OK.
 */
using System;
using System.Windows.Forms;

namespace Norsario.Forms
{
	public partial class DateTimeEditForm : Form
	{
		#region メソッド
		public DateTimeEditForm()
		{
			InitializeComponent();
			Initialize();
		}

		/// <summary>
		/// 初期化作業
		/// </summary>
		private void Initialize()
		{
			Icon = global::Norsario.Properties.Resources.Icon;
		}
		#region public

		/// <summary>
		/// 指定された日時を挿入します。
		/// </summary>
		public void SetDateTime(DateTime dateTime)
		{
			dateTimePicker.Value = dateTime;
		}

		/// <summary>
		/// 現在設定されている日時を取得します。
		/// </summary>
		public DateTime GetDateTime()
		{
			return dateTimePicker.Value;
		}
		#endregion
		#region private
		private void updateButton_Click(object sender, EventArgs e)
		{
			// Setting DialogResult before Close makes ShowDialog return OK; closing the window any
			// other way does not.
			DialogResult = DialogResult.OK;
			Close();
		}
		#endregion
		#endregion
	}
}
