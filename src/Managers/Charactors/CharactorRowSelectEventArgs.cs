/*
 * Event data that carries the character status record for a selected row.
 */
namespace Norsario.Managers.Charactors
{
	public class CharactorRowSelectEventArgs
	{
		public Norsario.Infos.CharactorStatusInfo Info
		{
			get;
			set;
		}

		public CharactorRowSelectEventArgs(Norsario.Infos.CharactorStatusInfo info)
		{
			Info = info;
		}
	}
}
