/*
 * Loads content from a ContentBundle. It returns a file as an Object, the ScenesMap and a
 * DataPackage, while types, scripts and cache load with no return value.
 */
using System;

using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Engine.Content;

namespace RenriNex.Objects
{
    public interface IGameFilesCache
    {
        Object LoadFile(ContentBundle content, String fileName);
        ScenesMap LoadMap(ContentBundle content);
        void LoadTypes(ContentBundle content);
        DataPackage LoadPackage(ContentBundle content);
        void LoadScripts(ContentBundle content);
        void LoadCache(ContentBundle content);
    }
}
