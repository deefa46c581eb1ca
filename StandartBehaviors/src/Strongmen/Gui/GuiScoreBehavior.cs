/*
 * On the first enabled frame after loading, works out the level result from the shared coin count,
 * records it in package variables and game services, then plays the result screen: coins count up
 * in a text item, earned stars pop in one by one, and the buttons reappear. Load must run first:
 * it clears the started flag, records the stars' resting scale, and creates the two sounds and the
 * coin counter. UpdateFrame then runs OnStart, hides the stars and calls CalcScore, SaveScore and
 * DisplayScore in that order. A pointer release during this sets ForceFinish, so the count jumps
 * to its final value.
 */
using RenriNex.Core;
using RenriNex.GameServices;
using RenriNex.Mathematics;
using RenriNex.Objects;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Script;
using RenriNex.Script.Asyncs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace StandartBehaviors.Strongmen.Gui
{
    public class GuiScoreBehavior : PrefabBehavior<GuiScoreBehaviorSharedOptios>, IUpdateFrameBehavior, ILoadBehavior, IMotionBehavior
    {
        /// <summary>
        /// Coins collected in the level, copied from SharedData by CalcScore; it is also the target
        /// of the count-up.
        /// </summary>
        private int _coinScore;

        /// <summary>
        /// Star0's ScaleX as read in Load; every star shrinks back to this scale, and below 0.001
        /// no star is animated.
        /// </summary>
        private float _originalScale;

        private int _stars;

        /// <summary>
        /// Set on the first enabled frame so the score sequence runs once per load, and read by
        /// Motion to tell whether the counter exists.
        /// </summary>
        private bool _started;

        private ISoundSource _scoreSound;

        private ISoundSource _starSound;

        private ScoreDisplayer _coinsDisplayer;

        /// <summary>
        /// Predicate for FirstOrDefault in DisplayScore, matching the variable whose name is set in
        /// VariableLevelName.
        /// </summary>
        private bool IsLevelNameVariable(Variable v)
        {
            return v.Name == base.Options.InternalOptions.VariableLevelName;
        }

        /// <summary>
        /// Keeps the best result: it writes only when the new value is larger than the stored one.
        /// A missing or non-int stored value counts as 0, so with nothing stored a value of 0 is
        /// never written, and with 40 stored a value of 35 leaves it at 40.
        /// </summary>
        public void UpdateVariable(string name, int value)
        {
            object variable = base.Package.GetVariable(name);
            int storedValue = 0;
            if (variable != null)
            {
                try
                {
                    // Unboxing throws if the stored object is not a boxed int; the catch then
                    // treats it as 0.
                    storedValue = (int)variable;
                }
                catch (Exception)
                {
                    storedValue = 0;
                }
            }
            if (value > storedValue)
            {
                base.Package.SetVariable(name, value);
            }
        }

        /// <summary>
        /// Writes this scene's best coins and stars, its completion flag and the current level
        /// name, persists them, then unlocks achievements and submits the total.
        /// </summary>
        public async void SaveScore()
        {
            this.UpdateVariable(string.Concat("score_coins_", base.Package.CurrentScene.Name),
                this._coinScore);
            this.UpdateVariable(string.Concat("score_stars_", base.Package.CurrentScene.Name),
                this._stars);
            base.Package.SetVariable(string.Concat("level_compleate_", base.Package.CurrentScene.Name),
                true);
            base.Package.SetVariable("current_level_compleate", base.Package.CurrentScene.Name);
            base.Package.SaveVariables();
            SharedData.Save(base.Package);
            if (base.Package.CurrentScene.Name.ToLower() == "pir5")
            {
                await GameServiceFacade.UnlockAchievement("pirates");
            }
            if (base.Package.CurrentScene.Name.ToLower() == "swamp4")
            {
                await GameServiceFacade.UnlockAchievement("robbers");
            }
            // The sum runs over every score_coins_ variable, including the one just updated, so it
            // is the total of the best results across all levels.
            int totalCoins = 0;
            foreach (Variable current in base.Package.Variables.Items)
            {
                if (current.Name.StartsWith("score_coins_"))
                {
                    totalCoins = totalCoins + (int)current.Value;
                }
            }
            // Requires exactly 100 coins in this level.
            if (this._coinScore == 100)
            {
                await GameServiceFacade.UnlockAchievement("perfect");
            }
            if (totalCoins > 1000)
            {
                await GameServiceFacade.UnlockAchievement("rich");
            }
            // The count must be above 0, so a level with no pirates does not count as cleared just
            // because both counters are 0.
            if (SharedData.LevelPiratesCount > 0 && SharedData.LevelPiratesCount == SharedData.LevelPiratesKilled)
            {
                await GameServiceFacade.UnlockAchievement("cleaner");
            }
            await GameServiceFacade.SubmitScore("total_money", (long)totalCoins);
        }

        /// <summary>
        /// Stars come from integer division, so 33 coins give 0 stars, 34 give 1, 67 give 2 (201 /
        /// 100), and 100 give 3.
        /// </summary>
        public void CalcScore()
        {
            this._coinScore = (int)SharedData.LevelCoinsCount;
            this._stars = this._coinScore * 3 / 100;
        }

        public async Task DisplayScore()
        {
            // The buttons stay hidden until the coin and star animations end, and are shown again
            // at the end of this method.
            if (base.Options.InternalOptions.Button1 != null)
            {
                base.Options.InternalOptions.Button1.Visible = false;
            }
            if (base.Options.InternalOptions.Button2 != null)
            {
                base.Options.InternalOptions.Button2.Visible = false;
            }
            if (base.Options.InternalOptions.Button3 != null)
            {
                base.Options.InternalOptions.Button3.Visible = false;
            }
            if (base.Options.InternalOptions.LevelName != null)
            {
                Variable levelVariable = base.Package.Variables.Items.FirstOrDefault(this.IsLevelNameVariable);
                if (levelVariable != null)
                {
                    // The variable's value is wrapped in a centred paragraph before it goes into
                    // the level name text.
                    base.Options.InternalOptions.LevelName.Text = string.Concat("<p align=\"center\">", levelVariable.Value, "</p>");
                    base.Options.InternalOptions.LevelName.RiseChanged();
                }
            }
            if (this._scoreSound != null)
            {
                this._scoreSound.Play(true);
            }
            if (this._coinsDisplayer != null)
            {
                // Waits until the counter reaches its target, or jumps to it after a touch
                // release.
                await this._coinsDisplayer.Start(base.Scene, this._coinScore,
                    base.Options.InternalOptions.CoinsAnimationVelocity);
            }
            if (this._scoreSound != null)
            {
                this._scoreSound.Play(false);
            }
            VisualObject[] stars = new VisualObject[0];
            // Any star count other than 1 to 3 leaves the empty array, so no star is shown.
            switch (this._stars)
            {
                case 0:
                    stars = new VisualObject[0];
                    break;
                case 1:
                    stars = new VisualObject[] { base.Options.InternalOptions.Star0 };
                    break;
                case 2:
                    stars = new VisualObject[] { base.Options.InternalOptions.Star0, base.Options.InternalOptions.Star1 };
                    break;
                case 3:
                    stars = new VisualObject[] { base.Options.InternalOptions.Star0, base.Options.InternalOptions.Star1, base.Options.InternalOptions.Star2 };
                    break;
            }
            foreach (VisualObject star in stars)
            {
                if (star == null || this._originalScale < 0.001)
                {
                    continue;
                }
                star.Visible = true;
                // Each star starts at 1.5 times its resting scale and fully transparent. It
                // shrinks to the resting scale over StarsAnimationTime while fading in over 0.15.
                star.ScaleX = this._originalScale * 1.5f;
                star.ScaleY = this._originalScale * 1.5f;
                star.ScaleZ = this._originalScale * 1.5f;
                star.ColorA = 0f;
                star.ScaleAnimation.SetScale(new Vector(this._originalScale, this._originalScale, this._originalScale),
                    base.Options.InternalOptions.StarsAnimationTime);
                star.AlphaAnimation.SetAlpha(1f, 0.15f);
                // The fade is not awaited, so it runs alongside the scale animation. Awaiting the
                // scale makes the stars appear one after another.
                star.AlphaAnimation.StartAsync();
                if (this._starSound != null)
                {
                    this._starSound.Play(false);
                }
                await star.ScaleAnimation.StartAsync();
            }
            if (base.Options.InternalOptions.Button1 != null)
            {
                base.Options.InternalOptions.Button1.Visible = true;
            }
            if (base.Options.InternalOptions.Button2 != null)
            {
                base.Options.InternalOptions.Button2.Visible = true;
            }
            if (base.Options.InternalOptions.Button3 != null)
            {
                base.Options.InternalOptions.Button3.Visible = true;
            }
        }

        public async void UpdateFrame()
        {
            if (base.Sender.Enabled)
            {
                if (!this._started)
                {
                    // Set before the first await so frames that arrive while OnStart runs do not
                    // restart the sequence.
                    this._started = true;
                    if (base.Options.InternalOptions.OnStart != null)
                    {
                        await base.Options.InternalOptions.OnStart.Rise(base.Sender);
                    }
                    base.Options.InternalOptions.Star0.Visible = false;
                    base.Options.InternalOptions.Star1.Visible = false;
                    base.Options.InternalOptions.Star2.Visible = false;
                    this.CalcScore();
                    // Not awaited, so its achievement and score calls can still be running while
                    // the display animates.
                    this.SaveScore();
                    await this.DisplayScore();
                }
            }
        }

        public void Load(LoadArgs e)
        {
            this._started = false;
            base.Options.InternalOptions.CoinText.Text = string.Empty;
            base.Options.InternalOptions.CoinText.RiseChanged();
            // Read before any star animation changes it.
            this._originalScale = base.Options.InternalOptions.Star0.ScaleX;
            this._scoreSound = SoundSourceFactory.
                CreateSoundSource(base.Options.InternalOptions.SoundFillScore);
            this._starSound = SoundSourceFactory.
                CreateSoundSource(base.Options.InternalOptions.SoundStar);
            // Empty units, so the counter shows only the rounded number.
            this._coinsDisplayer = new ScoreDisplayerInt(
                base.Options.InternalOptions.CoinText,
                string.Empty);
        }

        public void Motion(MotionArgs e)
        {
            if (this._started)
            {
                // Only a release gesture speeds up the count.
                if (e.MotionInfo.Type == MotionType.Up)
                {
                    this._coinsDisplayer.ForceFinish = true;
                    return;
                }
            }
        }
    }
}
