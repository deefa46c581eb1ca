#region Using Statements

using System.Runtime.CompilerServices;
using llge;
using RenriNex.Engine.Content;
using RenriNex.Platform.Resources;

#endregion
