/*
 * Models one connector on a graph node: its value, debug value, type, name and display options. A
 * value can be stored in the connector itself or redirected through SetupValueSource. Location,
 * auto-complete and display style can each be overridden by a delegate; otherwise they are read
 * from attributes on the attached ParameterInfo. Proxies are child connectors made by CreateProxy
 * that point back to their parent. GetRoot follows that chain back up, and debug values are pushed
 * down to every proxy and read back from the first proxy that has one.
 */
using System.Collections.Generic;
using System.Reflection;
using RenriNex.Core;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using System;
using System.Linq;
using RenriNex.Engine.Serialization.Attributes;

namespace RenriNex.Script.NativeExecutor.GraphsModels
{
    [GenerateBooster]
    public class GraphNodeConnectorModel : GraphIdModel, IDynamicProperty 
	{
		[BranoniaLink]
        public INamed[] NameSources;
        
        public List<GraphNodeConnectorProxyModel> Proxies = new List<GraphNodeConnectorProxyModel>();
        public GraphNodeConnectorAttributes Attributes;
        public GraphNodeConnectorType Type;
        public bool Visible = true;

		public string LocalName;
        public string Hint;

        public virtual bool IsProxy { get { return false; } }
        public GraphNodeConnectorProxyModel CreateProxy()
        {
            // The proxy copies the connector Type and stores this connector as Parent, so calling
            // GetRoot on the proxy resolves back to here.
            GraphNodeConnectorProxyModel result = new GraphNodeConnectorProxyModel { Parent = this, Type = Type };
            Proxies.Add(result);
            return result;
        }
        public virtual GraphNodeConnectorModel GetRoot()
        {
            return this;
        }

        private object _value;
        private object _debugValue;
		private ParameterInfo _parameterInfo;
		private Type _propertyType;
        private Action<object> _valueSetter;
        private Func<object> _valueGetter;
        private Func<ConnectorAutoCompleateAttribute> _overrideAutoCompleateAttribute;
        private Func<ParameterDisplayStyle> _overrideDisplayValueStyle;
        private Func<ParameterLocation> _overrideParameterLocation;

        /// <summary>
        /// Returns the first non-null debug value among the proxies, in list order, before falling
        /// back to this connector's own value. Each proxy checks its own proxies in the same way.
        /// </summary>
        public object GetDebugValue()
        {
            foreach (var connectorProxyModel in Proxies)
            {
                var result = connectorProxyModel.GetDebugValue();
                if (result != null)
                {
                    return result;
                }
            }
            return _debugValue;
        }
        /// <summary>
        /// Writes the same value to every proxy and to this connector, so a later GetDebugValue
        /// returns it whichever branch answers.
        /// </summary>
        public void SetDebugValue(object value)
        {
            foreach (var connectorProxyModel in Proxies)
            {
                connectorProxyModel.SetDebugValue(value);
            }
            _debugValue = value;
        }
        public void SetParameterInfo(ParameterInfo parameterInfo)
		{
			_parameterInfo = parameterInfo;
		}
        /// <summary>
        /// A browsable attribute, built from the BrowsableHidden flag, is reported only when no
        /// ParameterInfo is attached; with a ParameterInfo the result is an empty array.
        /// </summary>
        public object[] GetAttributes()
        {
            if (_parameterInfo == null)
            {
                return new object[]{ new BranoniaBrowsableAttribute(!Attributes.HasFlag(GraphNodeConnectorAttributes.BrowsableHidden)) };
            }
            return new object[0];
        }
        public ParameterInfo GetParameterInfo()
		{
			return _parameterInfo;
		}
		
		public string Name
		{
			get
			{
				var nameSource = NameSources == null ? null : NameSources.FirstOrDefault();
				// A null first name source also falls back to LocalName.
				return nameSource == null ? LocalName : nameSource.Name;
			}
		}
		
		/// <summary>
		/// An untyped connector reports object, which is not a value type, so the default-instance
		/// branch in Value never applies to it.
		/// </summary>
		public Type PropertyType { get { return _propertyType ?? typeof(object); } }
		
		public void SetPropertyType(Type propertyType)
		{
			_propertyType = propertyType;
		}
		
		/// <summary>
		/// When auto-complete asks for display values, the string form of the value is matched
		/// against item keys, and the matching item's Name is shown; for example, a value of 3
		/// matches the key "3". With no match, no auto-complete, or UseDisplayValues false, the raw
		/// value is returned.
		/// </summary>
		public object GetDisplayValue(AutoCompleateContext autoCompleateContext)
		{
		    var baseValue = Value;
		    var autoCompleate = GetAutoCompleate();
		    if (autoCompleate != null && autoCompleate.UseDisplayValues)
		    {
		        var resultString = baseValue?.ToString();
		        var resultItem = autoCompleate.GetItems(autoCompleateContext)
		            .FirstOrDefault(i => i.Key == resultString);
		        if (resultItem != null)
		        {
		            return resultItem.Name;
		        }
		    }
		    return baseValue;
		}

        /// <summary>
        /// Once a getter is installed, Value reads only from it, and writes go to the setter as
        /// well as to the local field.
        /// </summary>
        public void SetupValueSource(Action<object> setter, Func<object> getter)
        {
            _valueSetter = setter;
            _valueGetter = getter;
        }

        [BranoniaLinkId]
        public object Value {
            // Precedence: the external getter first, then the stored value. If the stored value is
            // null, the parameter's declared default is used, then a default instance for value
            // types, such as 0 for int. Reference types stay null.
            get
            {
                if (_valueGetter != null)
                {
                    return _valueGetter();
                }
                if (_value == null)
                {
                    if (_parameterInfo != null && _parameterInfo.HasDefaultValue)
                    {
                        return _parameterInfo.DefaultValue;
                    }
                    if (PropertyType.GetTypeInfo().IsValueType)
                    {
                        return Activator.CreateInstance(PropertyType);
                    }
                }
                return _value;
            }
            set
            {
                if (_valueSetter != null) _valueSetter(value);
                // The local copy is still updated, though reads ignore it while a getter is
                // installed.
                _value = value;
            }
        }
        
        public bool HasValue
        {
            get
            {
                // An empty string counts as no value. For value-type connectors the default
                // instance makes this true even when nothing was set.
                if (Value is string)
                {
                    return !string.IsNullOrEmpty(Value as string);
                }
                return Value != null;
            }
        }

        /// <summary>
        /// Checks the installed delegate first, then the LocationLeft flag, then a
        /// ConnectorLocationAttribute on the parameter, and defaults to None.
        /// </summary>
        public ParameterLocation GetLocation()
        {
            if (_overrideParameterLocation != null)
            {
                return _overrideParameterLocation();
            }
            if (Attributes.HasFlag(GraphNodeConnectorAttributes.LocationLeft))
            {
                return ParameterLocation.Left;
            }
            return GetParameterInfo()?.GetCustomAttribute<ConnectorLocationAttribute>()?.Location ?? ParameterLocation.None;
        }
        public void SetupParameterLocation(Func<ParameterLocation> parameterLocation)
        {
            _overrideParameterLocation = parameterLocation;
        }

        public void SetupAutoCompleate(Func<ConnectorAutoCompleateAttribute> autoCompleate)
        {
            _overrideAutoCompleateAttribute = autoCompleate;
        }
        public void SetupDisplayValueStyle(Func<ParameterDisplayStyle> displayValueStyle)
        {
            _overrideDisplayValueStyle = displayValueStyle;
        }

        /// <summary>
        /// A delegate from SetupAutoCompleate takes priority over the attribute. With neither, the
        /// result is null, and GetDisplayValue then shows the raw value.
        /// </summary>
        public virtual ConnectorAutoCompleateAttribute GetAutoCompleate()
        {
            if (_overrideAutoCompleateAttribute != null)
            {
                return _overrideAutoCompleateAttribute();
            }
            return GetParameterInfo()?.GetCustomAttribute(typeof(ConnectorAutoCompleateAttribute), true) as ConnectorAutoCompleateAttribute;
        }
        public virtual ParameterDisplayStyle GetDisplayValueStyle()
        {
            if (_overrideDisplayValueStyle != null)
            {
                return _overrideDisplayValueStyle();
            }
            // Defaults to Outside when there is neither a delegate nor an attribute.
            return GetParameterInfo()?.GetCustomAttribute<ConnectorDisplayValueStyleAttribute>()?.DisplayStyle ?? ParameterDisplayStyle.Outside;
        }
        /// <summary>
        /// This has no override delegate; it reads the same attribute as GetDisplayValueStyle and
        /// defaults to Default.
        /// </summary>
        public virtual ParameterFontStyle GetFontStyle()
        {
            return GetParameterInfo()?.GetCustomAttribute<ConnectorDisplayValueStyleAttribute>()?.FontStyle ?? ParameterFontStyle.Default;
        }
        /// <summary>
        /// PropertyType is left unset here, so these execution connectors report object.
        /// </summary>
        public static GraphNodeConnectorModel CreateExecutionInput()
        {
            return new GraphNodeConnectorModel
            {
                LocalName = "in",
                Type = GraphNodeConnectorType.ExecutionInput
            };
        }
        public static GraphNodeConnectorModel CreateExecutionOutput()
        {
            return new GraphNodeConnectorModel
            {
                LocalName = "out",
                Type = GraphNodeConnectorType.ExecutionOutput
            };
        }

        /// <summary>
        /// This goes through the Value setter, so an installed external setter also receives the
        /// value.
        /// </summary>
        public void SetValue(object value)
        {
            Value = value;
        }

        public void SetLocalName(string name)
        {
            LocalName = name;
        }

        public int ParameterIndex = -1;
	}

	/// <summary>
	/// A proxy keeps its own value and debug state and its own Position, but reports IsProxy and
	/// resolves GetRoot through Parent.
	/// </summary>
	public class GraphNodeConnectorProxyModel : GraphNodeConnectorModel {
		public GraphNodeConnectorModel Parent;
        public RenriNex.Mathematics.Vector Position;
		public override bool IsProxy { get { return true; } }

        public override GraphNodeConnectorModel GetRoot()
        {
            // This recurses, so a proxy of a proxy resolves to the first ancestor that is not a
            // proxy. Parent must be set, or the call fails.
            return Parent.GetRoot();
        }
    }
}
