/*
 * Holds a settable scream animation name for a player.
 */
using System;

namespace Ivan
{
    public interface IPlayerScreamAimator
    {
        String AnimationNameScream { get; set; }
    }
}
