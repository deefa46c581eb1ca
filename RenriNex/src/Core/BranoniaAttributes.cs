/*
 * Defines attribute classes that attach metadata to members and types: display text, defaults,
 * filters, display styles, type names and listener types, plus a contract for offering
 * autocompletion items on graph node connectors. Most of them only store their constructor
 * arguments in public fields or properties for code that reads attributes through reflection. The
 * name, description and category attributes keep both the raw key and its localized text, which
 * Localizator resolves when the attribute is constructed. For autocompletion, AutoCompleateContext
 * bundles the package, graph schema, node, connector and typed text, and
 * ConnectorAutoCompleateAttribute.GetItems turns that context into items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Localization;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Resources;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

namespace RenriNex.Core
{
    public class BranoniaPropertiesOrderAttribute : Attribute
    {
        public PropertiesOrder Order;

        public BranoniaPropertiesOrderAttribute(PropertiesOrder order)
        {
            Order = order;
        }
    }

    public class BranoniaDefaultValue : Attribute
    {
        /// <summary>
        /// Unlike BranoniaScriptParameterDefaultValueAttribute, which accepts any object, this
        /// default is always held as a string.
        /// </summary>
        public string Value { get; set; }

        public BranoniaDefaultValue(string value)
        {
            Value = value;
        }
    }

    public class BranoniaConstructorDialogAttribute : Attribute
    {
        public ConstructorDialogs Dialog;

        public BranoniaConstructorDialogAttribute(ConstructorDialogs dialog)
        {
            Dialog = dialog;
        }
    }

    public class BranoniaScriptParameterDefaultValueAttribute : Attribute
    {
        /// <summary>
        /// Typed as object so that any constant that C# allows as an attribute argument can be
        /// stored, such as a number, a bool, a string, an enum or a typeof.
        /// </summary>
        public object Value;

        public BranoniaScriptParameterDefaultValueAttribute(object value)
        {
            Value = value;
        }
    }

    public class BranoniaBrowsableAttribute : Attribute
    {
        public bool Browsable { get; set; }

        /// <summary>
        /// Leaving out the argument gives Browsable true, so only an explicit false changes it.
        /// </summary>
        public BranoniaBrowsableAttribute(bool value = true)
        {
            Browsable = value;
        }
    }

    public class AutoCompleateItem
    {
        public string Key { get; set; }
        public string Name { get; set; }
    }

    public class AutoCompleateContext
    {
        public DataPackage Package;
        public GraphSchemaModel GraphSchema;
        public GraphNodeModel Node;
        public GraphNodeConnectorModel ConnectorModel;

        public string Text;

        /// <summary>
        /// Nothing is checked for null here; ConnectorBoolAutoCompleateAttribute.GetItems reads
        /// ConnectorModel.Name, so a null connector makes that call throw.
        /// </summary>
        public AutoCompleateContext(DataPackage package, GraphSchemaModel graphSchema, GraphNodeModel node, GraphNodeConnectorModel connectorModel, string text)
        {
            Package = package;
            GraphSchema = graphSchema;
            Node = node;
            Text = text;
            ConnectorModel = connectorModel;
        }
    }

    public abstract class ConnectorAutoCompleateAttribute : Attribute
    {
        public abstract bool AllowEdit { get; }
        public abstract IEnumerable<AutoCompleateItem> GetItems(AutoCompleateContext context);

        /// <summary>
        /// Subclasses that do not override this report true.
        /// </summary>
        public virtual bool UseDisplayValues => true;
    }

    public class ConnectorBoolAutoCompleateAttribute : ConnectorAutoCompleateAttribute
    {
        /// <summary>
        /// One shared instance works for every connector because GetItems keeps no state between
        /// calls.
        /// </summary>
        public static ConnectorBoolAutoCompleateAttribute Default = new ConnectorBoolAutoCompleateAttribute();

        static AutoCompleateItem[] GetAll()
        {
            return new[]
            {
                new AutoCompleateItem
                {
                    // The bool text is lowercased so the items read true and false.
                    Key = true.ToString().ToLower(),
                    Name = true.ToString().ToLower()
                },
                new AutoCompleateItem
                {
                    Key = false.ToString().ToLower(),
                    Name = false.ToString().ToLower()
                },
            };
        }

        public override bool AllowEdit => false;

        public override IEnumerable<AutoCompleateItem> GetItems(AutoCompleateContext context)
        {
            // A fresh array is built each call, so renaming Name with the connector name does not
            // touch other calls.
            var items = GetAll();
            foreach (var item in items)
            {
                // For a connector named Enabled the names become "Enabled: true" and "Enabled:
                // false", while the keys stay "true" and "false".
                item.Name = $"{context.ConnectorModel.Name}: {item.Name}";
            }
            return items;
        }
    }

    public class ConnectorLocationAttribute : Attribute
    {
        public ParameterLocation Location;

        public ConnectorLocationAttribute(ParameterLocation location)
        {
            Location = location;
        }
    }

    public class NodesFilterAttribute : Attribute
    {
        public NodesFilter Filter;

        public NodesFilterAttribute(NodesFilter filter)
        {
            Filter = filter;
        }
    }

    public class ScriptEntryPointAttribute : Attribute
    {
        public string Label;

        public ScriptEntryPointAttribute(string label)
        {
            Label = label;
        }
    }
    public class ResizingAttribute : Attribute
    {
        public ResizingMode ResizingMode;

        public ResizingAttribute(ResizingMode resizingMode)
        {
            ResizingMode = resizingMode;
        }
    }
    public class ConnectorDisplayValueStyleAttribute : Attribute
    {
        public ParameterDisplayStyle DisplayStyle;
        public ParameterFontStyle FontStyle;

        /// <summary>
        /// With this overload FontStyle keeps the enum's zero value.
        /// </summary>
        public ConnectorDisplayValueStyleAttribute(ParameterDisplayStyle displayStyle)
        {
            DisplayStyle = displayStyle;
        }

        public ConnectorDisplayValueStyleAttribute(ParameterDisplayStyle displayStyle, ParameterFontStyle fontStyle)
        {
            DisplayStyle = displayStyle;
            FontStyle = fontStyle;
        }
    }

    public class BranoniaCategoryAttribute : Attribute
    {
        /// <summary>
        /// These constants are untranslated keys; passing one to the constructor stores it as
        /// KeyValue and its localized text as Value.
        /// </summary>
        public const string BehaviorsCategory = "Behavior";
        public const string ScaleCategory = "Transform Scale";
        public const string RotateCategory = "Transform rotation";
        public const string PivotCategory = "Transform Pivot";
        public const string PositionCategory = "Transform Position";
        public const string EventsCategory = "Events";

        public string KeyValue;
        public string Value;
        public BranoniaCategoryAttribute(string value)
        {
            // The display value is localized when the attribute is built; KeyValue keeps the
            // untranslated key.
            Value = Localizator.Instance.Localize(value);
            KeyValue = value;
        }
    }

    public class BranoniaDescriptionAttribute : Attribute
    {
        public string KeyValue;
        public string Value;
        /// <summary>
        /// Tooltips are allowed unless the two-argument constructor turns them off.
        /// </summary>
        public bool AllowToolTip = true;

        public BranoniaDescriptionAttribute(string value)
        {
            Value = Localizator.Instance.Localize(value);
            KeyValue = value;
        }

        /// <summary>
        /// Same as the one-argument form except that AllowToolTip is set from the argument instead
        /// of the initializer.
        /// </summary>
        public BranoniaDescriptionAttribute(string value, bool allowToolTip)
        {
            Value = Localizator.Instance.Localize(value);
            KeyValue = value;
            AllowToolTip = allowToolTip;
        }
    }

    public class BranoniaDisplayNameAttribute : Attribute
    {
        public string KeyValue;
        public string Value;

        public BranoniaDisplayNameAttribute(string value)
        {
            Value = Localizator.Instance.Localize(value);
            KeyValue = value;
        }
    }

    public class BranoniaSwitchNodeAttribute : Attribute
    {
        public string[] Cases;

        /// <summary>
        /// Because of params the cases can be listed directly, and applying the attribute with no
        /// arguments gives an empty array rather than null.
        /// </summary>
        public BranoniaSwitchNodeAttribute(params string[] cases)
        {
            Cases = cases;
        }
    }

    public class BranoniaGraphNodeAttribute : Attribute
    {
        public BranoniaGraphNodeType Type;

        /// <summary>
        /// Without an argument the node type is Calculation.
        /// </summary>
        public BranoniaGraphNodeAttribute(BranoniaGraphNodeType type = BranoniaGraphNodeType.Calculation)
        {
            Type = type;
        }
    }

    /// <summary>
    /// May be placed on any target, and Inherited lets the attribute be found on derived types and
    /// overriding members when inherited attributes are requested.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = true)]
    public class BranoniaLinkAttribute : Attribute
    {
        public BranoniaLinkAttribute()
        {
            
        }
    }

    /// <summary>
    /// Has no data, so only its presence on a member matters.
    /// </summary>
    public class BranoniaLinkIdAttribute : Attribute
    {
        public BranoniaLinkIdAttribute()
        {
        }
    }

    /// <summary>
    /// Gets type by FullName
    /// </summary>
    public class BranoniaTypeConverterAttribute : Attribute
    {
        public string Name;

        public BranoniaTypeConverterAttribute(string name)
        {
            Name = name;
        }
    }

    public class BranoniaSetterListenerAttribute : Attribute
    {
        private readonly ISetterListener _listener;

        /// <summary>
        /// Activator.CreateInstance needs a public parameterless constructor and throws without
        /// one; the listener is built once per attribute instance and reused by every Listen call.
        /// </summary>
        public BranoniaSetterListenerAttribute(Type listenerType)
        {
            // A type that does not implement ISetterListener leaves the listener null, and Listen
            // then does nothing.
            _listener = Activator.CreateInstance(listenerType) as ISetterListener;
        }

        /// <summary>
        /// The component and value are passed to the listener unchanged.
        /// </summary>
        public void Listen(object component, object value)
        {
            _listener?.Listen(component, value);
        }
    }

    public class BranoniaBehaviorTypeFilter : Attribute
    {
        public Type[] Types;

        /// <summary>
        /// Wraps the single type in a one-element array, so Types has the same shape whichever
        /// constructor is used.
        /// </summary>
        public BranoniaBehaviorTypeFilter(Type type)
        {
            Types = new[] {type};
        }

        /// <summary>
        /// With no arguments Types is an empty array.
        /// </summary>
        public BranoniaBehaviorTypeFilter(params Type[] types)
        {
            Types = types;
        }
    }

    public class BranoniaTypeFilter : Attribute
    {
        public Type Type;

        /// <summary>
        /// Holds exactly one Type, whereas BranoniaBehaviorTypeFilter holds an array.
        /// </summary>
        public BranoniaTypeFilter(Type type)
        {
            Type = type;
        }
    }

    public class BranoniaTypeEditorAttribute : Attribute
    {
        /// <summary>
        /// Like BranoniaTypeConverterAttribute, this names its target with a string rather than a
        /// Type.
        /// </summary>
        public string Name;

        public BranoniaTypeEditorAttribute(string name)
        {
            Name = name;
        }
    }

    public class BranoniaNativeDataAttribute : Attribute
    {
        public Type NativeModelType;

        /// <summary>
        /// The model type is stored as given; nothing here checks what kind of type it is.
        /// </summary>
        public BranoniaNativeDataAttribute(Type nativeModelType)
        {
            NativeModelType = nativeModelType;
        }
    }
}
