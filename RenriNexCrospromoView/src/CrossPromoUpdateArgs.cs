/*
 * Carries the per-frame state handed to every scene: the owning controller, the frame size and
 * time step, the font, and the provider wrappers whose Provider fields are filled in by
 * CrossPromoController.Init.
 */
using RenriNex.CrospromoView.Engine;
using RenriNex.CrospromoView.Engine.Fonts;

namespace RenriNex.CrospromoView {
  public class CrossPromoUpdateArgs {
    public CrossPromoController Owner;
    public float DTime;
    public float Width;
    public float Height;
    public Font Font = new Font();
    public readonly Backend Backend = new Backend();
    public readonly Render Render = new Render();
    public readonly Content Content = new Content();
    public readonly Input Input = new Input();
    public readonly Platform Platform = new Platform();
    public readonly Errors Errors = new Errors();

    /// <summary>
    /// Draws through this object's own Render wrapper, so scenes don't need to pass it in.
    /// </summary>
    public void DrawString(TextFormat text) {
      this.Font.DrawString(this.Render, text);
    }

    public readonly Preferences Preferences = new Preferences();
  }
}
