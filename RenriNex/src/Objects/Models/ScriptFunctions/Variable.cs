/*
 * Script commands for permanent variables kept in the script facade's package. SetValue persists
 * all variables right after each write. GetValue falls back to a supplied default. Save and Load
 * pass straight through to the package.
 */
using System;
using RenriNex.Core;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models.ScriptFunctions
{
	[BranoniaDisplayName("Permanent variables category")]
	[GenerateReflection]
	public class Variable : ScriptExecutor
	{
		public Variable(ScriptFacade scriptFacade) : base(scriptFacade)
		{
		}

		[BranoniaDescription("Variable.SetValue description")]
		[BranoniaDisplayName("Variable.SetValue")]
		[NodesFilter(NodesFilter.All)]
		[BranoniaBrowsable(true)]
		public void SetValue([BranoniaBrowsable(true)] string name, [BranoniaBrowsable(true)] object value)
		{
			ScriptFacade.Package.SetVariable(name, value);
			Save();
		}

		[BranoniaDescription("Variable.GetValue description")]
		[BranoniaDisplayName("Variable.GetValue")]
		[NodesFilter(NodesFilter.All)]
		[BranoniaBrowsable(true)]
		public object GetValue([BranoniaBrowsable(true)] string name, [BranoniaBrowsable(true)] object defaultValue)
		{
			var val = ScriptFacade.Package.GetVariable(name);
			// Any null from GetVariable, whatever its cause, gives defaultValue instead.
			if (val == null)
				return defaultValue;
			return val;
		}

		/// <summary>
		/// Hidden from browsing. It returns the raw value, including null.
		/// </summary>
		[BranoniaBrowsable(false)]
		[Obsolete]
		public object GetValue([BranoniaBrowsable(true)] string name)
		{
			return ScriptFacade.Package.GetVariable(name);
		}

		public void Save()
		{
			ScriptFacade.Package.SaveVariables();
		}

		public void Load()
		{
			ScriptFacade.Package.LoadVariables();
		}
	}
}
