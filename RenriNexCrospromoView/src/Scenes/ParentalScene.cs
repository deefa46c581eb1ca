/*
 * Asks a randomly chosen configured question before a promo link is followed. Activated builds a
 * dim full-screen backdrop, the question text, and one round button per answer; the buttons start
 * below the screen and rise one at a time by ButtonsTimer. The correct answer's button calls
 * Succes. Any other button, or a release that hits no button, calls Fail. Both callbacks get the
 * UserData that ConfigureParental stored. Deactivated re-arms the same timer to shrink the buttons
 * and then fade the backdrop; this plays out because the controller keeps updating the scene as
 * its previous one.
 */
using System;
using RenriNex.CrospromoView.Components;
using RenriNex.CrospromoView.Core;
using RenriNex.CrospromoView.Core.Models;
using RenriNex.CrospromoView.Entities;
using RenriNex.CrospromoView.Engine.Fonts;

namespace RenriNex.CrospromoView.Scenes {
    public class ParentalScene : ICrossPromoState {
        public Action<object, CrossPromoUpdateArgs> Succes;
        public Action<object, CrossPromoUpdateArgs> Fail;
        public object UserData;

        public Question Question;
        public string[] ParentalWords;

        public Button[] _buttons;
        public Timer ButtonsTimer = new Timer();
        public Entity Background;
        public Entity Text;
        
        public void Activated(CrossPromoUpdateArgs e) {
            this.ParentalWords = e.Owner.Configuration.ParentalMessage.Split(' ');

            {
                var questions = e.Owner.Configuration.Questions;
                // The upper bound of Next is exclusive, so any question can be chosen. An empty
                // Questions array throws, since index 0 is out of range.
                this.Question = questions[CrossPromoController.Random.Next(0, questions.Length)];
            }
            {
                var background = new Background(e.Render.WhiteTexture);
                background.Color = 0xFF000000;
                background.Alpha = 0f;
                background.TargetAlpha = 0.75f;
                
                this.Background = new Entity();
                this.Background.Construct(new Component[] {
                    new Transform(0, 0, e.Width, e.Height)
                    , background
                });
            }

            this.Text = new Entity();
            this.Text.Construct(new Component[] {
                new Transform(0, 0, e.Width, e.Height*0.35f)
                {
                    // The text starts at scale 2.5 and has a target of 1.5, in the top 35% of the
                    // screen.
                    Scale = 2.5f
                    , TargetScale = 1.5f
                }
                , new Components.Text(this.Question.Text, 0xFFFFFFFF, TextAlign.XCenter | TextAlign.YBottom)
            });

            {
                this._buttons = new Button[this.Question.Answers.Length];
                const int bw = 175;
                const int x = 96;
                var w = bw * this._buttons.Length;
                // Buttons are 175 apart. With a width of 1000 and 3 answers, xz = (1000 - 525 +
                // 175 - 96) / 2 = 277, giving 277, 452 and 627. All start 175 below the bottom
                // edge.
                var xz = (e.Width - w + bw - x) * 0.5f;

                for (var i = 0; i < this._buttons.Length; i++) {
                    this._buttons[i] = new Button(xz, e.Height + bw, x, e.Render.WhiteCircleSmall, this.Question.Answers[i]);
                    // Every answer equal to CorrectAnswer gets the success handler, so duplicate
                    // correct answers all pass.
                    if (this.Question.Answers[i] == this.Question.CorrectAnswer) {
                        this._buttons[i].Click = this.SuccesButtonClick;
                    }
                    else {
                        this._buttons[i].Click = this.FailButtonClick;
                    }

                    xz += bw;
                }

                // One timed step per button, 0.1 apart, each raising its button to 55% of the
                // height. There is no finish action.
                this.ButtonsTimer.Count = this._buttons.Length;
                this.ButtonsTimer.Period = 0.1f;
                this.ButtonsTimer.Setup(this.ShowButton, null);
            }
        }

        /// <summary>
        /// Passes the stored UserData, not the button, so the callback knows which item was
        /// approved.
        /// </summary>
        public void SuccesButtonClick(Button sender, CrossPromoUpdateArgs e) {
            this.Succes?.Invoke(this.UserData, e);
        }

        public void FailButtonClick(Button sender, CrossPromoUpdateArgs e) {
            this.Fail?.Invoke(this.UserData, e);
        }

        public void ShowButton(CrossPromoUpdateArgs e, int buttonIndex) {
            this._buttons[buttonIndex].Component<Transform>().SetTargetY(e.Height*0.55f);
        } 
        
        public void HideButton(CrossPromoUpdateArgs e, int buttonIndex) {
            this._buttons[buttonIndex].Component<Transform>().TargetScale = 0;
        } 
        
        public void HideBackground(CrossPromoUpdateArgs e) {
            this.Background.Component<Background>().TargetAlpha = 0;
            this.Text.Component<Components.Text>().Words = null;
        }

        public void Deactivated(CrossPromoUpdateArgs e) {
            // Replaces the show actions. Because Update keeps calling the timer, the buttons
            // shrink in turn and the backdrop and text go at the end.
            this.ButtonsTimer.Setup(this.HideButton, this.HideBackground);
            this.ParentalWords = null;
        }

        public void Update(CrossPromoUpdateArgs e) {
            this.ButtonsTimer.Update(e);
            
            this.Background.UpdateComponents(e);
            this.Text.UpdateComponents(e);
            foreach (var button in this._buttons) {
                button.Update(e);
            }

            // The parental message is drawn small and translucent in the bottom-right corner, 20
            // in from the right and bottom edges.
            var format = new TextFormat {
                Color = 0xC0FFFFFF
                , Scale = 0.5f
                , Words = this.ParentalWords
                , X = 0
                , Y = 0
                , W = e.Width-20
                , H = e.Height-20
                , Align = TextAlign.XRight | TextAlign.YBottom
            };

            e.DrawString(format);
        }

        public void UpdateTouch(CrossPromoUpdateArgs e, CrossPromoTouch touch) {
            var wasClicked = false;
            foreach (var button in this._buttons) {
                if (button.UpdateTouch(e, touch)) {
                    wasClicked = true;
                }
            }

            // Only a release that hit no button counts as a failed answer. Down and Move touches
            // are ignored.
            if (!wasClicked && touch.State == CrossPromoTouchState.Up) {
                this.Fail?.Invoke(this.UserData, e);
            }
        }

        /// <summary>
        /// Claims every touch while this scene is current.
        /// </summary>
        public bool HandleTouch(CrossPromoTouch touch) {
            return true;
        }

        /// <summary>
        /// Stays true during the fade-out after Deactivated, until the backdrop's alpha drops to
        /// 0.01. Before the first activation there is no backdrop, so it is false.
        /// </summary>
        public bool IsVisible() {
            var background = this.Background?.Component<Background>();
            if (background == null) {
                return false;
            }

            return background.Alpha > 0.01f;
        }
    }
}
