using System;
using System.Collections.Generic;
using Ivan.Common;
using Ivan.Controls;
using Ivan.Gui;
using Ivan.Npc;
using Ivan.Players;
using Ivan.SceneFly;
using Ivan.Scenes;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors.CameraController;
using Ivan.Misc;

namespace Ivan
{
    /// <summary>
    /// Scene-level contract that ties together the walk graph, players, camera, tutorials and
    /// interactive objects; the scene itself is also a camera target.
    /// </summary>
    public interface ISceneGraphBehavior : ICameraTarget
    {
        SceneGraphBuilder Builder { get; }
        /// <summary>
        /// Returns the object the camera should follow, which need not be the scene itself.
        /// </summary>
        ICameraTarget GetCameraTarget();


        SceneScore SceneScore { get; }
        ICameraController CameraController { get; }

        SceneGraph SceneGraph { get; }
        /// <summary>
        /// A second graph kept apart from SceneGraph for rail movement.
        /// </summary>
        SceneGraph RailsGraph { get; }

        /// <summary>
        /// Текущая точка игрока
        /// </summary>
        Vector CurrentPlayerPosition { get; set; }


        /// <summary>
        /// Кандидаты в точки перемещения игроков
        /// </summary>
        Vector[] PlayerPositions { get; }

        List<IBoxBehavior> Boxes { get; }
        List<IOwl> Owls { get; }

        /// <summary>
        /// Turns on every arc of the given type in the graph.
        /// </summary>
        void EnableArcs(SceneGraphArcType type);
        /// <summary>
        /// Turns off every arc of the given type; EnableArcs with the same type reverses it.
        /// </summary>
        void DisableArcs(SceneGraphArcType type);

        /// <summary>
        /// Player currently under control, one of Players.
        /// </summary>
        IIvanPlayerBehavior ActualPlayer { get ; set; }

        IvanBehavior Ivan { get; set; }

        AntagonistBehavior Antagonist { get; set; }

        SceneSharedData SharedData { get; set; }

        /// <summary>
        /// Cписок активированных игроков
        /// </summary>
        IIvanPlayerBehavior[] Players { get; set; }

        /// <summary>
        /// Включает или выключает перемещение игроков щелчком мыши или клавишами, нужно, что бы 
        /// сцена самостоятельно управла следующим игроком
        /// </summary>
        bool PlayersMovement { get; set; }

        /// <summary>
        /// Re-evaluates scene triggers, for use after graph or object state changes.
        /// </summary>
        void RefreshTriggers();


        IGameMode GameMode { get; set; }

        IGamepadBehavior Gamepad { get; set; }

        List<IMapObject> GetMapObject();

        List<SceneGraphArc> Doors { get; }

        List<SceneGraphArc> Bridges { get; }

        VasilisaBehavior Vasilisa { get; set; }

        /// <summary>
        /// Индекс начального игрока
        /// </summary>
        Int32 DefaultPlayerIndex { get; }

        TutorialBehavior Tutorial { get; set; }

        TutorialBehavior GuiTutorial { get; set; }

        /// <summary>
        /// Leaves the current game mode in response to a tap.
        /// </summary>
        void ExitGameModeOnTap();

        SceneSwap SceneSwap { get;  }

        String OverrideIvanMessage { get; set; }

        /// <summary>
        /// Patrolling enemies present in the scene.
        /// </summary>
        List<Ivan.Enemies.EnemyPatrolBehavior> EnemyPatrol { get; }

        /// <summary>
        /// Если true, нельзя переносить ноты на ключ жесткий
        /// </summary>
        bool StrictFiguresMode { get; }

        /// <summary>
        /// Очередь камерных объектов
        /// </summary>
        CameraFocusQueue CameraFocusQueue { get;  }


    }
}
