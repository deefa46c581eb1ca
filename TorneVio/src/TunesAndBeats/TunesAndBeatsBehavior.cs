/*
 * Plays sounds when on-screen buttons are touched, through the platform's native touch callback.
 * Load clones the SoundSource dummy 25 times and loads every SoundComponent on the clones. It
 * groups their native instances into one SoundPool per component name, then records the bounds of
 * up to four buttons named soundButton0 to soundButton3 under MainQuest. BindSoundToButton
 * attaches a pool to a button, OnNativeTouch plays the pools of touched buttons, and Unload
 * detaches the handler and empties both maps.
 */
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Platform;
using RenriNex.Platform.Input;
using RenriNex.Platform.Sound;

namespace TorneVio.TunesAndBeats
{
    [GenerateBooster]
    public class TunesAndBeatsShared : BehaviorOptions
    {
        [BranoniaTypeEditor("VisualObjectName")]
        public string MainQuest { get; set; }
        [BranoniaTypeEditor("VisualObjectName")]
        public string SoundSource { get; set; }
    }

    public class SoundPool
    {
        private readonly Queue<ISoundEffectInstance> _playQueue = new Queue<ISoundEffectInstance>();

        public void PushInstance(ISoundEffectInstance instance)
        {
            _playQueue.Enqueue(instance);
        }

        public void Play()
        {
            // Round robin: the dequeued instance is played and put back at the tail, so with 25
            // clones each carrying the sound it can be started 25 times before an instance is
            // reused. Dequeue throws on an empty queue, but Load only creates a pool while pushing
            // an instance into it.
            var instance = _playQueue.Dequeue();
            
            instance.Play(false);
            
            _playQueue.Enqueue(instance);
        }
    }

    [GenerateBooster]
    public class ButtonsAndBounds
    {
        public SoundPool Sound;
        public Bounds Bounds;
    }
    
    public class TunesAndBeatsScene : Behavior<GameScene, TunesAndBeatsShared>, ILoadBehavior, IUnloadBehavior
    {
        public Dictionary<string, ButtonsAndBounds> SoundButtons = new Dictionary<string, ButtonsAndBounds>();
        public Dictionary<string, SoundPool> Sounds = new Dictionary<string, SoundPool>();
        public void Load(LoadArgs e)
        {
            var prefab = Sender.FindObjectByName(Options.SoundSource) as Dummy;
            List<Dummy> copies = new List<Dummy>();
            if (prefab != null)
            {
                // If SoundSource is not found, no pools are built and every later bind clears the
                // button's sound.
                for (int i = 0; i < 25; i++)
                {
                    if (prefab.AddClone() is Dummy clone)
                        copies.Add(clone);
                }
            }

            var mContext = Services.Locate<BranoniaContext>();
            
            foreach (var clone in copies)
            {
                foreach (var soundComponent in clone.Components.OfType<SoundComponent>())
                {
                    if (!Sounds.ContainsKey(soundComponent.Name))
                    {
                        Sounds.Add(soundComponent.Name, new SoundPool());
                    }
                    
                    soundComponent.Load(new LoadArgs()
                    {
                        Content = mContext.SceneManager.Content
                    });

                    // Each clone contributes one instance per component name, so a pool holds as
                    // many instances as clones carrying that sound.
                    Sounds[soundComponent.Name].PushInstance(soundComponent.NativeInstance);
                }
            }
                
            
            var mainQuest = Sender.FindObjectByName(Options.MainQuest);
            for (var i = 0; i < 4; i++)
            {
                if (mainQuest?.FindObjectByName("soundButton" + i) is Prefab soundButton)
                {
                    // Bounds come from the button's outline child when it exists, otherwise from
                    // the whole button.
                    var bounds = soundButton.FindObjectByName("outline")?.GetFullBounds() 
                                 ?? soundButton.GetFullBounds();
            
                    SoundButtons.Add(soundButton.Name, new ButtonsAndBounds()
                    {
                        Bounds = bounds
                    });
                }
            }
            
            PlatformFacade.NativeTouchEvents.SetNativeTouchHandler(OnNativeTouch);
        }

        public void Unload(LoadArgs e)
        {
            PlatformFacade.NativeTouchEvents.SetNativeTouchHandler(null);
            SoundButtons.Clear();
            Sounds.Clear();
        }

        public void BindSoundToButton(string soundName, string buttonName)
        {
            // Binding happens under the native touch SyncLock; an unknown button is ignored, and a
            // null or unknown sound name unbinds the button.
            lock (PlatformFacade.NativeTouchEvents.SyncLock)
            {
                if (!SoundButtons.ContainsKey(buttonName))
                    return;

                if (soundName == null || !Sounds.ContainsKey(soundName))
                {
                    SoundButtons[buttonName].Sound = null;
                    return;
                }

                SoundButtons[buttonName].Sound = Sounds[soundName];
            }
        }
        
        public void OnNativeTouch(TouchArgs e)
        {
            // Only a touch down triggers sound, so holding or dragging a finger does not replay
            // it; when bounds overlap, every containing button plays.
            if (e.MotionType != MotionType.Down)
                return;
            
            var pos = e.GetNormalizedPosition();
            
            foreach (var kp in SoundButtons)
            {
                if(kp.Value.Bounds.ContainsXY(pos))
                    kp.Value.Sound?.Play();
            }
        }
    }
}
