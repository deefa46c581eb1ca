/*
 * Three node kinds, with None as the default zero value.
 */
namespace Ivan.Common
{
    public enum NodeType
    {
        None,
        Visible,
        Hidden
    }
}
