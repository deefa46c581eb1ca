/*
 * Wraps a native Spine bone. Its name is copied into a managed string once at construction, and
 * its position is read live on each call. SetFx maps the engine's bone effect onto the native one.
 */
using System.Runtime.InteropServices;
using RenriNex.Mathematics;
using RenriNex.Platform.Spine;

namespace RenriNex.Platform.Rendering.OpenGL.Spine
{
  public class SpineSkeletonBone : ISpineSkeletonBone
  {
    #region Fields

    private global::llge.SpineSkeletonBone _bone;
    private string _name;

    #endregion
    #region ClassLifeCycle

    public SpineSkeletonBone(global::llge.SpineSkeletonBone bone)
    {
      _bone = bone;
      _name = Marshal.PtrToStringAnsi(_bone.GetName());
    }

    #endregion
    #region Methods

    public string Name
    {
      get { return _name; }
    }

    public Vector GetPosition()
    {
      return new Vector(_bone.GetX(), _bone.GetY());
    }

    public void SetFx(BoneFx fx)
    {
      switch (fx)
      {
        case BoneFx.None: _bone.SetBoneFx(llge.BoneFx.BoneFxNone); break;
        case BoneFx.IgnoreLight: _bone.SetBoneFx(llge.BoneFx.BoneFxIgnoreLight);break;
        case BoneFx.Blur: _bone.SetBoneFx(llge.BoneFx.BoneFxBlur); break;
        // Any other value is ignored and leaves the native effect unchanged.
        default: break;
      }
    }

    #endregion
  }
}
