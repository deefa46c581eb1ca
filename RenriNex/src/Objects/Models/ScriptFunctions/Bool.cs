/*
 * Boolean and comparison functions for scripts: And and Or fold any number of flags, Not inverts
 * one, and the rest compare two floats or two objects. None of them keeps state, so each call
 * depends only on its arguments. MoreEqual and LessEqual are built from More, Less and EqualFloat.
 * Equal and NotEqual both call Utils.Equal, and NotEqual returns exactly the negation of that
 * result.
 */
using System;
using System.Linq;
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Resources;
using RenriNex.Script;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.Objects.Models.ScriptFunctions
{
	[BranoniaDisplayName("Logic Category")]
	[GenerateReflection]
	public class Bool : ScriptExecutor
	{
		public Bool(ScriptFacade scriptFacade) : base(scriptFacade)
		{

		}

		[BranoniaDescription("And description")]
		[BranoniaDisplayName("And")]
		[BranoniaBrowsable(true)]
		[NodesFilter(NodesFilter.All)]
		public bool And([BranoniaDisplayName("Parameter")]  [BranoniaBrowsable(true)] params bool[] p)
		{
			// Starting from true makes an empty call return true, and each flag can only turn the
			// result false: And(true, false, true) becomes false at the second element and stays
			// false.
			bool res = true;
			for (int i = 0; i < p.Length; i++)
			{
				res = res && p[i];
			}
			return res;
		}

		[BranoniaDescription("Or description")]
		[BranoniaDisplayName("Or")]
		[NodesFilter(NodesFilter.All)]
		[BranoniaBrowsable(true)]
		public bool Or([BranoniaDisplayName("Parameter")] [BranoniaBrowsable(true)] params bool[] p)
		{
			// Starting from false makes an empty call return false, and each flag can only turn
			// the result true: Or(false, true, false) becomes true at the second element and stays
			// true.
			bool res = false;
			for (int i = 0; i < p.Length; i++)
			{
				res = res || p[i];
			}
			return res;
		}

		[BranoniaDescription("Not description")]
		[BranoniaDisplayName("Not")]
		[BranoniaBrowsable(true)]
		[NodesFilter(NodesFilter.All)]
		public bool Not([BranoniaBrowsable(true)]bool a)
		{
			return !a;
		}

		[BranoniaCategory("Math Category")]
		[BranoniaDescription("More description")]
		[BranoniaDisplayName("More")]
		[BranoniaBrowsable(true)]
		[NodesFilter(NodesFilter.All)]
		public bool More([BranoniaBrowsable(true)]float a, [BranoniaBrowsable(true)] float b)
		{
			return a > b;
		}

		[BranoniaCategory("Math Category")]
		[BranoniaDescription("Less description")]
		[BranoniaDisplayName("Less")]
		[BranoniaBrowsable(true)]
		[NodesFilter(NodesFilter.All)]
		public bool Less(
			[BranoniaBrowsable(true)]
			float a,
			[BranoniaBrowsable(true)]
			float b)
		{
			return a < b;
		}

		[BranoniaDescription("NotEqual description")]
		[BranoniaDisplayName("NotEqual")]
		[NodesFilter(NodesFilter.All)]
		[BranoniaBrowsable(true)]
		public bool NotEqual(
            [BranoniaDisplayName("Equal object a")]
			[BranoniaDescription("Equal object a description")]
			[BranoniaBrowsable(true)]
			object a,
            [BranoniaDescription("Equal object b description")]
			[BranoniaDisplayName("Equal object b")]
			[BranoniaBrowsable(true)]
			object b)
		{
			return !Utils.Equal(a, b);
		}

		[BranoniaDescription("Equal description")]
		[BranoniaDisplayName("Equal")]
		[NodesFilter(NodesFilter.All)]
		[BranoniaBrowsable(true)]
		public bool Equal(
            [BranoniaDisplayName("Equal object a")]
			[BranoniaDescription("Equal object a description")]
			[BranoniaBrowsable(true)]
			object a,
            [BranoniaDescription("Equal object b description")]
			[BranoniaDisplayName("Equal object b")]
			[BranoniaBrowsable(true)]
			object b)
		{
			return Utils.Equal(a, b);
		}

		public bool EqualFloat(
			[BranoniaBrowsable(true)]
			float a,
			[BranoniaBrowsable(true)]
			float b)
		{
			// Used by MoreEqual and LessEqual. The fixed 1e-08f is passed as MathF.Equal's third
			// argument, so equality here is decided by MathF.Equal and not by plain ==.
			return MathF.Equal(a, b, 1e-08f);
		}

		[BranoniaCategory("Math Category")]
		[BranoniaDescription("MoreEqual description")]
		[BranoniaDisplayName("MoreEqual")]
		[BranoniaBrowsable(true)]
		[NodesFilter(NodesFilter.All)]
		public bool MoreEqual(
			[BranoniaBrowsable(true)]
			float a,
			[BranoniaBrowsable(true)]
			float b)
		{
			// More is checked first, and EqualFloat runs only when a is not greater. For a = 3 and
			// b = 3, More is false and the result comes from EqualFloat.
			return More(a, b) || EqualFloat(a, b);
		}

		[BranoniaCategory("Math Category")]
		[BranoniaDescription("LessEqual description")]
		[BranoniaDisplayName("LessEqual")]
		[BranoniaBrowsable(true)]
		[NodesFilter(NodesFilter.All)]
		public bool LessEqual(
			[BranoniaBrowsable(true)]
			float a,
			[BranoniaBrowsable(true)]
			float b)
		{
			return Less(a, b) || EqualFloat(a, b);
		}

		[BranoniaCategory("Math Category")]
		[BranoniaDescription("InRange description")]
		[BranoniaDisplayName("InRange")]
		[BranoniaBrowsable(true)]
		[NodesFilter(NodesFilter.All)]
		public bool InRange(
			[BranoniaBrowsable(true)]
			float value,
			[BranoniaBrowsable(true)]
			float from,
			[BranoniaBrowsable(true)]
			float to)
		{
			// The range is open at from and closed at to. With from 0 and to 1, a value of 0 gives
			// false, 0.5 and 1 give true, and 1.5 gives false. If from is not below to, no value
			// passes.
			return from < value && value <= to;
		}



	}
}
