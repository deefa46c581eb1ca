/*
 * Three graph processing contracts: graph modifiers and source modifiers each report a
 * ModifierPriority and process their own arguments, while the rails processor also receives
 * GraphModifierArgs.
 */
namespace Ivan.Scenes
{
    public interface IGraphModifier
    {
        ModifierPriority GetModifierProprity();
        void ProcessGraph(GraphModifierArgs e);
    }

    public interface IGraphSourcesModifier
    {
        ModifierPriority GetSourcesModifierProprity();
        void ProcessGraphSources(GraphSourcesModifierArgs e);
    }

    /// <summary>
    /// Запускает build для RailsGraph
    /// </summary>
    public interface IRailsGraphProcessor
    {
        void ProcessRailsGraph(GraphModifierArgs e);
    }
}
