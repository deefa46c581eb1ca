/*
 * Builds and runs the update pipeline for a cut scene. During Load it walks every visual object
 * and keeps those whose behavior implements IOrderedUpdate, grouping them by the UpdateOrder each
 * reports and adding a SceneGraph node at each one's absolute position. Load then sorts the groups
 * into a fixed array, creates a graph builder from Sender, replaces SharedData, and loads each
 * collected behavior group by group in key order. Update walks the same array every frame in the
 * same order. The remaining members answer the scene interfaces with fixed or settable values, and
 * the behavior serves as its own camera target.
 */
using Ivan.Common;
using Ivan.Controls;
using Ivan.Gui;
using Ivan.Misc;
using Ivan.Npc;
using Ivan.Players;
using RenriNex.Objects.Behaviors.CameraController;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects;
using RenriNex.Objects.Models.Scripting;
using System.Collections.Generic;
using System.Linq;

using RenriNex.Mathematics;

namespace Ivan.Scenes
{
    public class CutSceneSharedOptions : BehaviorOptions
    {

    }

    public class CutSceneBehavior : Behavior<GameScene, CutSceneSharedOptions>, ILoadBehavior, IUpdateBehavior, ISceneGraphBehavior, ICameraTarget
    {
        public SceneScore SceneScore { get; } = new SceneScore();
        public ICameraController CameraController { get; } = new DummyCameraController();
        public SceneGraph SceneGraph { get; } = new SceneGraph(0.01f, 1f);
        public SceneGraph RailsGraph { get; } = new SceneGraph(0.01f, 1f);
        public Vector[] PlayerPositions { get; } = new Vector[] { Vector.Empty, Vector.Empty };
        public IIvanPlayerBehavior[] Players { get; set; } = new IIvanPlayerBehavior[2];
        public List<IBoxBehavior> Boxes { get; } = new List<IBoxBehavior>();

        public List<IOwl> Owls { get; } = new List<IOwl>();
        /// <summary>
        /// Created with the behavior and exposed read-only through SceneSwap.
        /// </summary>
        private SceneSwap _sceneSwap = new SceneSwap();
        public List<Ivan.Enemies.EnemyPatrolBehavior> EnemyPatrol { get; } = new List<Ivan.Enemies.EnemyPatrolBehavior>();
        public List<SceneGraphArc> Doors { get; } = new List<SceneGraphArc>();
        public List<SceneGraphArc> Bridges { get; } = new List<SceneGraphArc>();


        /// <summary>
        /// Sorted snapshot of _orderedUpdate taken in Load; it holds the same list instances, but
        /// only order keys present at that moment are ever iterated.
        /// </summary>
        private KeyValuePair<UpdateOrder, List<IOrderedUpdate>>[] _updateOrder;
        /// <summary>
        /// Within each group, behaviors stay in the order ForeachVisualObject visited them.
        /// </summary>
        private Dictionary<UpdateOrder, List<IOrderedUpdate>> _orderedUpdate
            = new Dictionary<UpdateOrder, List<IOrderedUpdate>>();
        private SceneGraphBuilder _builder;

        public void Load(LoadArgs e)
        {
            // Must run before the sort below, because the snapshot only sees groups this pass
            // registered.
            Scene.ForeachVisualObject(FiltBehaviors, true);

            // Orders groups by key with the default comparer for UpdateOrder, so the order in
            // which groups were discovered has no effect.
            _updateOrder = _orderedUpdate.OrderBy(v => v.Key).ToArray();
            _builder = new SceneGraphBuilder(Sender);

            // Replaced before the load loop, so the collected behaviors' Load calls run after the
            // new instance is in place.
            SharedData = new SceneSharedData();

            foreach (var p in _updateOrder)
            {
                foreach (var u in p.Value)
                {
                    u.Load(e);
                }
            }

        }
        /// <summary>
        /// Called for each visual object; objects whose behavior is not IOrderedUpdate get neither
        /// a group entry nor a graph node.
        /// </summary>
        private void FiltBehaviors(VisualObject visualObject)
        {
            IOrderedUpdate orderedUpdate = visualObject.BehaviorInstance as IOrderedUpdate;
            if (orderedUpdate != null)
            {
                UpdateOrder order = orderedUpdate.GetUpdateOrder();
                // The group list is created the first time a behavior reports that order.
                if (!_orderedUpdate.ContainsKey(order))
                {
                    _orderedUpdate.Add(order, new List<IOrderedUpdate>());
                }
                _orderedUpdate[order].Add(orderedUpdate);

                // Only objects with ordered-update behaviors contribute positions to SceneGraph.
                SceneGraph.FindOrCreateNode(visualObject.AbsolutePosition);
            }
        }

        /// <summary>
        /// Requires Load to have run first, since _updateOrder is only assigned there; each frame
        /// repeats the load order.
        /// </summary>
        public void Update(UpdateArgs e)
        {
            foreach (var p in _updateOrder)
            {
                foreach (var u in p.Value)
                {
                    u.Update(e);
                }
            }
        }

        /// <summary>
        /// Camera-target position query; always returns one empty vector.
        /// </summary>
        public RenriNex.Mathematics.Vector[] GetPositions()
        {
            return new RenriNex.Mathematics.Vector[] { Vector.Empty };
        }

        public bool IsMoving
        {
            get { return false; }
        }

        public SceneGraphBuilder Builder { get { return _builder; } }

        /// <summary>
        /// Returns the behavior itself, whose GetPositions and IsMoving give a fixed, stationary
        /// target.
        /// </summary>
        public ICameraTarget GetCameraTarget()
        {
            return this;
        }
        public Vector CurrentPlayerPosition { get; set; }

        public void EnableArcs(SceneGraphArcType type)
        {

        }

        public void DisableArcs(SceneGraphArcType type)
        {

        }

        public int DefaultPlayerIndex { get { return -1; } }

        public TutorialBehavior Tutorial
        {
            get;
            set;
        }
        public TutorialBehavior GuiTutorial
        {
            get;
            set;
        }
        /// <summary>
        /// Does nothing unless a game mode is set and its AllowExitWithMove check passes.
        /// </summary>
        public void ExitGameModeOnTap()
        {
            if (GameMode != null && GameMode.AllowExitWithMove())
                GameMode.Exit();
        }
        public SceneSwap SceneSwap
        {
            get {
                return _sceneSwap;
            }
        }
        public string OverrideIvanMessage { get; set; }
        public bool StrictFiguresMode { get { return false; } }
        /// <summary>
        /// Always null here, so callers must handle a missing focus queue.
        /// </summary>
        public CameraFocusQueue CameraFocusQueue { get { return null; } }
        public IIvanPlayerBehavior ActualPlayer { get; set; }

        public IvanBehavior Ivan
        {
            get;
            set;
        }

        public AntagonistBehavior Antagonist { get; set; }

        public SceneSharedData SharedData
        {
            get;
            set;
        }

        public bool PlayersMovement
        {
            get;
            set;
        }

        public void RefreshTriggers()
        { }

        public IGameMode GameMode
        {
            get; set; 
        }

        public IGamepadBehavior Gamepad
        {
            get; set;
        }

        /// <summary>
        /// Returns a new empty list on each call.
        /// </summary>
        public List<IMapObject> GetMapObject()
        {
            return new List<IMapObject>();
        }

        public VasilisaBehavior Vasilisa
        {
            get;
            set;
        }
    }




}
