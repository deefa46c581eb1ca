using System;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Utilities;

namespace RenriNex.Objects
{
  /// <summary>
  /// Набор констант с именами файлов со статической информацией.
  /// </summary>
  public static class GameFiles
  {
    /// <summary>
    /// Содержит описание всех типов объектов.
    /// </summary>
    public const string Types = "types" + GameFilesExts.TypesHeaderExt;

    /// <summary>
    /// Если существует данный файл - то он содержит скрипты с общими функциями для всех уровней.
    /// </summary>
    public const string SharedScripts = "shared.scripts_shared";

    /// <summary>
    /// Содержит список уровней.
    /// </summary>
    public const string ScenesList = "scenes" + GameFilesExts.ScenesListExt;

    /// <summary>
    /// Имена файлов статической информации
    /// Перед расширениям устанавливается GameFilesExts.GameSceneStaticData или GameFilesExts.GuiSceneStaticData
    /// </summary>
    public const string SceneStaticDataPrefix = "static_data_";

    /// <summary>
    /// Имена файлов статической информации
    /// Перед расширениям устанавливается GameFilesExts.GameSceneStaticData или GameFilesExts.GuiSceneStaticData
    /// </summary>
    public const string SceneStaticDataPostfix = "_static_data";

    /// <summary>
    /// Создает кэш для файлов игры в зависимости от версии.
    /// </summary>
    /// <returns>Кэш для файлов игры.</returns>
    public static IGameFilesCache CreateFilesCache()
    {
      // Only V13 and V14 are handled; any other package version throws
      // ArgumentOutOfRangeException, so adding a version requires a new case here.
      switch (Settings.Default.PackageVersion)
      {
        case PackageVersion.V13:
          return new GameFilesCachev13();
        case PackageVersion.V14:
          return new GameFilesCacheV14();
      }
      throw new ArgumentOutOfRangeException();
    }

    /// <summary>
    /// These are static fields, not constants: the extension is read from Settings once at type
    /// initialization, so later changes to the setting do not reach these names.
    /// </summary>
    public static string Package = "package" + GameFilesExts.BranoniaObjectExt; //! обязательный файл
    public static string Resources = "resources" + GameFilesExts.BranoniaObjectExt; //! обязательный файл
    public static string Styles = "styles" + GameFilesExts.BranoniaObjectExt; 
  }

  /// <summary>
  /// Набор констант с расширениями файлов со статической информацией.
  /// </summary>
  public static class GameFilesExts
  {
    /// <summary>
    /// Файл содержит мета информацию о пакете (PackageMetadata)
    /// </summary>
    public const string PackageMetadtaExt = ".metadata";

    /// <summary>
    /// Расширение бинарного файла со странием описания всех объектов для игрового движка.
    /// </summary>
    public const string TypesHeaderExt = ".header";

    //! Типы файлов уровней
    public const string GameSceneExt = ".scenegame";
    public const string SplashSceneExt = ".scenesplash";
    public const string GuiSceneExt = ".scenegui";
    public const string PrefabSceneExt = ".sceneprefab";
    public const string ScenesListExt = ".list";

    //! Типы файлов скриптов
    public const string GameScriptsExt = ".scripts_game";
    public const string GuiScriptsExt = ".scripts_gui";
    public const string SplashScriptsExt = ".scripts_splash";

    //! Типы файлов описывающих статические элементы уровня, объекты и т.д. 
    public const string GameSceneStaticData = ".scenegame_static_data";
    public const string GuiSceneStaticData = ".scenegui_static_data";
    public const string SplashSceneStaticData = ".scenesplash_static_data";

    /// <summary>
    /// Получить расширение для указанного типа уровня.
    /// Например: для GuiScene возвращается ".scenegui"
    /// </summary>
    /// <param name="scene">тип уровня.</param>
    /// <returns>Расширение файла.</returns>
    public static string GetSceneExt(BasicScene scene)
    {
      // GuiScene and SplashScene are tested before GameScene so that a type deriving from
      // GameScene is matched to its most specific extension first.
      if (scene is GuiScene) return GuiSceneExt;
      if (scene is SplashScene) return SplashSceneExt;
      if (scene is GameScene) return GameSceneExt;

      //! Этого не может быть
      return "";
    }

    /// <summary>
    /// Computed on every access from the current settings, unlike the cached file names in
    /// GameFiles.
    /// </summary>
    public static string BranoniaObjectExt => Settings.Default.GetBranoniaObjectExt();

    /// <summary>
    /// Возвращает расширение для файла скриптов в зависимости от типа уровня.
    /// </summary>
    /// <typeparam name="T">тип уровня.</typeparam>
    /// <returns>Расширение файла.</returns>
    public static string GetScriptsExt<T>() where T : BasicScene
    {
      // Exact type comparison: a subclass of GuiScene, GameScene or SplashScene gets null, unlike
      // GetSceneExt, which uses "is".
      if (typeof(GuiScene) == typeof(T)) return GuiScriptsExt;
      if (typeof(GameScene) == typeof(T)) return GameScriptsExt;
      if (typeof(SplashScene) == typeof(T)) return SplashScriptsExt;

      return null;
    }
  }
}
