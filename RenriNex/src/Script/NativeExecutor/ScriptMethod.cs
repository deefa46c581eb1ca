/*
 * Binds a script node to a native method found by type name and method name, turns its parameter
 * nodes into an argument array, and invokes the method with per-node caching in the ScriptContext.
 * Invoke is the entry point. It first checks the node's cache for a stored result or stored
 * outputs. Otherwise it calls CreateCache, which on first use resolves Instance, Method and
 * MethodParameters and detects a params array. GetParameters then builds the raw arguments, and
 * ConvertValue coerces each one to its declared type. Exceptions are unwrapped from
 * TargetInvocationException, stored in Exception and logged, and null is returned.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using RenriNex.Core;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;
using RenriNex.Utilities;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptMethod
    {
        /// <summary>
        /// Evaluated in order. There can be more of these than declared parameters when the
        /// method's last parameter is a params array.
        /// </summary>
        public List<ScriptNodeCalculation> Parameters = new List<ScriptNodeCalculation>();
        public string InstanceTypeName;
        public string MethodName;
        [Engine.Serialization.Attributes.BranoniaPropertyIgnore]
        internal object Instance
        {
            get
            {
                return _instance;
            }
            set { _instance = value; }
        }

        private object _instance;

        /// <summary>
        /// Stays null until CreateCache first resolves the method. Invoke uses this null state to
        /// skip its cache checks on the first run.
        /// </summary>
        internal IMethod Method = null;

        internal ParameterInfo[] MethodParameters = null;


        internal Exception Exception = null;

        /// <summary>
        /// Counts the out parameters seen by the last GetParameters call. It is reset there on each
        /// call and sizes the outputs array in Invoke.
        /// </summary>
        public int OutputCount = 0;
        internal Type DynamicParameterType = null;
        /// <summary>
        /// -1 means there is no params array. Otherwise it is the number of fixed parameters before
        /// the params array, which is also the index of the slot that holds the packed extra
        /// arguments.
        /// </summary>
        public int StaticParametersCount = -1;

        /// <summary>
        /// A type name of Global is rejected, so CreateCache returns null for it without looking
        /// anything up.
        /// </summary>
        public bool Valid() {
            if (InstanceTypeName == "Global")
                return false;
            return true;
        }

        public static long CacheMethods;

        /// <summary>
        /// Value types get a new default instance, for example 0 for int. Every other type gets
        /// null.
        /// </summary>
        public static object GetDefault(Type type)
        {
            if (type.GetTypeInfo().IsValueType)
                return Activator.CreateInstance(type);
            return null;
        }

        /// <summary>
        /// Example: with a params array after 2 fixed parameters, 5 nodes give a 3-slot result.
        /// Slots 0 and 1 hold nodes 0 and 1, and slot 2 holds an object[3] with nodes 2 to 4. If no
        /// node reaches the params index, that slot stays null. Without a params array there is one
        /// slot per node.
        /// </summary>
        public object[] GetParameters(List<ScriptNodeCalculation> parametersNodes, ScriptContext context)
        {
			object[] parameters = MethodParameters;
            object[] result = null;
            Array paramsObjArray = null;
            if (StaticParametersCount < 0)
                result = new object[parametersNodes.Count];
            else
                result = new object[StaticParametersCount + 1];
            OutputCount = 0;
            for (int i = 0; i < parametersNodes.Count; i++)
            {
                // The packed array is created on the first node past the fixed parameters and
                // sized for all the remaining nodes.
                if (i >= StaticParametersCount && StaticParametersCount >= 0)
                {
                    if (paramsObjArray == null)
                        result[StaticParametersCount] = paramsObjArray = new object[parametersNodes.Count - StaticParametersCount];
                    var value = parametersNodes[i];

                    paramsObjArray.SetValue(parametersNodes[i].DoExecute(context), i - StaticParametersCount);
                }
                else
                {
                    var value = parametersNodes[i];
                    var parameter = MethodParameters[i];
                    // Out parameters are not evaluated. Their slot gets GetDefault of the declared
                    // type and is counted, so Invoke can later copy back the value the method
                    // wrote.
                    if (!MethodParameters[i].IsOut)
                        result[i] = parametersNodes[i].DoExecute(context);
                    else
                    {
                        result[i] = GetDefault(MethodParameters[i].ParameterType);
                        OutputCount++;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Resolution runs only while Instance is null, so the executor, method and parameter
        /// metadata are looked up once and then reused. Returns null for a Global type name or when
        /// no executor cache exists.
        /// </summary>
        public object[] CreateCache(ScriptContext context)
        {
            if (Instance == null)
            {
                if (!Valid())
                    return null;
                var cache = NativeScript.Instance.GetExecutorCache(InstanceTypeName);
                if (cache == null)
                    return null;
                Instance = cache.Executor;
                Method = cache.GetMethod(MethodName);
                MethodParameters = Method.MethodInfo.GetParameters();
                foreach (var m in MethodParameters)
                {
                    // ParamArrayAttribute marks a params parameter, which C# requires to be last,
                    // so the fixed count is Length - 1.
                    if (m.GetCustomAttribute<ParamArrayAttribute>() != null)
                    {
                        StaticParametersCount = MethodParameters.Length - 1;
                        DynamicParameterType = m.ParameterType.GetElementType();
                    }
                }

            }
            var p = GetParameters(Parameters, context);

            // Each argument, including the packed params slot, is converted to the declared type
            // at the same index.
            for (int i = 0; i < p.Length; i++)
            {
                p[i] = NativeScript.Instance.ConvertValue(p[i], MethodParameters[i].ParameterType);
            }

            return p;
        }

        public object Invoke(ScriptContext context, ScriptNode scriptNode)
        {

            PerformanceProfiler.ProfileStarted?.Invoke();
            try
            {
                var tickCount = Environment.TickCount;
                var cache = context.GetCache(scriptNode.Id);
                var result = cache.Result;

                var outParameters = cache.Outputs;
                // A method returning something other than void or ScriptCommandState returns its
                // stored non-null result without running again. A void method returns once outputs
                // have been stored. A ScriptCommandState method runs on every call.
                if (Method != null)
                {
                    if (Method.MethodInfo.ReturnType != typeof(void) && Method.MethodInfo.ReturnType != typeof(ScriptCommandState))
                    {
                        if (result != null)
                            return result;
                    }
                    else if (Method.MethodInfo.ReturnType == typeof(void))
                    {
                        if (outParameters != null)
                            return result;
                    }
                }

                    var parameters = CreateCache(context);
                    if (parameters == null)
                        return null;
                    if (Method != null)
                    {

                        if (Method.MethodInfo.ReturnType == typeof(void))
                        {
                            Method.Invoke(Instance, parameters);
                        }
                        else
                        {
                            cache.Result = result = Method.Invoke(Instance, parameters);
                        }
                        // Out values are copied into cache.Outputs in declaration order.
                        // ScriptNodeOutputValue reads them by that index, so index 0 is the first
                        // out parameter.
                        var j = 0;
                        outParameters = new object[OutputCount];
                        for (var i = 0; i < parameters.Length; i++)
                        {
                            if (MethodParameters[i].IsOut)
                            {
                                if (j < outParameters.Length)
                                    outParameters[j] = parameters[i];
                                j++;
                            }
                        }
                        cache.Outputs = outParameters;
                    }


                    // A call that takes more than 10 ms of TickCount sets a marker object on the
                    // script profiler.
                    if (Environment.TickCount - tickCount > 10)
                    {
                        PerformanceProfiler.Scripts.UserData = new object();
                    }
                return result;
            }
            catch (Exception e)
            {
                // The exception stored here is the one thrown inside the invoked method, not the
                // reflection wrapper around it.
                if (e is System.Reflection.TargetInvocationException && e.InnerException != null)
                {
                    Exception = e.InnerException;
                }
                else
                {
                    Exception = e;
                }
                Log.Instance.Exception(Exception, "package:////"+scriptNode.NodeId);
            }
            finally
            {
                PerformanceProfiler.ProfileFinished?.Invoke();
            }
            return null;
        }
        // Это вообще не особо осмысленный метод, ибо мы не знаем, что нам вернёт invoke, могли вызвать функцию без выхoда, а могли ее вызвать с выхoдом.
        public object GetLastResult(ScriptContext context, ScriptNode scriptNode)
        {
            return context.GetCache(scriptNode.Id).Result;
        }

        /// <summary>
        /// Resolves the method, then evaluates and converts the arguments without invoking the
        /// method. Parameter nodes still run and OutputCount is updated.
        /// </summary>
        public void PrepareParameters(ScriptContext context, ScriptNode scriptNode)
        {
            var p = CreateCache(context);
        }

    }
}
