/*
 * Creates, clones and serializes InteractiveCanvasBrushRotateModifier instances for the RenriNex
 * static serializer without carrying any member data. Instanciate and Clone both produce a fresh
 * default instance. The clone path only records the pair of source and clone, and the header,
 * Serialize and Deserialize add nothing to the stream.
 */
using RenriNex;
using RenriNex.Engine;
using RenriNex.Objects;
using RenriNex.Localization;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities.CustomObjects;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models;
using RenriNex.Platform.Rendering;
using Microsoft.Xna.Framework;
using RenriNex.Objects.Models.Entities.CustomObjects.Components;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsComponentsInteractiveCanvasBrushRotateModifier : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new InteractiveCanvasBrushRotateModifier();
        }

        /// <summary>
        /// Declares no properties, which matches Serialize and Deserialize: they write and read
        /// nothing, so a stream entry for this type holds no member data.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var clone = new InteractiveCanvasBrushRotateModifier();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var sourceObjectTyped = source as InteractiveCanvasBrushRotateModifier;
            var targetObjectTyped = target as InteractiveCanvasBrushRotateModifier;

            if (sourceObjectTyped == null)
            {
                return;
            }

            if (targetObjectTyped == null)
            {
                return;
            }

            // The pair is recorded even though no members are copied, so the returned clone stays
            // a default instance.
            e.RegisterClone(source, targetObjectTyped);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // The cast only checks the type. A value of another type throws InvalidCastException,
            // while null passes the cast and nothing is written.
            var obj = (InteractiveCanvasBrushRotateModifier)value;
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var obj = (InteractiveCanvasBrushRotateModifier)value;
        }
    }
}
