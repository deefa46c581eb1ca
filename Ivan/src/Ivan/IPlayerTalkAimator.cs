/*
 * Holds a settable talk animation name for a player.
 */
using System;

namespace Ivan
{
    public interface IPlayerTalkAimator
    {
        String AnimationNameTalk { get; set; }
    }
}
