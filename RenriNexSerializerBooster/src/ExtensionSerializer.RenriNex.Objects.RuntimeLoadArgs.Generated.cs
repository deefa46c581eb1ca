/*
 * Provides creation, cloning and binary storage for RenriNex.Objects.RuntimeLoadArgs, which mixes
 * object references with plain values. GameFilesCache and ProgressArgs go through CloneRef when
 * cloning and through WriteRef/ReadRef in the stream. The two enums and the Reload flag are copied
 * directly and written as ints and a bool. The write order is GameFilesCache, SoundFormat,
 * TexturesCompression, Reload, ProgressArgs; SerializeHeader names the members in that order and
 * Deserialize reads them back in it.
 */
using System;
using Microsoft.Xna.Framework;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
  public class               ExtensionSerializerRenriNexObjectsRuntimeLoadArgs: 
              IExtensionSerializer, 
              IExtensionCloner, 
              IExtensionInstanciator
  {
    
    #region " IExtensionInstanciator "

    public object Instanciate()
    {
      var result = new RenriNex.Objects.RuntimeLoadArgs();
      return result;
    }

    #endregion
    #region " IExtensionSerializer "

    public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
    {
      e.AddProperty("GameFilesCache", "RenriNex.Objects.GameFilesCache", typeof(RenriNex.Objects.GameFilesCache), null);
      e.AddProperty("SoundFormat", "RenriNex.Objects.Models.SoundEffectsFormat", typeof(RenriNex.Objects.Models.SoundEffectsFormat), null);
      e.AddProperty("TexturesCompression", "RenriNex.Objects.Models.TextureCompressions", typeof(RenriNex.Objects.Models.TextureCompressions), null);
      e.AddProperty("Reload", "System.Boolean", typeof(bool), null);
      e.AddProperty("ProgressArgs", "RenriNex.Objects.RuntimeLoadProgressArgs", typeof(RenriNex.Objects.RuntimeLoadProgressArgs), null);
    }

    #endregion
    #region " IExtensionCloner "

    public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      if (value == null)
      {
        return null;
      }

      var result = new RenriNex.Objects.RuntimeLoadArgs();
      this.CloneMembers(value, result, e);
      return result;
    }
    
    /// <summary>
    /// Returns quietly if source or target is not a RuntimeLoadArgs. Otherwise the pair is
    /// registered before any member, including the referenced ones, is handled.
    /// </summary>
    public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      // Validate
      var __typedSource = source as RenriNex.Objects.RuntimeLoadArgs;
      var typedSource = __typedSource;
      if (__typedSource == null) 
      { 
        return;
      }

      var __typedTarget = target as RenriNex.Objects.RuntimeLoadArgs;
      var typedTarget = __typedTarget;
      if (__typedTarget == null) 
      { 
        return;
      }

      // Register
      e.RegisterClone(source, typedTarget);
      // Members
      typedTarget.GameFilesCache = e.CloneRef((RenriNex.Objects.IGameFilesCache)typedSource.GameFilesCache);
      typedTarget.SoundFormat = (RenriNex.Objects.Models.SoundEffectsFormat)typedSource.SoundFormat;
      typedTarget.TexturesCompression = (RenriNex.Objects.Models.TextureCompressions)typedSource.TexturesCompression;
      typedTarget.Reload = (bool)typedSource.Reload;
      // ProgressArgs is cloned through CloneRef rather than assigned, unlike the enum and bool
      // members above it.
      typedTarget.ProgressArgs = e.CloneRef((RenriNex.Objects.RuntimeLoadProgressArgs)typedSource.ProgressArgs);
    }

    #endregion
    #region " IExtensionSerializer "

    public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) 
    {
      var typedValue = (RenriNex.Objects.RuntimeLoadArgs)value;
      e.WriteRef((RenriNex.Objects.IGameFilesCache)typedValue.GameFilesCache);
      // Both enums are written as ints, and Deserialize reads them as ints too, so the two sides
      // use the same width in the stream.
      e.Write((int)typedValue.SoundFormat);
      e.Write((int)typedValue.TexturesCompression);
      e.Write((bool)typedValue.Reload);
      e.WriteRef((RenriNex.Objects.RuntimeLoadProgressArgs)typedValue.ProgressArgs);
    }

    /// <summary>
    /// Fills an existing RuntimeLoadArgs in the same five-step order Serialize used.
    /// </summary>
    public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) 
    {
      var typedValue = (RenriNex.Objects.RuntimeLoadArgs)value;
      typedValue.GameFilesCache = (RenriNex.Objects.IGameFilesCache)e.ReadRef<RenriNex.Objects.IGameFilesCache>();
      // The int is narrowed to byte before the enum cast, keeping only its low 8 bits. A stored 3
      // comes back as 3, while a stored 258 would come back as 2.
      typedValue.SoundFormat = (RenriNex.Objects.Models.SoundEffectsFormat)(byte)e.Read<int>();
      typedValue.TexturesCompression = (RenriNex.Objects.Models.TextureCompressions)(byte)e.Read<int>();
      typedValue.Reload = (bool)e.Read<bool>();
      typedValue.ProgressArgs = (RenriNex.Objects.RuntimeLoadProgressArgs)e.ReadRef<RenriNex.Objects.RuntimeLoadProgressArgs>();
    }

    #endregion
    #region " Constructors "
    
    #endregion
    #region " Custom Code "
    #endregion
  } // </ExtensionSerializer.RenriNex.Objects.RuntimeLoadArgs.Generated>

} // </Generated>
