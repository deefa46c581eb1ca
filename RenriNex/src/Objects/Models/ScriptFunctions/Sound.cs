/*
 * Plays and stops sounds for scripts in two ways. One uses sound components on scene objects,
 * where each object tracks one current component. The other plays sound resources through the
 * package's sound player.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Script;
using RenriNex.Utilities;

namespace RenriNex.Objects.Models.ScriptFunctions
{
        public class Sound : ScriptExecutor
        {
                [BranoniaBrowsable(true)]
                public Sound(ScriptFacade scriptFacade) : base(scriptFacade)
                {
                }

                [BranoniaBrowsable(true)]
                public ScriptCommandState Play(string objectName, string soundName, bool loop)
                {
                        var o = ScriptFacade.GetObject(objectName);
                        var sound = ScriptFacade.FindComponent<SoundComponent>(o, soundName);

                        // The object's current sound is cut off with zero fade before the new one
                        // becomes current, so each object has one tracked sound at a time.
                        if (o.ActualSoundComponent != null)
                        {
                                o.ActualSoundComponent.Stop(0);
                        }

                        o.ActualSoundComponent = sound;

                        // Returns the state from the component's Play so scripts can follow it.
                        return sound.Play(loop);
                }

                [BranoniaBrowsable(true)]
                public void PlaySoundResource(string soundResource)
                {
                        // Lookup or playback failures, including the ScriptException for a missing
                        // resource, are logged and swallowed, so the script keeps running.
                        try
                        {
                                var sound = ScriptFacade.FindResourceByPath<ResourceSoundEffect>(soundResource);
                                ScriptFacade.Package.SoundPlayer.PlayEffect(sound);
                        }
                        catch (System.Exception e)
                        {
                                Log.Instance.Exception(e);
                        }
                }

                [BranoniaBrowsable(true)]
                public void StopSoundResource(string soundResource)
                {
                        // Failures are logged and swallowed the same way as in PlaySoundResource.
                        try
                        {
                                var sound = ScriptFacade.FindResourceByPath<ResourceSoundEffect>(soundResource);
                                ScriptFacade.Package.SoundPlayer.StopEffect(sound);
                        }
                        catch (System.Exception e)
                        {
                                Log.Instance.Exception(e);
                        }
                }

                [BranoniaBrowsable(true)]
                public void Stop(string objectName, float fadetime)
                {
                        var o = ScriptFacade.GetObject(objectName);
                        if (o.ActualSoundComponent != null)
                        {
                                o.ActualSoundComponent.Stop(fadetime);
                                // The reference is cleared once the fade starts, so a repeated
                                // call does nothing.
                                o.ActualSoundComponent = null;
                        }
                }

                [BranoniaBrowsable(true)]
                public void Stop(string objectName, string soundName, float fadetime)
                {
                        var o = ScriptFacade.GetObject(objectName);
                        var sound = ScriptFacade.FindComponent<SoundComponent>(o, soundName);
                        // Stops the named component directly and leaves the object's current sound
                        // reference as it is.
                        sound.Stop(fadetime);
                }
        }
}
