using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Com.Android.Vending.Billing;
using RenriNex.Objects;
using RenriNex.Platform;
using RenriNex.Platform.Billing;
using RenriNex.Platform.Sound.Fmod;
using Xunit;

namespace WelveVo.Tests.Platform
{
    // RenriNexPlatform's Android services on the Android, Play billing and FMOD stand-ins. The stand-ins
    // answer on the main looper, which these tests turn as the host does.
    [Collection("PlatformFacade")]
    public class PlatformServicesTests
    {
        class TestActivity : Activity, IApplicationActivity
        {
            public Activity CatsToActivity() => this;

            public Action<int, Result, Intent> ActivityResult { get; set; }
        }

        readonly TestActivity _activity = new TestActivity();

        public PlatformServicesTests()
        {
            PlayStoreBillingService.Install();
            TestPurchases.Clear();
        }

        // Turns the main looper and the scene manager's update queue until the task ends.
        static T Run<T>(Task<T> task)
        {
            Run((Task)task);
            return task.Result;
        }

        static void Run(Task task)
        {
            var deadline = DateTime.UtcNow.AddSeconds(10);
            while (!task.IsCompleted && DateTime.UtcNow < deadline)
            {
                Looper.MainLooper.RunPending();
                SceneManager.DequeueAndExecuteUpdateAction();
                Task.Delay(5).Wait();
            }
            Assert.True(task.IsCompleted, "the call did not finish");
            task.GetAwaiter().GetResult();
        }

        [Fact]
        public void AStoredPurchaseWithoutTheKeysSignatureIsRefusedByVerify()
        {
            // No key is configured; the purchase the test puts in the store carries no signature.
            new BillingFactory(_activity, null).CreateBilling();
            TestPurchases.Add("premium", _activity.PackageName);

            var service = new RenriNex.Platform.Billing.Service();
            var connected = new TaskCompletionSource<Bundle>();
            service.ServiceConnected = () => connected.SetResult(service.GetPurchases(3, _activity.PackageName, "inapp", null));
            Assert.True(service.Bind(_activity));
            var purchases = Run(connected.Task);

            var data = purchases.GetStringArrayList("INAPP_PURCHASE_DATA_LIST");
            var signatures = purchases.GetStringArrayList("INAPP_DATA_SIGNATURE_LIST");
            Assert.Single(data);
            Assert.Contains("\"productId\":\"premium\"", data[0]);
            Assert.Null(Purchase.Verify(data[0], signatures[0]));
        }

        [Fact]
        public void RestoreGrantsNothingTheSignatureCheckRefuses()
        {
            // No key is configured (none is made): the store holds an unsigned purchase, restore
            // reaches it through the plugin, and the check refuses it, so nothing is restored.
            var billing = new BillingFactory(_activity, null).CreateBillingV2();
            TestPurchases.Add("no_ads", _activity.PackageName);

            var restored = Run(billing.RestoreAsync());

            Assert.True(restored == null || restored.Products.Length == 0);
        }

        [Fact]
        public void ASoundEffectAndATrackPlayThroughFmod()
        {
            var player = new SoundTracksPlayer();

            var effect = player.LoadSoundEffect(new MemoryStream(Wave(8000, 4000)));
            var instance = effect.CreateInstance();
            Assert.True(instance.IsStoped);
            instance.Play(false);
            Assert.False(instance.IsStoped);
            Assert.Equal(0.5f, instance.Duration, 3);
            instance.Stop();
            Assert.True(instance.IsStoped);

            var track = (SoundTrack)player.LoadSoundTrack(new MemoryStream(Wave(8000, 800)));
            track.Play();
            Assert.True(track.IsPlaying);
            track.Pause();
            Task.Delay(200).Wait();
            Assert.True(track.IsPlaying);
            player.StopAll();
            Assert.False(track.IsPlaying);

            effect.Dispose();
            track.Dispose();
        }

        // A PCM WAV of silence: 16-bit mono at the rate, samples long.
        internal static byte[] Wave(int rate, int samples)
        {
            using (var stream = new MemoryStream())
            using (var writer = new BinaryWriter(stream))
            {
                writer.Write(Encoding.ASCII.GetBytes("RIFF"));
                writer.Write(36 + samples * 2);
                writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)1);
                writer.Write(rate);
                writer.Write(rate * 2);
                writer.Write((short)2);
                writer.Write((short)16);
                writer.Write(Encoding.ASCII.GetBytes("data"));
                writer.Write(samples * 2);
                writer.Write(new byte[samples * 2]);
                writer.Flush();
                return stream.ToArray();
            }
        }
    }
}
