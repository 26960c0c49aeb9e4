/*
 * Checks that character numbers survive update, delete, save and reload, and that a later addition
 * does not reuse a freed number.
 */
using System.Linq;
using Norsario.Infos;
using Norsario.Managers;
using Xunit;

namespace Norsario.Tests
{
    public class CharactorTests : StartupPathTest
    {
        [Fact]
        public void NumbersStayUniqueAcrossUpdateDeleteAndReload()
        {
            var manager = new NorsarioManager();
            manager.GrowthInfoManager.Load();
            var info = manager.GrowthInfoManager.Info;
            info.AddCharactor(new CharactorStatusInfo { Name = "A" });
            info.AddCharactor(new CharactorStatusInfo { Name = "B" });
            info.AddCharactor(new CharactorStatusInfo { Name = "C" });

            // Numbers start at 1 in add order, so 2 is B; the update replaces its fields but keeps
            // number 2, as the reload assertions show.
            info.Update(manager.GrowthInfoManager.GetCharactorStatusInfo(2), new CharactorStatusInfo { Name = "B2", ClassName = "メカニック", Lv = 9, Luck = 30 });
            info.Delete(manager.GrowthInfoManager.GetCharactorStatusInfo(1));
            manager.GrowthInfoManager.Save();

            var reloaded = new NorsarioManager().GrowthInfoManager;
            reloaded.Load();
            Assert.Equal(new[] { "2:B2", "3:C" }, reloaded.Info.Charactors.Select(m => m.No + ":" + m.Name));
            var updated = reloaded.GetCharactorStatusInfo(2);
            Assert.Equal("メカニック", updated.ClassName);
            Assert.Equal(9, updated.Lv);
            Assert.Equal(30, updated.Luck);

            // After 1 is deleted the kept numbers are 2 and 3, and the new character gets 4 rather
            // than the freed 1.
            reloaded.Info.AddCharactor(new CharactorStatusInfo { Name = "D" });
            Assert.Equal("D", reloaded.GetCharactorStatusInfo(4).Name);
        }
    }
}
