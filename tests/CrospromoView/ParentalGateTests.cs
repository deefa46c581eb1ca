/*
 * Drives CrossPromoController's parental gate without a screen. Providers serves as both render
 * and input provider: textures are the PNG bytes themselves, drawing does nothing, and touches are
 * fed through InputQueue. Answer sets up one question and registers fail and pass callbacks that
 * record the data string. It then runs 300 frames so the buttons appear and taps one answer
 * button.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using RenriNex.CrospromoView;
using RenriNex.CrospromoView.Core;
using RenriNex.CrospromoView.Core.Models;
using Xunit;

namespace WelveVo.Tests.CrospromoView
{
    public class ParentalGateTests
    {
        class Providers : ICrossPromoProviders, IRenderProvider, IInputProvider
        {
            public IBackendProvider BackendProvider => null;
            public IRenderProvider RenderProvider => this;
            public IContentProvider ContentProvider => null;
            public IInputProvider InputProvider => this;
            public IPlatformProvider PlatformProvider => null;
            public IErrorsProvider ErrorsProvider => null;
            public IPreferencesProvider PreferencesProvider => null;
            public Queue<CrossPromoTouch> InputQueue { get; } = new Queue<CrossPromoTouch>();
            public object CreateTexture(byte[] pngBytes) => pngBytes;
            public void DrawSprite(object texture, CrossPromoSprite sprite) { }
        }

        const float W = 1024, H = 768;

        // Button i of n sits where ParentalScene lays it out once its timer has raised it.
        static void Tap(Providers providers, CrossPromoController controller, int i, int n)
        {
            // For n = 3 and W = 1024, the first term is (1024 - 525 + 175 - 96) * 0.5 = 289, so
            // button 1 gets x = 289 + 175 + 48 = 512. The y value is 768 * 0.55 + 48 = 470.4.
            var x = (W - 175 * n + 175 - 96) * 0.5f + 175 * i + 48;
            var y = H * 0.55f + 48;
            // A down and an up at the same point, both consumed by the single Update that follows,
            // make one tap.
            providers.InputQueue.Enqueue(new CrossPromoTouch { State = CrossPromoTouchState.Down, X = x, Y = y });
            providers.InputQueue.Enqueue(new CrossPromoTouch { State = CrossPromoTouchState.Up, X = x, Y = y });
            controller.Update(W, H, 0.016f);
        }

        static string Answer(int answer)
        {
            var providers = new Providers();
            var controller = new CrossPromoController();
            controller.Configuration.Questions = new[] { new Question { Text = "2 + 2 = ?", Answers = new[] { "3", "4", "5" }, CorrectAnswer = "4" } };
            string result = null;
            controller.ConfigureParental("tile", (data, e) => result = "fail:" + data, (data, e) => result = "pass:" + data);
            controller.Init(providers);
            controller.Mode = CrossPromoMode.Parental;
            // 300 frames of 0.016 s give 4.8 s of controller time; the IsParentalVisible assertion
            // that follows confirms the buttons are up before the tap.
            for (var frame = 0; frame < 300; frame++)
            {
                controller.Update(W, H, 0.016f);
            }
            Assert.True(controller.IsParentalVisible());
            Tap(providers, controller, answer, 3);
            return result;
        }

        [Fact]
        public void RightAnswerPassesAndWrongAnswerFails()
        {
            // Answers are listed as 3, 4, 5, so index 1 is the correct "4" and index 2 is the
            // wrong "5".
            Assert.Equal("pass:tile", Answer(1));
            Assert.Equal("fail:tile", Answer(2));
        }
    }
}
