/*
 * A square button entity with centered text, built from Transform, Background and Text components.
 * UpdateTouch turns touch phases into press feedback through the transform's target scale and
 * fires Click on release inside the bounds; Update just advances the components.
 */
using RenriNex.CrospromoView.Components;
using RenriNex.CrospromoView.Core;
using RenriNex.CrospromoView.Engine.Fonts;
using System;

namespace RenriNex.CrospromoView.Entities
{
    public class Button : Entity
    {
        public string[] Words;
        public Action<Button, CrossPromoUpdateArgs> Click;

        public Button(float x, float y, float size, object texture, string text)
        {
            Construct(new Component[]
            {
                new Transform(x, y, size, size),
                new Background(texture),
                new Text(text, 0xff000000, TextAlign.XCenter | TextAlign.YCenter)
            });
            Words = new[] { text };
        }

        public bool HandleTouch(CrossPromoTouch t)
        {
            return Component<Transform>().HandleTouch(t);
        }

        public bool UpdateTouch(CrossPromoUpdateArgs e, CrossPromoTouch t)
        {
            var transform = Component<Transform>();
            // A touch outside the bounds resets the target scale to 1 and never clicks.
            if (!HandleTouch(t))
            {
                transform.TargetScale = 1;
                return false;
            }

            if (t.State == CrossPromoTouchState.Down || t.State == CrossPromoTouchState.Move)
            {
                transform.TargetScale = 1.2f;
                return false;
            }

            // On release inside the bounds the scale is set to 1.2 with target 1, Click runs, and
            // true is returned; this is the only path that returns true.
            if (t.State == CrossPromoTouchState.Up)
            {
                transform.Scale = 1.2f;
                transform.TargetScale = 1;
                Click?.Invoke(this, e);
                return true;
            }
            return false;
        }

        public void Update(CrossPromoUpdateArgs e)
        {
            UpdateComponents(e);
        }
    }
}
