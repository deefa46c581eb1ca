/*
 * Runs a small state machine over three scenes: a start screen, a promo grid and a parental check,
 * all of which live as long as the controller. Init wires the supplied providers into one shared
 * CrossPromoUpdateArgs. Each Update call copies the frame size and time step into it and switches
 * scene if the public Mode field has changed. It then passes every queued touch to the current
 * scene and updates both the current and the previous scene. The previous scene keeps updating so
 * that a fade-out begun in its Deactivated can finish. Update does nothing until Init has run.
 */
using System;
using RenriNex.CrospromoView.Components;
using RenriNex.CrospromoView.Configuration;
using RenriNex.CrospromoView.Core;
using RenriNex.CrospromoView.Engine;
using RenriNex.CrospromoView.Scenes;

namespace RenriNex.CrospromoView {
  public class CrossPromoController {
    public CrossPromoConfiguration Configuration = new CrossPromoConfiguration();
    public CrossPromoMode Mode;
    private readonly StartScene _start = new StartScene();
    private readonly CrossPromoScene _crossPromo = new CrossPromoScene();
    private readonly ParentalScene _parental = new ParentalScene();
    private CrossPromoUpdateArgs _updateArgs;
    private ICrossPromoState _prev;
    private ICrossPromoState _current;
    private CrossPromoMode _currentMode;
    /// <summary>
    /// Shared by the scenes, which use it to pick a parental question and to emulate download
    /// errors.
    /// </summary>
    public static readonly Random Random = new Random();

    public void Init(ICrossPromoProviders providers) {
      this._updateArgs = new CrossPromoUpdateArgs {
        Owner    = this
        , Input    = {Provider = providers.InputProvider}
        , Content   = {Provider = providers.ContentProvider}
        , Render   = {Provider = providers.RenderProvider}
        , Backend   = {Provider = providers.BackendProvider}
        , Platform   = {Provider = providers.PlatformProvider}
        , Errors   = {Provider = providers.ErrorsProvider}
        , Preferences = {Provider = providers.PreferencesProvider}
      };
      this._updateArgs.Font.LoadInfo();
    }

    public void Update(float w, float h, float dTime) {
      if (this._updateArgs == null) {
        return;
      }
      this._updateArgs.DTime = dTime;
      this._updateArgs.Width = w;
      this._updateArgs.Height = h;
      this._updateArgs.Render.Update();
      // A change to Mode takes effect only here, on the next Update. A mode that GetState does not
      // map leaves _current null, so touches are dropped and only _prev keeps updating.
      if (this._currentMode != this.Mode) {
        this._currentMode = this.Mode;
        this._current?.Deactivated(this._updateArgs);
        // Only one previous scene is kept. A second switch replaces it, and the older scene stops
        // getting updates.
        this._prev = this._current;
        this._current = this.GetState(this._currentMode);
        this._current?.Activated(this._updateArgs);
      }
      // The count is checked before each dequeue, so an empty queue is skipped. Every queued touch
      // is consumed, even when no scene is current.
      do {
        if (this._updateArgs.Input.Provider.InputQueue.Count == 0) {
          break;
        }
        CrossPromoTouch  touch = this._updateArgs.Input.Provider.InputQueue.Dequeue();
        this._current?.UpdateTouch(this._updateArgs, touch);
      } while (this._updateArgs.Input.Provider.InputQueue.Count > 0);
      this._current?.Update(this._updateArgs);
      // The previous scene updates after the current one, so it is drawn on top of it.
      this._prev?.Update(this._updateArgs);
    }
    
    /// <summary>
    /// Returns the current scene's answer for this touch, or false when there is no current scene.
    /// </summary>
    public bool HandleTouch(CrossPromoTouch touch) {
      if (this._current == null) {
        return false;
      }

      return this._current.HandleTouch(touch);
    }

    public void ResetStartScene() {
      this._start.Reset();
    }

    /// <summary>
    /// Stores the callbacks and their argument on the parental scene. That scene later calls one of
    /// them with userData, so the caller can be told which item was approved.
    /// </summary>
    public void ConfigureParental(object userData, Action<object, CrossPromoUpdateArgs> fail, Action<object, CrossPromoUpdateArgs> succes) {
      this._parental.UserData = userData;
      this._parental.Fail     = fail;
      this._parental.Succes    = succes;
    }

    public bool IsParentalVisible() {
      return this._parental.IsVisible();
    }

    private ICrossPromoState GetState(CrossPromoMode mode) {
      switch (mode) {
        case CrossPromoMode.StartScene:
          return this._start;
        case CrossPromoMode.CrossPromoScene:
          return this._crossPromo;
        case CrossPromoMode.Parental:
          return this._parental;
        default:
          return null;
      }
    }
  }
}
