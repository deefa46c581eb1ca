/*
 * Wraps native Spine animation-state data. SetMix sets the mix duration between two animations,
 * and CreateState builds a new SpineAnimationState from this data. Dispose or the finalizer
 * releases the native object, and only the first call does anything.
 */
using RenriNex.Platform.Spine;

namespace RenriNex.Platform.Rendering.OpenGL.Spine
{
  public class SpineAnimationStateData : ISpineAnimationStateData
  {
    #region Fields

    private global::llge.SpineAnimationStateData _stateData;

    #endregion
    #region ClassLifeCycle

    public SpineAnimationStateData(global::llge.SpineAnimationStateData stateData)
    {
      _stateData = stateData;
    }
    ~SpineAnimationStateData()
    {
      Dispose();
    }

    #endregion
    #region Methods

    public void Dispose()
    {
      if (_stateData == null)
        return;
      _stateData.Dispose();
      _stateData = null;
    }

    public void SetMix(ISpineAnimation from, ISpineAnimation to, float time)
    {
      // If either animation is not a native wrapper, the call does nothing.
      SpineAnimation a1 = from as SpineAnimation;
      if (a1 == null)
        return;
      SpineAnimation a2 = to as SpineAnimation;
      if (a2 == null)
        return;
      _stateData.SetMix(a1.Animation, a2.Animation, time);
    }

    public ISpineAnimationState CreateState()
    {
      return new SpineAnimationState(_stateData.CreateState());
    }

    #endregion
  }
}
