/*
 * Message texts for scene manager failures; FailToLoadGameScene is a composite format string that
 * needs one argument at index {0}.
 */
using System;

using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models;
using RenriNex.Engine;

namespace RenriNex.Objects {
	public static class SceneManagerExceptionsMessages {
		public const String FailToLoadPackage = "Fail to load package";
		public const String FailToLoadGameScene = "Fail to load game scene {0}";
	}
}
