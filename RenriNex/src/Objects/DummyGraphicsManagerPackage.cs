/*
 * Graphics package settings that switch RGB transforms off.
 */
using RenriNex.Engine.Graphics;

namespace RenriNex.Objects
{
  public class DummyGraphicsManagerPackage : IGraphicsManagerPackage
  {
    public bool UseRgbTransforms => false;
  }
}
