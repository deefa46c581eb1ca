/*
 * Exposes twelve properties of GraphNodeConnectorProxyModel as named getter and setter pairs over
 * untyped object arguments. The constructor registers Parent and Position first. It then registers
 * the same ten names, in the same order, as the connector model's accessor class, so the proxy
 * answers to every connector key plus two of its own. Each method casts the instance with as, so a
 * non-proxy instance gives null and the property access throws NullReferenceException. Setters
 * cast value to the property type, except Value, which is passed on uncast.
 */
using RenriNex.Engine.StaticReflection;
using System;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodeConnectorProxyModel : ReflectionAccessors
	{
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodeConnectorProxyModel()
		{
			// Keys are plain strings matched to properties by hand, so renaming Parent or Position
			// on the model needs the key edited as well.
			AddAccessor("Parent", GetParent, SetParent);
			AddAccessor("Position", GetPosition, SetPosition);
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
		private object GetParent(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).Parent;
		}
		/// <summary>
		/// Parent is typed as the connector model, not the proxy model. The cast therefore accepts
		/// a GraphNodeConnectorModel, a subclass of it, or null, and any other object throws
		/// InvalidCastException.
		/// </summary>
		private void SetParent(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).Parent = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)value;
		}
		private object GetPosition(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).Position;
		}
		/// <summary>
		/// A cast from object applies no user-defined conversion, so the value must already be a
		/// Mathematics.Vector.
		/// </summary>
		private void SetPosition(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).Position = (global::RenriNex.Mathematics.Vector)value;
		}
		private object GetNameSources(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).NameSources;
		}
		private void SetNameSources(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).NameSources = (global::RenriNex.Core.INamed[])value;
		}
		private object GetAttributes(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).Attributes;
		}
		private void SetAttributes(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).Attributes = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorAttributes)value;
		}
		private object GetProxies(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).Proxies;
		}
		/// <summary>
		/// Proxies holds proxies of this same type, so a proxy can list further proxies; the cast
		/// accepts only a List of GraphNodeConnectorProxyModel or null.
		/// </summary>
		private void SetProxies(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).Proxies = (global::System.Collections.Generic.List<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel>)value;
		}
		private object GetVisible(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).Visible;
		}
		private void SetVisible(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).Visible = (bool)value;
		}
		private object GetParameterIndex(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).ParameterIndex;
		}
		/// <summary>
		/// Unboxing to int needs the exact type: a boxed short 3 throws InvalidCastException, a
		/// boxed 3 is stored, and null throws NullReferenceException.
		/// </summary>
		private void SetParameterIndex(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).ParameterIndex = (int)value;
		}
		/// <summary>
		/// This takes the instance, so it is an overload beside the parameterless object.GetType;
		/// the constructor binds this one.
		/// </summary>
		private object GetType(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).Type;
		}
		private void SetType(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).Type = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorType)value;
		}
		private object GetLocalName(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).LocalName;
		}
		private void SetLocalName(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).LocalName = (string)value;
		}
		private object GetHint(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).Hint;
		}
		private void SetHint(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).Hint = (string)value;
		}
		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).Id;
		}
		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).Id = (string)value;
		}
		private object GetValue(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).Value;
		}
		/// <summary>
		/// Value skips any cast, so any object reaches the property with no type check in this
		/// class.
		/// </summary>
		private void SetValue(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel).Value = value;
		}
	}
}
