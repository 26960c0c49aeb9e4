/*
 * Holds character data loaded from XML and finds a status record by number, giving null when none
 * matches.
 */
using System.Linq;
using Norsario.Infos;

namespace Norsario.Managers.Charactors
{
	public class CharactorsInfoManager : InfoManager<CharactorInfo>
	{
		public CharactorsInfoManager(string filePath) :
			base(filePath)
		{

		}

		public CharactorStatusInfo GetCharactorStatusInfo(int no)
		{
			return Info.Charactors.FirstOrDefault(m => m.No == no);
		}
	}
}
