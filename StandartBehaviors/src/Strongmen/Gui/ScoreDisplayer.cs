/*
 * Animates a number from From up to To through scene updates, and hands each step to Display for a
 * subclass to show. Start registers the object with the scene and marks its state as running. Each
 * Update moves the value on, and when it reaches To it clamps the value and clears IsExecuting.
 * DisplayScore awaits that state.
 */
using RenriNex.Core;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Script;

namespace StandartBehaviors.Strongmen.Gui
{
    public abstract class ScoreDisplayer : BasicObject
    {
        /// <summary>
        /// When set, the next Update jumps straight to To and finishes.
        /// </summary>
        public bool ForceFinish = false;

        public float From;

        public float To;

        public float Velocity;

        /// <summary>
        /// Time added up since Start; the value reaches To when it hits 1.
        /// </summary>
        private float _time;

        private float _actual;

        private readonly ScriptCommandState _state = new ScriptCommandState();

        public override DataPackage Package
        {
            get
            {
                return null;
            }
        }

        protected ScoreDisplayer()
        {
            this.From = 0f;
            this.To = 0f;
            this.Velocity = 0f;
            this._time = 0f;
        }

        /// <summary>
        /// Resets the elapsed time but not From, and returns the state callers wait on.
        /// </summary>
        public ScriptCommandState Start(BasicScene scene, float value, float velocity)
        {
            this.To = value;
            this._time = 0f;
            scene.AddUpdateObject(this);
            this._state.IsExecuting = true;
            return this._state;
        }

        public abstract void Display(float value);

        public override void Update(float time)
        {
            this._time += time;
            // Straight-line interpolation: with From 0 and To 50, 0.5 of elapsed time gives 25.
            this._actual = this.From + (this.To - this.From) * this._time;
            if (this.ForceFinish)
            {
                // Pushed just past To so the branch below clamps it and ends the count.
                this._actual = this.To + 0.01f;
            }
            if (this._actual >= this.To)
            {
                this._actual = this.To;
                this.Display(this._actual);
                this._state.IsExecuting = false;
            }
            else
            {
                this.Display(this._actual);
            }
        }
    }
}
