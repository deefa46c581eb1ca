/*
 * Chooses how a property value is converted in each direction, based on its type and its
 * RuntimeConvertAttributes. GetToReflectionMethodInfo picks a generic method by name from the
 * supplied cache and closes it over the type or over its element, key and value types.
 * GetToSerializerMethod makes the same decisions but returns one of the fixed ConvertToSerializer
 * methods. Both run their checks in the same order: the Url flag, then string, value types,
 * arrays, List<> and Dictionary<,>, and finally any other non-generic reference type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using RenriNex.Engine.RuntimeSerialization.Data;

namespace RenriNex.Engine.RuntimeSerialization.Converters
{
  public static class ConvertReflection
  {
    /// <summary>
    /// Returns null when no method fits. Otherwise the closed method must match the
    /// Func&lt;ConvertToReflectionArgs, object, object&gt; shape, or CreateDelegate throws
    /// ArgumentException.
    /// </summary>
    public static Func<ConvertToReflectionArgs, object, object> GetToReflectionMethod(ConvertToReflectionMethodCache cache, Type type, RuntimeConvertAttributes attributes)
    {
      var mi = GetToReflectionMethodInfo(cache, type, attributes);
      if (mi == null)
      {
        return null;
      }
      return (Func<ConvertToReflectionArgs, object, object>)mi.CreateDelegate(typeof(Func<ConvertToReflectionArgs, object, object>));
    }
    public static MethodInfo GetToReflectionMethodInfo(ConvertToReflectionMethodCache cache, Type type, RuntimeConvertAttributes attributes)
    {
      var typeInfo = type.GetTypeInfo();
      // The Url flag wins over every type check, so even a string or value type marked Url goes
      // through ToRef.
      if (attributes.HasFlag(RuntimeConvertAttributes.Url))
      {
        // MakeGenericMethod needs cache.Get to return a generic method definition, or it throws
        // InvalidOperationException.
        return cache.Get("ToRef").MakeGenericMethod(type);
      }
      if (type == typeof(string))
      {
        return cache.Get("ToRef").MakeGenericMethod(type);
      }
      // Enums and other structs land here, before the array check. Generic structs also stop here,
      // so only generic classes reach the List and Dictionary branch.
      if (typeInfo.IsValueType)
      {
        return cache.Get("ToValue").MakeGenericMethod(type);
      }
      if (type.IsArray)
      {
        var elementType = type.GetElementType();
        // The element type picks value or reference handling: int[] closes ToValueArray over int,
        // and string[] closes ToRefArray over string.
        if (elementType.GetTypeInfo().IsValueType)
        {
          return cache.Get("ToValueArray").MakeGenericMethod(elementType);
        }
        return cache.Get("ToRefArray").MakeGenericMethod(elementType);
      }
      if (typeInfo.IsGenericType)
      {
        if (type.GetGenericTypeDefinition() == typeof(List<>))
        {
          //List<TValue>
          var valueType = type.GenericTypeArguments[0];
          if (valueType.GetTypeInfo().IsValueType)
          {
            return cache.Get("ToValueList").MakeGenericMethod(valueType);
          }
          return cache.Get("ToRefList").MakeGenericMethod(valueType);
        }
        if (type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
        {
          var keyType = type.GenericTypeArguments[0];
          var valueType = type.GenericTypeArguments[1];
          var keyTypeInfo = keyType.GetTypeInfo();
          var valueTypeInfo = valueType.GetTypeInfo();
          // Four variants cover value or reference keys and values; for example, Dictionary<int,
          // string> closes ToDicValRef over (int, string).
          if (keyTypeInfo.IsValueType)
          {
            if (valueTypeInfo.IsValueType)
            {
              return cache.Get("ToDicValVal").MakeGenericMethod(keyType, valueType);
            }
            return cache.Get("ToDicValRef").MakeGenericMethod(keyType, valueType);
          }
          if (valueTypeInfo.IsValueType)
          {
            return cache.Get("ToDicRefVal").MakeGenericMethod(keyType, valueType);
          }
          return cache.Get("ToDicRefRef").MakeGenericMethod(keyType, valueType);
        }
        // Any other generic class, such as HashSet<T>, has no converter and yields null, which
        // GetToReflectionMethod passes on.
        return null;
      }
      // Non-generic classes are handled as references.
      return cache.Get("ToRef").MakeGenericMethod(type);
    }
    /// <summary>
    /// Mirrors GetToReflectionMethodInfo branch for branch. Here the element, key and value types
    /// only choose the method, because the ConvertToSerializer methods work on object and look up
    /// item widths at run time.
    /// </summary>
    public static Func<ConvertToSerializerArgs, object, object> GetToSerializerMethod(Type type, RuntimeConvertAttributes attributes)
    {
      var typeInfo = type.GetTypeInfo();
      if (attributes.HasFlag(RuntimeConvertAttributes.Url))
      {
        return ConvertToSerializer.FromUrl;
      }
      if (type == typeof(string))
      {
        return ConvertToSerializer.FromString;
      }
      if (typeInfo.IsValueType)
      {
        return ConvertToSerializer.FromVal;
      }
      if (type.IsArray)
      {
        var elementType = type.GetElementType();
        var elementTypeInfo = elementType.GetTypeInfo();
        if (elementTypeInfo.IsValueType)
        {
          return ConvertToSerializer.FromValArray;
        }
        return ConvertToSerializer.FromRefArray;
      }
      if (typeInfo.IsGenericType)
      {
        if (type.GetGenericTypeDefinition() == typeof(List<>))
        {
          var valueType = type.GenericTypeArguments[0];
          var valueTypeInfo = valueType.GetTypeInfo();
          if (valueTypeInfo.IsValueType)
          {
            return ConvertToSerializer.FromValList;
          }
          return ConvertToSerializer.FromRefList;
        }
        if (type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
        {
          var keyType = type.GenericTypeArguments[0];
          var valueType = type.GenericTypeArguments[1];
          var keyTypeInfo = keyType.GetTypeInfo();
          var valueTypeInfo = valueType.GetTypeInfo();
          if (keyTypeInfo.IsValueType)
          {
            if (valueTypeInfo.IsValueType)
            {
              return ConvertToSerializer.FromValValDic;
            }
            return ConvertToSerializer.FromValRefDic;
          }
          if (valueTypeInfo.IsValueType)
          {
            return ConvertToSerializer.FromRefValDic;
          }
          return ConvertToSerializer.FromRefRefDic;
        }
        // Unsupported generic classes get null here as well.
        return null;
      }
      return ConvertToSerializer.FromRef;
    }

  }
}
