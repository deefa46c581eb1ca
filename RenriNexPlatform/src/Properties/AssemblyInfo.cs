using System.Runtime.CompilerServices;

// The app's platform start makes this library's internal services (image formats, reflector,
// request signing) for PlatformFacade.
[assembly: InternalsVisibleTo("WelveVo")]
