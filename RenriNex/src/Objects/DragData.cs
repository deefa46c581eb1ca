/*
 * Carries one drag interaction: the VisualObject receiving it and the pointer position in window,
 * scene and object coordinates, all stored unchanged by the constructor.
 */
using RenriNex.Engine.Graphics;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Physics;

namespace RenriNex.Objects
{
    public class DragData
    {
        public VisualObject Reciever;
        public Vector PositionWindow;
        public Vector PositionScene;
        public Vector PositionObject;

        public DragData(VisualObject reveiver, Vector positionWindow, Vector positionScene, Vector positionObject )
        {
            Reciever = reveiver;
            PositionWindow = positionWindow;
            PositionScene = positionScene;
            PositionObject = positionObject;
            
        }
    }


}
