/*
 * Editable settings for CameraScrollerBehavior, read in Load. The distances offset the camera's
 * start position to give the scroll bounds. The LocalVariable names pick the entity variables that
 * mark level objects and their locked flag. Path is the spline used for progress and for the
 * hero's walk, and LayerWithProgress is the path of the layer holding progress items.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;

namespace StandartBehaviors.Strongmen.CameraBehaviors
{
    public class CameraScrollerBehaviorOptions : BehaviorOptions
    {
        private string _heroObjectName = "Hero";

        public float DistanceLeft { get; set; }
        public float DistanceRight { get; set; }
        public float DistanceTop { get; set; }
        public float DistanceBottom { get; set; }
        public string VariableLevelName { get; set; }
        public string LocalVariableLevelName { get; set; }
        public string LocalVariableLevelLocked { get; set; }
        public string VariablePrevLevel { get; set; }
        public string VariableNextLevel { get; set; }
        public Event CompleatePath { get; set; }
        public string HeroObjectName
        {
            get { return _heroObjectName; }
            set { _heroObjectName = value; }
        }

        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public Spline Path { get; set; }
        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public Dummy SoundSourcePath { get; set; }
        public string LayerWithProgress { get; set; }
    }
}
