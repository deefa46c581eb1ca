/*
 * Extends the social service with an asynchronous user id lookup.
 */
using System.Threading.Tasks;

namespace RenriNex.Social
{
    public interface ISocialServiceFb : ISocialService
    {
        Task<string> GetUserId();
    }
}
