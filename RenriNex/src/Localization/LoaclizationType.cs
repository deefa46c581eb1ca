/*
 * Kinds of localized text: display name, category or description.
 */
namespace RenriNex.Localization
{
    public enum LoaclizationType
    {
        None,
        DisplayName,
        Category,
        Description
    }
}
