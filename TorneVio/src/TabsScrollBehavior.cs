/*
 * Scrolls a horizontal group of tabs by touch, with clamping and inertia. A down inside the hit
 * band starts a drag, each move shifts the group with the finger, and release decides between a
 * tap and a flick. Motion and Update share timeFlag: 0 is idle, 1 times an active drag, and 2 lets
 * the group coast until it reaches MinX or MaxX.
 */
using System;
using System.Linq;
using RenriNex.Core;
using RenriNex.Objects;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;

namespace TorneVio
{
    [GenerateBooster]
    public class TabsScrollShared : BehaviorOptions
    {
        [BranoniaTypeEditor("VisualObjectPath")]
        public string TabsGroupPath { get; set; }
        
        public float TabsGroupWidth { get; set; }
        public float MinX { get; set; }
        public float MaxX { get; set; }
        
        public float HitareaTop { get; set; }
        public float HitareaBottom { get; set; }
        
        [BranoniaDefaultValue("1.0f")]
        public float Deceleration { get; set; }
    }

    public class TabsScrollBehavior : Behavior<GameScene, TabsScrollShared>, ILoadBehavior, IUpdateBehavior,
        IMotionBehavior
    {
        private VisualObject tabs;
        private GameScene gameScene;
        
        private float touchX;
        private float tabsX;
        private bool scrollEnabled;

        private int timeFlag = 0;
        private float scrollTime;
        private float inertialSpeed;

        /// <summary>
        /// Ring of recent touch X values, refilled on each down and rotated on each move;
        /// CheckTouchMoving reads it to tell a flick from a tap.
        /// </summary>
        private float[] lastX = new float[20];
        private float deltaX = 5;
        
        public void Load(LoadArgs e)
        {
            gameScene = Scene as GameScene;
            tabs = gameScene.FindObjectByPath(Options.TabsGroupPath);
        }

        public void Motion(MotionArgs e)
        {
            if (e.MotionInfo.Type == MotionType.Down)
            {
                // Only touches with y between HitareaBottom and HitareaTop start a drag.
                if (e.MotionInfo.PositionScene.y > Options.HitareaTop || e.MotionInfo.PositionScene.y < Options.HitareaBottom)
                    return;
                
                // A group narrower than the viewport has nothing to scroll; if gameScene is null
                // the lifted comparison is false and the drag still starts.
                if (Options.TabsGroupWidth < gameScene?.ViewPortWidth)
                    return;

                touchX = e.MotionInfo.PositionScene.x;
                // The ring starts from this touch, so an earlier drag's positions do not make a
                // tap count as a swipe.
                Array.Fill(lastX, touchX);
                tabsX = tabs.PositionX;
                scrollEnabled = true;

                scrollTime = 0;
                
                timeFlag = 1;
            }
            else if (e.MotionInfo.Type == MotionType.Move)
            {
                if (!scrollEnabled)
                    return;
                
                var cur = e.MotionInfo.PositionScene.x;

                lastX[lastX.Length - 1] = cur;
                // Writing the newest X into the last slot and then rotating left by one leaves it
                // at the second-to-last index, while the last slot takes the oldest kept value,
                // which the next move overwrites.
                lastX = lastX.Skip(1).Concat(lastX.Take(1)).ToArray();
                

                // Example: touch at 100, finger now at 160, group started at 0 and Deceleration 1
                // gives 60 before clamping.
                tabs.PositionX = tabsX + (cur - touchX) * Options.Deceleration;
                
                if (tabs.PositionX < Options.MinX)
                    tabs.PositionX = Options.MinX;
                else if (tabs.PositionX > Options.MaxX)
                    tabs.PositionX = Options.MaxX;
                
                tabs.ImmediateRiseTransformChanged();
            }
            else if (e.MotionInfo.Type == MotionType.Up)
            {
                if (!scrollEnabled)
                    return;

                scrollEnabled = false;

                if (CheckTouchMoving())
                {
                    // Speed is total displacement over the time Update accumulated since the down,
                    // e.g. 300 over 0.5 gives 600 per unit of e.Time.
                    inertialSpeed = (tabs.PositionX - tabsX) / scrollTime;
                    timeFlag = 2;
                }
                else
                {
                    inertialSpeed = 0;
                    timeFlag = 0;
                }
            }
        }

        private bool CheckTouchMoving()
        {
            var current = lastX[lastX.Length - 1];

            // Compares the last slot against indices 0 through length minus 3; the second-to-last
            // slot is not checked.
            for (int i = 0; i < lastX.Length - 2; i++)
                if (Math.Abs(current - lastX[i]) > deltaX)
                    return true;

            return false;
        }

        public void Update(UpdateArgs e)
        {
            if (timeFlag == 1)
            {
                scrollTime += e.Time;
            }
            else if (timeFlag == 2)
            {
                tabs.PositionX += inertialSpeed * e.Time;

                // Decay is per Update call, so after 20 calls the speed is about 0.36 of its
                // start; coasting ends only at a bound or when a new down sets timeFlag to 1.
                inertialSpeed *= 0.95f;
                
                if (tabs.PositionX < Options.MinX)
                {
                    tabs.PositionX = Options.MinX;
                    timeFlag = 0;
                }
                else if (tabs.PositionX > Options.MaxX)
                {
                    tabs.PositionX = Options.MaxX;
                    timeFlag = 0;
                }
                
                tabs.ImmediateRiseTransformChanged();
            }
        }
    }
}
