/*
 * Exposes ten properties of GraphNodeConnectorModel as named getter and setter pairs over untyped
 * object arguments. The constructor hands each name and its two methods to AddAccessor. Every
 * method casts the instance with as, so a non-connector instance gives null and the property
 * access throws NullReferenceException. Setters cast value to the property's type before
 * assigning, except Value, which takes any object as is. The same ten names, in the same order,
 * reappear in the proxy model's accessor class.
 */
using RenriNex.Engine.StaticReflection;
using System;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodeConnectorModel : ReflectionAccessors
	{
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodeConnectorModel()
		{
			// Each key must match, by hand, the property its pair reaches; the compiler checks the
			// method bodies but never these strings.
			AddAccessor("NameSources", GetNameSources, SetNameSources);
			AddAccessor("Attributes", GetAttributes, SetAttributes);
			AddAccessor("Proxies", GetProxies, SetProxies);
			AddAccessor("Visible", GetVisible, SetVisible);
			AddAccessor("ParameterIndex", GetParameterIndex, SetParameterIndex);
			AddAccessor("Type", GetType, SetType);
			AddAccessor("LocalName", GetLocalName, SetLocalName);
			AddAccessor("Hint", GetHint, SetHint);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("Value", GetValue, SetValue);
		}
		private object GetNameSources(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).NameSources;
		}
		/// <summary>
		/// The cast to INamed[] passes null and throws InvalidCastException for any value that is
		/// not such an array.
		/// </summary>
		private void SetNameSources(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).NameSources = (global::RenriNex.Core.INamed[])value;
		}
		private object GetAttributes(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).Attributes;
		}
		private void SetAttributes(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).Attributes = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorAttributes)value;
		}
		private object GetProxies(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).Proxies;
		}
		/// <summary>
		/// Only a List of GraphNodeConnectorProxyModel or null passes the cast; another collection,
		/// such as an array of proxies, throws InvalidCastException.
		/// </summary>
		private void SetProxies(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).Proxies = (global::System.Collections.Generic.List<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel>)value;
		}
		private object GetVisible(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).Visible;
		}
		/// <summary>
		/// Unboxing to bool throws NullReferenceException on null and InvalidCastException on a
		/// boxed non-bool.
		/// </summary>
		private void SetVisible(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).Visible = (bool)value;
		}
		private object GetParameterIndex(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).ParameterIndex;
		}
		/// <summary>
		/// Unboxing needs an exact int: a boxed long 2L throws InvalidCastException, while a boxed
		/// 2 is stored.
		/// </summary>
		private void SetParameterIndex(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).ParameterIndex = (int)value;
		}
		/// <summary>
		/// This takes an instance argument, so it is an overload beside the parameterless
		/// object.GetType, and the constructor's AddAccessor call binds this one.
		/// </summary>
		private object GetType(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).Type;
		}
		private void SetType(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).Type = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorType)value;
		}
		private object GetLocalName(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).LocalName;
		}
		private void SetLocalName(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).LocalName = (string)value;
		}
		private object GetHint(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).Hint;
		}
		private void SetHint(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).Hint = (string)value;
		}
		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).Id;
		}
		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).Id = (string)value;
		}
		private object GetValue(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).Value;
		}
		/// <summary>
		/// Value reaches the property with no cast, so no type check happens in this class.
		/// </summary>
		private void SetValue(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel).Value = value;
		}
	}
}
