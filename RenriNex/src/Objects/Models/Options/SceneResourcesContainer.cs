/*
 * Wraps a list of resource strings for one scene; the list starts null.
 */
namespace RenriNex.Objects.Models.Options;

using RenriNex.Core;
using System.Collections.Generic;

[GenerateBooster]
public class SceneResourcesContainer
{
    public List<string> Resources { get; set; }
}
