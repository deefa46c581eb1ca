/*
 * Holds a list of behavior key strings for a package; the list starts empty rather than null.
 */
namespace RenriNex.Objects.Models.Options;

using RenriNex.Core;
using System.Collections.Generic;

[GenerateBooster]
public class PackageBehaviorsOptions
{
    [BranoniaDefaultValue("new System.Collections.Generic.List<string>()")]
    public List<string> BehaviorsKeys { get; set; } = new List<string>();
}
