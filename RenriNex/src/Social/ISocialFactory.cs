/*
 * Declares creation of social service clients, either by a typed method or by SocialServiceType,
 * plus image data from a stream.
 */
using System.IO;

namespace RenriNex.Social
{
    public interface ISocialFactory
    {
        ISocialServiceVk CreateSeviceVk();

        ISocialServiceFb CreateSeviceFb();

        ISocialService CreateSevice(SocialServiceType serviceType);

        IImageData CreateImageData(Stream imageStream);
    }
}
