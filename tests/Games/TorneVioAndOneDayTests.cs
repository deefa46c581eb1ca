using System.Linq;
using OneDay;
using OneDay.Container;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Scenes;
using TorneVio.Scripting;
using Xunit;

namespace WelveVo.Tests.Games
{
    /// <summary>
    /// 024's script functions as the registrator hands them to the engine, and 025's day rules.
    /// </summary>
    public class TorneVioAndOneDayTests
    {
        [Fact]
        public void TorneVioValidateScriptNameFindsTheScenesAction()
        {
            using (var level = new GameLevel("kitchen"))
            {
                level.Scene.GetEventBus().Add(new BusEvent { ActionName = "ejectSandwich" });
                // Each test level registers the behaviours again, so the latest registration is this level's.
                var scripts = BehaviorsData.GetScriptExecutors().OfType<TorneVioScripts>().Last();
                // What the package does with every registered executor when it renews its scripts.
                scripts.DataPackage = level.Package;

                Assert.True(scripts.ValidateScriptName("ejectSandwich"));
                Assert.False(scripts.ValidateScriptName("ejectGarnish"));
            }
        }

        [Fact]
        public void OneDayBankruptcyEndsTheDay()
        {
            Stat.Shared.Reset();
            var money = Stat.Shared.CurrentParams.Money;
            Assert.Equal("", OneDayData.Shared.GetFailedMessage());

            Stat.Shared.Update(new StatParams { Money = -(money + 100) });

            Assert.True(Stat.Shared.IsFailed);
            Assert.Equal("Вы банкрот!", OneDayData.Shared.GetFailedMessage());
            Stat.Shared.Update(new StatParams { Money = money + 100 });
        }
    }
}
