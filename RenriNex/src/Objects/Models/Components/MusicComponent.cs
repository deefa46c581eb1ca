/*
 * Holds a sound track reference for a scene object or scene and reports it through GetResources.
 * Unlike the mesh image component, assigning the track does not notify the owner.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models.Components
{
    /// <summary>
    /// Names the music track a script plays through Music.Play.
    /// </summary>
    [GenerateBooster]
    public class MusicComponent : ObjectComponent<BasicSceneObject>
    {
        private ResourceSoundTrack _soundTrack;

        [BranoniaUrl]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Resources")]
        [BranoniaDisplayName("SoundTrack")]
        [BranoniaDescription("SoundTrack description")]
        public ResourceSoundTrack SoundTrack
        {
            get { return _soundTrack; }
            set { _soundTrack = value; }
        }

        public override IEnumerable<Resource> GetResources()
        {
            // Renew gets the field by ref and the owner's package, which is null when there is no
            // owner; the returned array reads the field afterwards.
            Resource.Renew(ref _soundTrack, Package);
            return new Resource[] {SoundTrack};
        }
    }
}
