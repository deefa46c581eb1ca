using System;
using System.IO;
using System.Linq;
using OneDay;
using OneDay.Container;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using TorneVio.Scripting;
using WelveVo.Tests.App;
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
            var kitchen = new GameScene {Name = "kitchen", Gui = new GuiScene {Name = "kitchen_gui"}};
            kitchen.EventBusData.Add(new BusEvent {ActionName = "ejectSandwich"});
            using (var app = new RunningApp(new ResourceFolder(), kitchen))
            {
                app.PlayScene("kitchen");
                // The running package handed itself to the executor 022's Game registered.
                var executor = app.SceneManager.Package.ScriptExecutors.OfType<TorneVioScripts>().Last();

                Assert.True(executor.ValidateScriptName("ejectSandwich"));
                Assert.False(executor.ValidateScriptName("ejectGarnish"));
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
