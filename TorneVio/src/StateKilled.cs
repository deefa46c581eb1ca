/*
 * Animates a dead fly: it is reparented to leftTopCorner, spins, slides left toward x = -512 and
 * falls faster each update, then removes itself after duration seconds.
 */
namespace TorneVio
{
    using System;
    using RenriNex.Objects.Models.Scenes;
    using StandartBehaviors;
    using RenriNex.Objects.Models.Components.Animations;
    using RenriNex.Mathematics;
    using MathF = RenriNex.Mathematics.MathF;
    using System.Collections.Generic;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Extensions;
    using RenriNex.Objects.Models.Components.Physics;
    using RenriNex.Objects.Models.Scripting;
    
public class StateKilled: FlyState
{
private RenriNex.Objects.Models.Components.Animations.SkeletonAnimation anim; 

private float duration = 0.5f;
private float time;
private float x0;
private float y0;
private float dy = 3;
private float ddy = 1.1f.Random(1.25f);

public override void Start()
{
var pos = Fly.Sender.AbsolutePosition;
Fly.Sender.SetParent(Fly.Sender.Scene.FindObjectByName("leftTopCorner"));
// Reassigning the saved absolute position keeps the fly from jumping when its parent changes.
Fly.Sender.AbsolutePosition = pos;


            //анимируем смерть (движение независимо от времени)
anim = Fly.Sender.FindComponent<SkeletonAnimation>("flyGobble");
anim.Stop();

anim = Fly.Sender.FindComponent<SkeletonAnimation>("flyKilled");
anim.Start(0);

x0 = Fly.Sender.PositionX;
y0 = Fly.Sender.PositionY;
		}

		public override void Update(UpdateArgs e)
		{
if(time >= duration)
{
Fly.SetState(null);
CutletMachineScene.RemoveFly(Fly.Sender);
Fly.Sender.Remove();
return;
}

Fly.Sender.Rotation += MathF.PI*0.4f;

// k goes from 0 to 1, so at 0.25 s x sits halfway to -512.
float k = time/duration;

Fly.Sender.PositionX = Common.lerp(x0, -512, k);

Fly.Sender.PositionY -= dy;
// Fall speed grows geometrically per update, so with ddy 1.2 drops run 3, 3.6, 4.32.
dy *= ddy;

time += e.Time;
Fly.Sender.ImmediateRiseTransformChanged();
		}
}
}
