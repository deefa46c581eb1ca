using System;
using System.Collections.Generic;
using Jint;
using Jint.Native;
using Jint.Native.Date;
using Jint.Native.Json;
using Jint.Native.Object;
using Jint.Parser;
using Jint.Runtime;
using Jint.Runtime.Debugger;
using Jint.Runtime.Interop;
using RenriNex.Utilities;

namespace RenriNex.Script
{
    using Engine = Jint.Engine;

    /// <summary>
    /// Предоставляет инструменты для написания сценариев на языке JavaScript.
    /// </summary>
    public class BranoniaScript
    {
        /// <summary>
        /// Unix epoch in UTC; JavaScript dates count milliseconds from it.
        /// </summary>
        public static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private readonly Engine _jint;

        public void SetObject(string name, object value)
        {
            _jint.SetValue(name, value);
        }

        /// <summary>
        /// Возвращает runtime значение по имени в запущенном Javacript
        /// </summary>
        /// <param name="name">Имя</param>
        /// <returns>Значение</returns>
        public string GetStringValue(string name)
        {
            return _jint.GetValue(name).AsString();
        }

        /// <summary>
        /// Возвращает runtime значение по имени в запущенном Javacript
        /// </summary>
        /// <param name="name">Имя</param>
        /// <returns>Значение</returns>
        public bool GetBoolValue(string name)
        {
            return _jint.GetValue(name).AsBoolean();
        }

        /// <summary>
        /// Возвращает runtime значение по имени в запущенном Javacript
        /// </summary>
        /// <param name="name">Имя</param>
        /// <returns>Значение</returns>
        public double GetDoubleValue(string name)
        {
            return _jint.GetValue(name).AsNumber();
        }

        /// <summary>
        /// Создают внутри JavaScript переменную по имени.
        /// </summary>
        /// <param name="name">Имя переменной в JavaScript</param>
        /// <param name="value">Значение переменной</param>
        public void SetValue(string name, string value)
        {
            _jint.SetValue(name, value);
        }

        /// <summary>
        /// Создают внутри JavaScript переменную по имени.
        /// </summary>
        /// <param name="name">Имя переменной в JavaScript</param>
        /// <param name="value">Значение переменной</param>
        public void SetValue(string name, int value)
        {
            // JavaScript numbers are doubles, so the int is widened first.
            _jint.SetValue(name, (double)value);
        }

        /// <summary>
        /// Создают внутри JavaScript переменную по имени.
        /// </summary>
        /// <param name="name">Имя переменной в JavaScript</param>
        /// <param name="value">Значение переменной</param>
        public void SetValue(string name, double value)
        {
            _jint.SetValue(name, value);
        }

        /// <summary>
        /// Создают внутри JavaScript переменную по имени.
        /// </summary>
        /// <param name="name">Имя переменной в JavaScript</param>
        /// <param name="value">Значение переменной</param>
        public void SetValue(string name, bool value)
        {
            _jint.SetValue(name, value);
        }

        /// <summary>
        /// Создают внутри JavaScript переменную по имени.
        /// </summary>
        /// <param name="name">Имя переменной в JavaScript</param>
        /// <param name="value">Значение переменной</param>
        public void SetValue(string name, DateTime value)
        {
            // A local DateTime is converted to UTC before it is measured from the UTC epoch.
            var date = new DateInstance(_jint)
            {
                PrimitiveValue = ((value.Kind == DateTimeKind.Local ? value.ToUniversalTime() : value) - Epoch).TotalMilliseconds
            };
            _jint.SetValue(name, date);
        }

        public void SetMethod<TArgs,TResult>(string name, Func<TArgs,TResult> function)
        {
            _jint.SetValue(name, function);
        }

        public void SetMethod<TArg1, TArg2, TResult>(string name, Func<TArg1, TArg2, TResult> function)
        {
            _jint.SetValue(name, function);
        }

        public void SetMethod<TArg1, TArg2>(string name, Action<TArg1, TArg2> action)
        {
            _jint.SetValue(name, action);
        }

        public BranoniaScript()
        {
            if (Settings.Default.Debug)
            {
                this._jint = new Engine(cfg =>
                    cfg.AllowClr()
                        .DebugMode());
                this._jint.Break += _jint_Break;
            }
            else
            {
                this._jint = new Engine(cfg =>
                        cfg.AllowClr());
            }
        }

        /// <summary>
        /// Logs the stack top and locals, then continues without stepping.
        /// </summary>
        private StepMode _jint_Break(object sender, DebugInformation e)
        {
            Log.Instance.Message("Breakpont hit!");

            if (e.CallStack.Count > 0)
            {
                Log.Instance.Message("At " + e.CallStack.Peek());
            }

            foreach (var local in e.Locals)
            {
                Log.Instance.Message("Local: " + local.Key + " has value: " + local.Value);
            }

            return StepMode.None;
        }

        /// <summary>
        /// Runs the script and converts the completion value to a CLR value.
        /// </summary>
        public object Run(BranoniaProgram program)
        {
            if (Settings.Default.Debug && program.Breakpoints.Length > 0)
            {
                foreach (var breakpoint in program.Breakpoints)
                {
                    // Breakpoints are added to the engine on every run and are never cleared, so
                    // repeated runs add them again.
                    _jint.BreakPoints.Add(new BreakPoint(breakpoint.Line, breakpoint.Char));    
                }
            }

            var objResult = _jint.Execute(program.ScriptText).GetCompletionValue();
            if (objResult.IsArray())
            {
                return objResult.AsArray();
            }

            if (objResult.IsBoolean())
            {
                return objResult.AsBoolean();
            }

            if (objResult.IsNull())
            {
                return null;
            }

            if (objResult.IsNumber())
            {
                // Numbers are returned as float, so values beyond float precision are rounded,
                // e.g. 16777217 becomes 16777216.
                return (float)objResult.AsNumber();
            }

            if (objResult.IsObject())
            {
                var obj = objResult.AsObject();
                // CLR objects passed into the script are unwrapped to the original target.
                var wrap = obj as ObjectWrapper;
                if (wrap == null)
                {
                    return obj;
                }

                return wrap.Target;
            }

            if (objResult.IsString())
            {
                return objResult.AsString();
            }

            if (objResult.IsUndefined())
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// Компилирует сценарий совместимый с методом Run.
        /// </summary>
        /// <returns>Скомпилированный сценарий</returns>
        public BranoniaProgram DebugCompile(string scriptText, int[] breakpoints)
        {
            // Lines are split on CRLF or LF.
            var lines = scriptText.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);

            var breakpointsList = new List<BranoniaProgramBreakpoint>();

            foreach (var index in breakpoints)
            {
                var line = lines[index].TrimEnd();
                breakpointsList.Add(new BranoniaProgramBreakpoint()
                {
                    Line = index,
                    Char = line.Length - 1
                });
            }

            return new BranoniaProgram(scriptText, breakpointsList.ToArray());
        }

        /// <summary>
        /// Компилирует сценарий совместимый с методом Run.
        /// </summary>
        /// <returns>Скомпилированный сценарий</returns>
        public BranoniaProgram Compile(string scriptText)
        {
            return new BranoniaProgram(scriptText, new BranoniaProgramBreakpoint[0]);
        }
    }
}
