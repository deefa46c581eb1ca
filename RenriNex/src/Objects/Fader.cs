using RenriNex.Engine.Graphics;
using RenriNex.Mathematics;
using RenriNex.Script;

namespace RenriNex.Objects
{
  /// <summary>
  /// Вспомогательный класс для реализации перехода "затемнение-осветление" при смене уровней.
  /// </summary>
  class Fader
  {
    /// <summary>
    /// Графический менеджер.
    /// </summary>
    private GraphicsManager _graphicsManager;

    /// <summary>
    /// Текущее время перехода.
    /// </summary>
    private float _time;

    /// <summary>
    /// Прямой или обратный переход. Обратный - осветление, прямой - затемнение.
    /// </summary>
    private bool _inverse;
    
    /// <summary>
    /// Длительность перехода.
    /// </summary>
    const float Duration = 0.3f;

    /// <summary>
    /// Текущее состояние.
    /// </summary>
    private ScriptCommandState _state;

    /// <summary>
    /// Конструктор класса.
    /// </summary>
    /// <param name="graphicsManager">графический менеджер.</param>
    public Fader(GraphicsManager graphicsManager)
    {
      _graphicsManager = graphicsManager;
    }

    /// <summary>
    /// Запускает переход "затемнение".
    /// </summary>
    /// <returns>Текущее состояние перехода.</returns>
    public ScriptCommandState FadeIn()
    {
      // Завершить текущий переход
      ScriptCommandState.Finish(ref _state);

      // Any running transition is finished first, so a caller waiting on the old state is released
      // before the new state replaces it.
      _state = new ScriptCommandState { IsExecuting = true };
      _time = 0;
      _inverse = false;
      return _state;
    }

    /// <summary>
    /// Запускает переход "осветление".
    /// </summary>
    /// <returns>Текущее состояние перехода.</returns>
    public ScriptCommandState FadeOut()
    {
      // Завершить текущий переход
      ScriptCommandState.Finish(ref _state);

      _state = new ScriptCommandState { IsExecuting = true };
      _time = 0;
      _inverse = true;
      return _state;
    }

    /// <summary>
    /// Обновить анимацию перехода.
    /// </summary>
    /// <param name="delta">время с появления предыдущего кадра.</param>
    public void Update(float delta)
    {
      if (_state == null) return;

      // The final colour is set once time passes Duration; Update then does nothing more until a
      // new fade starts.
      if (_time > Duration)
      {
        _graphicsManager.UpdateFade(_inverse ? Color.Transparent : Color.Black);
        ScriptCommandState.Finish(ref _state);
        return;
      }

      // Alpha rises linearly from 0 to 255 over 0.3 s; for example, at _time 0.15 it is 127.
      // Inverse fades run the same curve reversed.
      byte alpha = (byte)(255 * _time / Duration);
      if (_inverse) alpha = (byte)(255 - alpha);

      _graphicsManager.UpdateFade(new Color(Color.Black, alpha));

      // Time advances after drawing, so the first frame always shows alpha 0 (or 255 for an
      // inverse fade).
      _time += delta;
    }
  }
}
