// The engine's own MathF shares its name with System.MathF (added to the framework after this code
// was written); files that import both System and RenriNex.Mathematics mean the engine's.
global using MathF = RenriNex.Mathematics.MathF;
