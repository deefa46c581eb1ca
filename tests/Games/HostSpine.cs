using System;
using System.IO;
using System.Linq;
using RenriNex.Platform;
using RenriNex.Platform.Resources;
using RenriNex.Platform.Spine;

namespace WelveVo.Tests.Games
{
    /// <summary>
    /// The native spine runtime (llge on the device) as far as a skeleton's load needs it: the skeleton's
    /// animations by name, each 1 s long, with no bones, skins or events. Every other member answers its default.
    /// </summary>
    public static class HostSpine
    {
        private static T Create<T>(Func<string, object[], object> answer) where T : class
        {
            return HostDouble.Create<T>(answer);
        }

        internal static IPlatformFactory Factory(params string[] animations)
        {
            return Create<IPlatformFactory>((name, args) =>
                name == nameof(IPlatformFactory.CreateSkeletonData) ? SkeletonData(animations) : null);
        }

        internal static IResourceBundle Bundle()
        {
            return Create<IResourceBundle>((name, args) =>
            {
                if (name == nameof(IResourceBundle.OpenRead))
                    return new MemoryStream(new byte[0]);
                if (name == nameof(IResourceBundle.GetFullPath))
                    return args[0];
                return null;
            });
        }

        private static ISpineSkeletonData SkeletonData(string[] names)
        {
            var animations = names.Select(n => Create<ISpineAnimation>((name, args) =>
            {
                switch (name)
                {
                    case "get_Name":
                        return n;
                    case "get_Duration":
                        return 1f;
                    case "get_Events":
                    case "get_CustomEvents":
                        return new SpineAnimationEvent[0];
                    default:
                        return null;
                }
            })).ToArray();
            ISpineAnimationState State() => Create<ISpineAnimationState>((name, args) =>
                name == nameof(ISpineAnimationState.GetCustomEvents) ? new System.Collections.Generic.List<SpineAnimationEvent>() : null);
            return Create<ISpineSkeletonData>((name, args) =>
            {
                switch (name)
                {
                    case "get_SpineAnimationsCount":
                        return animations.Length;
                    case nameof(ISpineSkeletonData.GetSpineAnimation):
                        return animations[(int)args[0]];
                    case nameof(ISpineSkeletonData.CreateStateData):
                        return Create<ISpineAnimationStateData>((n, a) => n == nameof(ISpineAnimationStateData.CreateState) ? State() : null);
                    case nameof(ISpineSkeletonData.CreateSkeleton):
                        return Create<ISpineSkeleton>((n, a) => null);
                    default:
                        return null;
                }
            });
        }
    }
}
