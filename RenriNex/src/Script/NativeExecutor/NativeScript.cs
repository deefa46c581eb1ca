using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Jint.Native;
using Jint.Native.Object;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

namespace RenriNex.Script.NativeExecutor
{
    /// <summary>
    /// Runtime hub of the graph scripts: the executors that script methods call, the scripts of
    /// the loaded scenes by url, the resource scripts, the riser that reaches the scenes, the
    /// debugger, and the value conversion between nodes and methods.
    /// </summary>
    public class NativeScript
    {
        private static readonly NativeScript _instance = new NativeScript();

        public static NativeScript Instance
        {
            get { return _instance; }
        }

        private readonly Dictionary<string, object> _executors = new Dictionary<string, object>();
        private readonly Dictionary<string, ExecutorCache> _executorCaches = new Dictionary<string, ExecutorCache>();
        private readonly Dictionary<string, ScriptMachine> _scripts = new Dictionary<string, ScriptMachine>();

        public ResourceScriptsMap ResourceScriptsMap { get; private set; }
        public IRiser Riser { get; private set; }
        public ScriptDebugger Debugger { get; private set; }

        private NativeScript()
        {
            ResourceScriptsMap = new ResourceScriptsMap();
            Debugger = new ScriptDebugger();
        }

        /// <summary>
        /// Executors are found by their type name, short or full; the first one of a name wins.
        /// </summary>
        public void Init(object[] executors, IRiser riser)
        {
            Riser = riser;
            lock (_executorCaches)
            {
                _executors.Clear();
                _executorCaches.Clear();
                if (executors == null)
                    return;
                foreach (var executor in executors)
                {
                    if (executor == null)
                        continue;
                    var type = executor.GetType();
                    if (!_executors.ContainsKey(type.Name))
                        _executors.Add(type.Name, executor);
                    if (!_executors.ContainsKey(type.FullName))
                        _executors.Add(type.FullName, executor);
                }
            }
        }

        /// <summary>
        /// Null for an unknown name. The cache is made on first use, through
        /// PlatformFacade.ReflectionBooster.
        /// </summary>
        public ExecutorCache GetExecutorCache(string name)
        {
            if (name == null)
                return null;
            lock (_executorCaches)
            {
                ExecutorCache cache;
                if (_executorCaches.TryGetValue(name, out cache))
                    return cache;
                object executor;
                if (!_executors.TryGetValue(name, out executor))
                    return null;
                cache = new ExecutorCache(executor);
                _executorCaches.Add(name, cache);
                return cache;
            }
        }

        /// <summary>
        /// Url prefix of the scripts of a scene: the script of action A in scene S is
        /// "package://S/A".
        /// </summary>
        public static string GetScriptsUrlSchema(BasicScene scene)
        {
            return "package://" + scene?.Name + "/";
        }

        /// <summary>
        /// Maps every action of the scene's event bus under the scene's url and under the url its
        /// graph was saved with.
        /// </summary>
        public void MapScripts(BasicScene scene)
        {
            var bus = scene?.GetEventBus();
            if (bus == null)
                return;
            var schema = GetScriptsUrlSchema(scene);
            foreach (var busEvent in bus)
            {
                var machine = busEvent?.EventHandler?.Script;
                if (machine == null)
                    continue;
                if (busEvent.ActionName != null)
                    _scripts[NormalizeUrl(schema + busEvent.ActionName)] = machine;
                var url = machine.GraphSchema?.Url;
                if (url != null)
                    _scripts[NormalizeUrl(url)] = machine;
            }
        }

        public void ClearScriptsMap()
        {
            _scripts.Clear();
        }

        /// <summary>
        /// A scene script by url, else a resource script; null when neither is known.
        /// </summary>
        public ScriptMachine GetScript(string url)
        {
            if (url == null)
                return null;
            ScriptMachine machine;
            if (_scripts.TryGetValue(NormalizeUrl(url), out machine))
                return machine;
            return ResourceScriptsMap.GetScriptResource(url)?.Action?.Script;
        }

        private static string NormalizeUrl(string url)
        {
            return url.Replace('\\', '/');
        }

        /// <summary>
        /// Converts a value to the type a method or node needs: JavaScript values become CLR
        /// values, numbers, strings, enums and booleans convert into each other, and collections
        /// become lists or arrays with converted items. Null gives the type's default; a value
        /// that cannot be converted gives null.
        /// </summary>
        public object ConvertValue(object value, Type type)
        {
            if (type == null || type == typeof(object))
                return value;

            var jsObject = value as ObjectInstance;
            if (jsObject != null)
                value = new JsValue(jsObject).ToObject();
            var jsValue = value as JsValue;
            if (jsValue != null)
                value = jsValue.ToObject();

            var typeInfo = type.GetTypeInfo();
            if (value == null)
                return typeInfo.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value))
                return value;

            var underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null)
                return ConvertValue(value, underlying);

            var convertible = value as RenriNex.Core.IConvertible;
            if (convertible != null)
                return convertible.ConvertTo(type);

            if (type == typeof(string))
                return Convert.ToString(value, CultureInfo.InvariantCulture);

            if (typeInfo.IsEnum)
                return ConvertToEnum(value, type);

            if (type.IsArray || (typeInfo.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)))
                return ConvertToCollection(value, type);

            if (type == typeof(bool))
            {
                var text = value as string;
                if (text != null)
                {
                    bool parsed;
                    if (bool.TryParse(text, out parsed))
                        return parsed;
                    double number;
                    if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                        return number != 0;
                    return null;
                }
            }

            if (value is System.IConvertible && typeof(System.IConvertible).GetTypeInfo().IsAssignableFrom(typeInfo))
            {
                try
                {
                    return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                }
                catch (InvalidCastException)
                {
                }
                catch (OverflowException)
                {
                }
            }
            return null;
        }

        private object ConvertToEnum(object value, Type type)
        {
            var text = value as string;
            if (text != null)
            {
                try
                {
                    return Enum.Parse(type, text, true);
                }
                catch (ArgumentException)
                {
                    return null;
                }
            }
            var number = ConvertValue(value, Enum.GetUnderlyingType(type));
            return number == null ? null : Enum.ToObject(type, number);
        }

        private object ConvertToCollection(object value, Type type)
        {
            var items = value as IEnumerable;
            if (items == null || value is string)
                return null;
            var itemType = type.IsArray ? type.GetElementType() : type.GetTypeInfo().GenericTypeArguments[0];
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
            foreach (var item in items)
            {
                var converted = ConvertValue(item, itemType);
                if (converted == null && itemType.GetTypeInfo().IsValueType)
                    converted = Activator.CreateInstance(itemType);
                list.Add(converted);
            }
            if (!type.IsArray)
                return list;
            var array = Array.CreateInstance(itemType, list.Count);
            list.CopyTo(array, 0);
            return array;
        }
    }
}
