/*
 * Declares an atlas map that collects named rectangles per page, can be reset, and loads its
 * textures asynchronously.
 */
using System.Threading.Tasks;

namespace RenriNex.Platform.Resources
{
    public interface IContentAtlasMap
    {
        void Reset();

        void AddRect(string fileName, int pageIndex, int x, int y, int width, int height);

        Task LoadTexturesAsync();
    }
}
