using System.IO;
using RenriNex.Engine.Content;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects
{
  public static class LoadingGameFilesHelper
  {
    /// <summary>
    /// Reads the shared types header (types.header) into args; a missing file reads nothing. The
    /// stream stays open.
    /// </summary>
    public static void LoadTypes(DeserializePartialArgs args, Stream stream)
    {
      if (stream == null) return;
      using (BinaryReader reader = new BinaryReader(stream, System.Text.Encoding.UTF8, true))
      {
        args.DeserializeTypes(reader);
      }
    }

    /// <summary>
    /// Reads one data file (package, resources, styles, scripts, scene) with the types args
    /// holds; a missing file gives null. The stream stays open.
    /// </summary>
    public static object LoadFile(DeserializePartialArgs args, Stream stream)
    {
      if (stream == null) return null;
      using (BinaryReader reader = new BinaryReader(stream, System.Text.Encoding.UTF8, true))
      {
        return args.Deserialize(reader, false);
      }
    }

    /// <summary>
    /// Загружает из указанного контенбандла файл со статической информацией о уровне.
    /// </summary>
    /// <param name="scene">уровень.</param>
    /// <param name="content">кбандл.</param>
    /// <param name="fileName">имя файла.</param>
    /// <param name="sortByLayers">если true - то сортирует элементы по их слоям.</param>
    /// <returns></returns>
    public static bool LoadSceneStaticDataFile(BasicScene scene, ContentBundle content, string fileName, bool sortByLayers)
    {
      // A missing file yields a null stream; the using statement skips disposing null, so the
      // check below is reached and false is returned instead of throwing.
      using (Stream stream = content.OpenStream(fileName))
      {
        if (stream == null) return false;
        using (BinaryReader reader = new BinaryReader(stream))
        {
          // The reader is disposed before returning true, so any exception thrown by Load
          // propagates rather than producing false.
          SceneStaticData.Load(scene, reader, sortByLayers);
        }
      }
      return true;
    }
  }
}
