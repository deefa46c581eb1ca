/*
 * Exposes two lists of RenderTargetHolder: regular targets and extra targets.
 */
using System.Collections.Generic;

namespace RenriNex.Engine.Graphics
{
    public interface IRenderTargetsSource
    {
        List<RenderTargetHolder> RenderTargets { get; }
        List<RenderTargetHolder> ExtraRenderTargets { get; }
    }
}
