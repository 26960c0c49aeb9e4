namespace Norsario.Managers.Charactors
{
	/// <summary>
	/// CharactorRowSelect イベントを処理するメソッドを表します。
	/// </summary>
	public delegate void CharactorRowSelectEventHandler(object sender, CharactorRowSelectEventArgs e);
}
