/*
 * Declares the common social service calls: authentication, async posting, a token check and
 * removal, and logout.
 */
using System.Threading.Tasks;


namespace RenriNex.Social
{
    public interface ISocialService
    {
        Task Authentication();

        Task<PostResult> PostAsync(PostItem item);

        bool HasToken { get; }

        void RemoveToken();

        Task Logout();
    }
}
