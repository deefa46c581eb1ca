/*
 * Tutorial kinds: tap, ventil and owl gun, with None default.
 */
using RenriNex.Objects.Models.Entities;

namespace Ivan.Misc
{
    public enum TutorialType
    {
        None,
        Tap,
        Ventil,
        OwlGun
    }
}
