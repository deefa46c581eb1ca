/*
 * Runs a stored script against a scene object: the caller's parameters, the object's named
 * components, the object itself and the script log are set as script globals, and then the text is
 * compiled and run. Errors thrown while running are logged and not rethrown.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Script;
using RenriNex.Utilities;

namespace RenriNex.Objects.Models
{
    [GenerateBooster]
	public class ScriptItem
    {
        public string Name { get; set; }

        /// <summary>
        /// Copies only Name and ScriptText, which make up the whole state of this class.
        /// </summary>
        public ScriptItem Clone()
        {
            return new ScriptItem
            {
                Name = Name,
                ScriptText = ScriptText
            };
        }

        public string ScriptText = "";

		/// <summary>
		/// Globals are set in order: parameters, then components, then "this" and "log". A later
		/// name overwrites an earlier one, so a parameter called "this" is replaced. Compile sits
		/// outside the try, so only errors from Run are caught and logged.
		/// </summary>
		public void Run( BasicSceneObject control, Dictionary<string, object> parameters)
		{
	        foreach (var parameter in parameters)
	        {
		        control.Package.Script.SetObject(parameter.Key, parameter.Value);
	        }

	        if(control is VisualObject)
		        foreach (var component in (control as VisualObject).Components)
		        {
			        control.Package.Script.SetObject(component.Name, component);
		        }
			
			control.Package.Script.SetObject("this", control);
            control.Package.Script.SetObject("log", ScriptLog.Instance);

	        var scriptObject = control.Package.Script.Compile(ScriptText);
	        try
	        {
                control.Package.Script.Run(scriptObject);
	        }
	        catch (System.Exception ex)
	        {
		        Log.Instance.Exception(ex);
	        }
		}
    }
}
