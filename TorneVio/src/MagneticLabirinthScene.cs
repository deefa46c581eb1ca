/*
 * Runs a labyrinth game in which a magnet slides along the edges of a rectangle set by the option
 * bounds and a ball follows it along a graph of segments whose endpoints are scene objects.
 * SetLabirinth loads one configuration, places the ball and magnet, and indexes the graph
 * endpoints in Anchors. Motion turns a released touch into a magnet slide, routed by
 * getShortestTrack around the rectangle. Each Update moves the ball toward the magnet along its
 * current segment, picks the next segment at a junction with ChooseDirection, and opens or closes
 * nearby snares. A snare loses the ball and respawns it through NewBall, the end point raises the
 * finish event, and the DragEnabled, FallDown and TrackingEnabled flags coordinate these async
 * paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Objects;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Script.NativeExecutor;

namespace TorneVio
{
    public class MagneticLabirinthScene : Behavior<GameScene, MagneticLabirinthShared>, ILoadBehavior, 
                                                                                        IUpdateBehavior, 
                                                                                        IMotionBehavior
    {
        #region Fields

        /// <summary>
        /// Values of the "snareStatus" variable kept on each snare object; LookOut switches between
        /// them.
        /// </summary>
        private string LOOKING_OUT = "lookingOut";
        private string READY = "ready";
        /// <summary>
        /// Four corners of the magnet's rectangular rail, filled once in Load; getTrack walks them
        /// in list order or in reverse.
        /// </summary>
        private List<Point2D> Corners = new List<Point2D>();
        /// <summary>
        /// Scratch list refilled by every ChooseDirection call with the segments leaving the
        /// junction, not counting the one the ball arrived on.
        /// </summary>
        private List<GraphSegmentOptions> Crossing = new List<GraphSegmentOptions>();
        #endregion

        #region GameStructure
        VisualObject Ball;
        VisualControl Magnet;
        VisualObject CurrentLabirinth;

        /// <summary>
        /// Graph endpoint objects keyed by object Name. Segment and snare paths are looked up by
        /// their text after the last backslash, so that tail must equal the object's Name.
        /// </summary>
        Dictionary<string, VisualObject> Anchors;

        VisualObject PointEnd, PointStart;
        LabirinthVersionOptions CurrentConfig;
        /// <summary>
        /// DragEnabled lets a released touch move the magnet; FallDown pauses Update while the ball
        /// is lost or finished; TrackingEnabled lets the ball move toward the magnet.
        /// </summary>
        bool DragEnabled, FallDown, TrackingEnabled;

        /// <summary>
        /// Distance the ball may move on each axis during the current frame, recomputed in Update.
        /// </summary>
        float Speed;

        private GameScene gameScene;
        #endregion
        
        #region IBehavior

        /// <summary>
        /// Must run before SetLabirinth and Motion, which rely on gameScene, Magnet and Corners set
        /// here. The magnet starts with user interaction off at (MagnetMinX, MagnetMaxY).
        /// </summary>
        public void Load(LoadArgs e)
        {
            gameScene = Scene as GameScene;

            Magnet = gameScene.FindObjectByPath(Options.MagnetPath) as VisualControl;

            Magnet.UserInteractions = false;
            Magnet.PositionX = Options.MagnetMinX;
            Magnet.PositionY = Options.MagnetMaxY;

            Speed = Options.BallSpeed;

            // Corner order: (MinX,MinY), (MaxX,MinY), (MaxX,MaxY), (MinX,MaxY), so neighbours in
            // the list, including the last and the first, share an edge.
            Corners.Add(new Point2D { x = Options.MagnetMinX, y = Options.MagnetMinY });
            Corners.Add(new Point2D { x = Options.MagnetMaxX, y = Options.MagnetMinY });
            Corners.Add(new Point2D { x = Options.MagnetMaxX, y = Options.MagnetMaxY });
            Corners.Add(new Point2D { x = Options.MagnetMinX, y = Options.MagnetMaxY });
        }

        /// <summary>
        /// Does nothing until a labyrinth is set, and pauses while FallDown is true during the lose
        /// and finish sequences.
        /// </summary>
        public void Update(UpdateArgs e)
        {
            // Scales the option speed by the frame time so ball speed does not depend on frame
            // rate.
            Speed = Options.BallSpeed * e.Time;
            if (CurrentConfig != null && !FallDown)
            {
                BalTracking();
                LookOut();
            }
        }

        /// <summary>
        /// Loads configuration index, shows its labyrinth, resets ball, snares and magnet, and
        /// leaves dragging off until ActivateMagnet(true). Being async void, callers cannot await
        /// the magnet slide.
        /// </summary>
        public async void SetLabirinth(int index)
        {
            // Only an index equal to the count is rejected here; any other index goes straight to
            // the array access.
            if (index == Options.labirinthVersions.Count())
            {
                throw new Exception("Index out of range");
            }

            CurrentConfig = Options.labirinthVersions[index];
            CurrentLabirinth = gameScene.FindObjectByPath(CurrentConfig.LabirinthPath);
            CurrentLabirinth.Visible = true;

            Ball = gameScene.FindObjectByPath(CurrentConfig.BallPath);

            PointStart = gameScene.FindObjectByPath(CurrentConfig.PointStart);
            PointEnd = gameScene.FindObjectByPath(CurrentConfig.PointEnd);

            if (PointStart != null)
            {
                Ball.PositionX = PointStart.PositionX;
                Ball.PositionY = PointStart.PositionY;
                Ball.ImmediateRiseTransformChanged();
            }

            // The ball keeps its current segment as a scene variable, starting on the first
            // segment that touches the start point.
            Ball.SetVariable("segment", GetStartSegment());

            // Rebuilt on every call; an endpoint shared by several segments is added once, keyed
            // by its Name.
            Anchors = new Dictionary<string, VisualObject>();
            foreach (GraphSegmentOptions segment in (CurrentConfig.Graph).graph)
            {
                VisualObject e0 = gameScene.FindObjectByPath(segment.EndPoint0);
                VisualObject e1 = gameScene.FindObjectByPath(segment.EndPoint1);

                if (!Anchors.ContainsKey(e0.Name))
                {
                    Anchors.Add(e0.Name, e0);
                }

                if (!Anchors.ContainsKey(e1.Name))
                {
                    Anchors.Add(e1.Name, e1);
                }
            }

            // Every snare begins in the looking-out state so LookOut can open it when the ball
            // comes near.
            for (int i = 0; i < (CurrentConfig.Snares).Snares.Count(); i++)
            {
                (gameScene.FindObjectByPath((CurrentConfig.Snares.Snares)[i].Snare) as Skeleton).SetVariable("snareStatus", LOOKING_OUT);
            }

            Point2D p = GetMagnetHomePosition();
            // The first labyrinth puts the magnet home at once; later ones slide it there along
            // the rail from where it stands.
            if (index == 0)
            {
                Magnet.PositionX = p.x;
                Magnet.PositionY = p.y;
                Magnet.ImmediateRiseTransformChanged();
            }
            else
            {
                await SlideToPosition(p);
            }

            // Set after the slide finishes, so Update stays paused while a later labyrinth's
            // magnet is still moving.
            FallDown = false;
            DragEnabled = false;
        }

        /// <summary>
        /// Maps the configured start corner to option bounds; "Bottom" uses MagnetMaxY and "Top"
        /// uses MagnetMinY. An unmatched value keeps the magnet's current position.
        /// </summary>
        private Point2D GetMagnetHomePosition()
        {
            float x = Magnet.PositionX, y = Magnet.PositionY;
            if (CurrentConfig.MagnetStart == MagnetPosition.BottomLeft)
            {
                x = Options.MagnetMinX; y = Options.MagnetMaxY;
            }
            else if (CurrentConfig.MagnetStart == MagnetPosition.BottomRight)
            {
                x = Options.MagnetMaxX; y = Options.MagnetMaxY;
            }
            else if (CurrentConfig.MagnetStart == MagnetPosition.TopLeft)
            {
                x = Options.MagnetMinX; y = Options.MagnetMinY;
            }
            else if (CurrentConfig.MagnetStart == MagnetPosition.TopRight)
            {
                x = Options.MagnetMaxX; y = Options.MagnetMinY;
            }

            return new Point2D { x = x, y = y };
        }

        /// <summary>
        /// Only a release (MotionType.Up) acts, and only while dragging is enabled; the release
        /// point becomes a target on the nearest rail edge.
        /// </summary>
        public async void Motion(MotionArgs e)
        {
            // Converts the scene touch into the magnet parent's space, where the option bounds are
            // expressed.
            float inverseX = e.MotionInfo.PositionScene.x - Magnet.Parent.PositionX;
            float inverseY = e.MotionInfo.PositionScene.y - Magnet.Parent.PositionY;
            float minX = Options.MagnetMinX;
            float maxX = Options.MagnetMaxX;
            float minY = Options.MagnetMinY;
            float maxY = Options.MagnetMaxY;
            float magnitude = 30;

            if (e.MotionInfo.Type == RenriNex.Objects.MotionType.Up)
            {
                if (!DragEnabled)
                    return;

                // Set even when the release is then ignored as too far from the rail, so any
                // accepted release starts the ball following.
                TrackingEnabled = true;

                // A release more than 30 units from all four edge lines is ignored.
                if (Math.Abs(inverseX - minX) > magnitude &&
                    Math.Abs(inverseX - maxX) > magnitude &&
                    Math.Abs(inverseY - maxY) > magnitude &&
                    Math.Abs(inverseY - minY) > magnitude)
                    return;

                // The Y clamp treats MagnetMaxY as the numeric lower bound and MagnetMinY as the
                // upper one, matching getShortestTrack.
                if (inverseX < minX) inverseX = minX;
                else if (inverseX > maxX) inverseX = maxX;
                if (inverseY < maxY) inverseY = maxY;
                else if (inverseY > minY) inverseY = minY;

                // Projects onto the nearest edge. With X bounds 0..400, MaxY 0, MinY 300 and a
                // release at (100,20): nearest x is 0 (100 away), nearest y is 0 (20 away); 100 >
                // 20 keeps x and snaps y, giving (100,0).
                float x = Math.Abs(inverseX - minX) < Math.Abs(inverseX - maxX) ? minX : maxX;
                float y = Math.Abs(inverseY - maxY) < Math.Abs(inverseY - minY) ? maxY : minY;

                bool keepX = Math.Abs(inverseX - x) > Math.Abs(inverseY - y);

                x = keepX ? inverseX : x;
                y = keepX ? y : inverseY;

                // getShortestTrack repeats the same range check and projection on this target,
                // then routes it along the rail.
                await SlideToPosition(new Point2D { x = x, y = y });
            }
        }

        /// <summary>
        /// Moves the magnet corner by corner along the shorter way round the rail to the projected
        /// target. A target too far from the rail leaves the magnet stopped where it is.
        /// </summary>
        private async Task SlideToPosition(Point2D p)
        {
            // Stops any slide already running so a new release or respawn takes over from the
            // magnet's current spot.
            Magnet.TranslateAnimation.Stop();

            Magnet.FindComponent<RenriNex.Objects.Models.Components.SoundComponent>("general64")?.Play();

            List<Point2D> currentTrack = getShortestTrack(p);

            // Null means the target was more than 30 units from every edge line; an empty list
            // means the magnet is already there.
            if (currentTrack == null)
            {
                return;
            }

            while (currentTrack.Count() > 0)
            {
                Point2D pc = currentTrack[0];
                currentTrack.RemoveAt(0);

                Point2D start = new Point2D { x = Magnet.PositionX, y = Magnet.PositionY };
                // Duration grows with distance: a 400-unit leg takes 400 * 0.0005 = 0.2 time
                // units.
                float time = PointsDistance(pc, start) * 0.0005f;

                Magnet.TranslateAnimation.SetTranslate(new Vector(pc.x, pc.y, Magnet.PositionZ), time);
                await Magnet.TranslateAnimation.StartAsync();
            }
        }

        /// <summary>
        /// Returns the waypoints from the magnet to the target projected on the rail, without the
        /// magnet's own position, choosing the shorter direction round the rectangle.
        /// </summary>
        private List<Point2D> getShortestTrack(Point2D p)
        {
            Point2D p0 = Corners[0];
            Point2D p1 = Corners[2];

            float magnitude = 30;
            float x = p.x, y = p.y;

            // Same 30-unit test as Motion, against the lines through two opposite corners.
            if (Math.Abs(x - p0.x) > magnitude &&
                Math.Abs(y - p0.y) > magnitude &&
                Math.Abs(x - p1.x) > magnitude &&
                Math.Abs(y - p1.y) > magnitude)
                return null;

            if (x < p0.x) x = p0.x;
            else if (x > p1.x) x = p1.x;
            // Corners[0].y is MagnetMinY and Corners[2].y is MagnetMaxY, so y is clamped between
            // MaxY below and MinY above.
            if (y > p0.y) y = p0.y;
            else if (y < p1.y) y = p1.y;

            // Corners (0,300),(400,300),(400,0),(0,0), magnet at (0,0), target (100,0): the
            // list-order route runs round three sides for 1300 units, the reverse route goes
            // straight for 100, so [(100,0)] is returned.
            float mx = Math.Abs(x - p0.x) < Math.Abs(x - p1.x) ? p0.x : p1.x;
            float my = Math.Abs(y - p0.y) < Math.Abs(y - p1.y) ? p0.y : p1.y;

            bool keepX = Math.Abs(x - mx) > Math.Abs(y - my);

            x = keepX ? x : mx;
            y = keepX ? my : y;

            Point2D pa = new Point2D { x = x, y = y };

            // magnet state
            Point2D pmag = new Point2D { x = Magnet.PositionX, y = Magnet.PositionY };

            // A target within 0.2 units of the magnet needs no move.
            if (Math.Abs(pmag.x - pa.x) < 0.2 && Math.Abs(pmag.y - pa.y) < 0.2)
            {
                return new List<Point2D>();
            }

            XPath Path1 = getTrack(pmag, pa, false);
            XPath Path2 = getTrack(pmag, pa, true);

            // On equal lengths the reverse route is chosen.
            return Path1.dist < Path2.dist ? Path1.path : Path2.path;
        }

        /// <summary>
        /// Builds the route from p0 to p1 following Corners in list order, or in reverse when ccw
        /// is true, and returns its remaining waypoints with the length including the first leg.
        /// </summary>
        private XPath getTrack(Point2D p0, Point2D p1, bool ccw)
        {
            float dist = 0;

            List<Point2D> path = new List<Point2D>(Corners);

            path = insertPointToPath(path, p0);
            path = insertPointToPath(path, p1);

            if (ccw) path.Reverse();

            // Rotates until p0 is first; this depends on insertPointToPath having put p0 itself
            // into the list.
            while (path[0] != p0)
            {
                Point2D temp = path[0];
                path.RemoveAt(0);
                path.Add(temp);
            }

            // Drops everything after p1, so the route ends at the target.
            int index = path.IndexOf(p1) + 1;
            path.RemoveRange(index, path.Count() - index);

            for (int i = 1; i < path.Count(); i++)
            {
                dist += PointsDistance(path[i - 1], path[i]);
            }

            // Removed after measuring: the magnet already stands at p0, so the first leg counts
            // toward dist but is not a waypoint.
            path.RemoveAt(0);

            return new XPath { path = path, dist = dist };
        }

        /// <summary>
        /// Returns a copy of the loop with P either replacing a corner within 0.2 units or inserted
        /// on the first edge whose bounding box holds it. When no edge holds P, the copy comes back
        /// unchanged.
        /// </summary>
        private List<Point2D> insertPointToPath(List<Point2D> graph, Point2D P)
        {
            List<Point2D> _graph = new List<Point2D>(graph);

            for (int i = 0; i < _graph.Count; i++)
            {
                // Replacing rather than adding keeps near-duplicate points out of the loop and
                // makes P's own instance appear in it for getTrack's search.
                if (Math.Abs(_graph[i].x - P.x) < 0.2 && Math.Abs(_graph[i].y - P.y) < 0.2)
                {
                    _graph[i] = P;
                    return _graph;
                }
            }

            Point2D A, B; // vertices

            // Bounding-box tests are enough because every rail edge is horizontal or vertical.
            for (int i = 0; i < _graph.Count; i++)
            {
                A = _graph[i];
                if (i < _graph.Count - 1)
                {
                    B = _graph[i + 1];
                    if (P.x >= Math.Min(A.x, B.x) &&
                        P.x <= Math.Max(A.x, B.x) &&
                        P.y >= Math.Min(A.y, B.y) &&
                        P.y <= Math.Max(A.y, B.y))
                    {
                        _graph.Insert(i + 1, P);
                        break;
                    }
                }
                else
                {
                    // The last corner pairs with the first to close the rectangle; a point on that
                    // edge is appended at the end.
                    B = _graph[0];

                    if (P.x >= Math.Min(A.x, B.x) &&
                        P.x <= Math.Max(A.x, B.x) &&
                        P.y >= Math.Min(A.y, B.y) &&
                        P.y <= Math.Max(A.y, B.y))
                    {
                        _graph.Add(P);
                        break;
                    }
                }
            }

            return _graph;
        }

        /// <summary>
        /// Switches touch input and dragging together. Switching on waits for the lightsUp
        /// animation before looping "on"; switching off stops "on" and plays "off".
        /// </summary>
        public async Task ActivateMagnet(bool value)
        {
            Magnet.UserInteractions = value;
            DragEnabled = value;

            if (value)
            {
                Magnet.FindComponent<RenriNex.Objects.Models.Components.SoundComponent>("general65")?.Play();

                await ((Magnet.FindComponent<RenriNex.Objects.Models.Components.Animations.SkeletonAnimation>("lightsUp")) as RenriNex.Objects.Models.Components.Animations.BasicAnimation)?.StartAsync();
                ((Magnet.FindComponent<RenriNex.Objects.Models.Components.Animations.SkeletonAnimation>("on")) as RenriNex.Objects.Models.Components.Animations.BasicAnimation)?.Start();
            }
            else
            {
                ((Magnet.FindComponent<RenriNex.Objects.Models.Components.Animations.SkeletonAnimation>("on")) as RenriNex.Objects.Models.Components.Animations.BasicAnimation)?.Stop();
                ((Magnet.FindComponent<RenriNex.Objects.Models.Components.Animations.SkeletonAnimation>("off")) as RenriNex.Objects.Models.Components.Animations.BasicAnimation)?.Start();
            }
        }

        /// <summary>
        /// First graph segment with an endpoint path equal to the start point's path, or null when
        /// none matches or no labyrinth is set.
        /// </summary>
        private GraphSegmentOptions GetStartSegment()
        {
            if (CurrentConfig == null)
                return null;

            for (int i = 0; i < CurrentConfig.Graph.graph.Count(); i++)
            {
                string e0 = CurrentConfig.Graph.graph[i].EndPoint0;
                string e1 = CurrentConfig.Graph.graph[i].EndPoint1;

                if (e0 == CurrentConfig.PointStart || e1 == CurrentConfig.PointStart)
                    return CurrentConfig.Graph.graph[i];
            }

            return null;
        }

        /// <summary>
        /// Moves the ball toward the magnet along its current segment and handles arrival at an
        /// endpoint: finish, snare, or a switch to the segment ChooseDirection picks.
        /// </summary>
        private void BalTracking()
        {
            if (!TrackingEnabled)
                return;
            GraphSegmentOptions segment = (Ball.GetVariable("segment") as GraphSegmentOptions);

            // Both endpoints must be in Anchors under the text after the last backslash of their
            // paths.
            VisualObject p0 = Anchors[segment.EndPoint0.Substring(segment.EndPoint0.LastIndexOf("\\") + 1)];
            VisualObject p1 = Anchors[segment.EndPoint1.Substring(segment.EndPoint1.LastIndexOf("\\") + 1)];

            XDirection NextComingPoint = null;

            string idFrom = null;
            string idComing = null;

            // Each axis step is capped by the remaining gap: with Speed 3 and the magnet 2 units
            // away in X, the step is 2, so the ball stops on the magnet's X rather than passing
            // it.
            float xStep = Math.Abs(Magnet.PositionX - Ball.PositionX) > Speed ? Speed : Math.Abs(Magnet.PositionX - Ball.PositionX);
            float yStep = Math.Abs(Magnet.PositionY - Ball.PositionY) > Speed ? Speed : Math.Abs(Magnet.PositionY - Ball.PositionY);

            // Motion happens only on axes the segment spans by more than 2 units, so a horizontal
            // segment moves the ball in X only.
            if (Math.Abs(p0.PositionX - p1.PositionX) > 2)
            {
                if (Ball.PositionX < Magnet.PositionX)
                {
                    Ball.PositionX += xStep;
                }
                else if (Ball.PositionX > Magnet.PositionX)
                {
                    Ball.PositionX -= xStep;
                }

                // Passing an end snaps the ball onto it; the end reached is idComing and the
                // opposite end is idFrom.
                if (Ball.PositionX < Math.Min(p0.PositionX, p1.PositionX))
                {
                    Ball.PositionX = Math.Min(p0.PositionX, p1.PositionX);
                    idFrom = (p0.PositionX > p1.PositionX) ? p0.Name : p1.Name;
                    idComing = (p0.PositionX < p1.PositionX) ? p0.Name : p1.Name;

                    // The end point is checked before snares, so an end point also listed as a
                    // snare finishes the ball.
                    if(PointEnd.Name == idComing)
                    {
                        FinishBall(idComing);
                        return;
                    }

                    if (IsSnare(idComing))
                    {
                        Ensnare(idComing);
                        return;
                    }

                    // Both branches return early on finish or snare, before the transform refresh,
                    // since those async sequences take over the ball.
                    NextComingPoint = ChooseDirection(idFrom, idComing);
                    Ball.SetVariable("segment", NextComingPoint.segment);
                }
                else if (Ball.PositionX > Math.Max(p0.PositionX, p1.PositionX))
                {
                    Ball.PositionX = Math.Max(p0.PositionX, p1.PositionX);
                    idFrom = (p0.PositionX < p1.PositionX) ? p0.Name : p1.Name;
                    idComing = (p0.PositionX > p1.PositionX) ? p0.Name : p1.Name;

                    if (PointEnd.Name == idComing)
                    {
                        FinishBall(idComing);
                        return;
                    }

                    if (IsSnare(idComing))
                    {
                        Ensnare(idComing);
                        return;
                    }

                    NextComingPoint = ChooseDirection(idFrom, idComing);
                    Ball.SetVariable("segment", NextComingPoint.segment);
                }
            }
            // Checked after the X branch in the same frame, so a segment spanning both axes moves
            // on both independently.
            if (Math.Abs(p0.PositionY - p1.PositionY) > 2)
            {
                if (Ball.PositionY < Magnet.PositionY)
                {
                    Ball.PositionY += yStep;
                }
                else if (Ball.PositionY > Magnet.PositionY)
                {
                    Ball.PositionY -= yStep;
                }

                if (Ball.PositionY < Math.Min(p0.PositionY, p1.PositionY))
                {
                    Ball.PositionY = Math.Min(p0.PositionY, p1.PositionY);
                    idFrom = (p0.PositionY > p1.PositionY) ? p0.Name : p1.Name;
                    idComing = (p0.PositionY < p1.PositionY) ? p0.Name : p1.Name;
                    if (PointEnd.Name == idComing)
                    {
                        FinishBall(idComing);
                        return;
                    }

                    if (IsSnare(idComing))
                    {
                        Ensnare(idComing);
                        return;
                    }

                    NextComingPoint = ChooseDirection(idFrom, idComing);
                    Ball.SetVariable("segment", NextComingPoint.segment);
                }
                else if (Ball.PositionY > Math.Max(p0.PositionY, p1.PositionY))
                {
                    Ball.PositionY = Math.Max(p0.PositionY, p1.PositionY);
                    idFrom = (p0.PositionY < p1.PositionY) ? p0.Name : p1.Name;
                    idComing = (p0.PositionY > p1.PositionY) ? p0.Name : p1.Name;
                    if (PointEnd.Name == idComing)
                    {
                        FinishBall(idComing);
                        return;
                    }

                    if (IsSnare(idComing))
                    {
                        Ensnare(idComing);
                        return;
                    }

                    NextComingPoint = ChooseDirection(idFrom, idComing);
                    Ball.SetVariable("segment", NextComingPoint.segment);
                }
            }

            // Pushes this frame's position changes to the scene at once.
            Ball.ImmediateRiseTransformChanged();
        }

        /// <summary>
        /// Lets other code start or stop ball following without a touch; NewBall leaves it off
        /// after a respawn.
        /// </summary>
        public void SetTrackingEnabled(bool value)
        {
            TrackingEnabled = value;
        }
        /// <summary>
        /// Compares id with the text after the last backslash of each snare path.
        /// </summary>
        private bool IsSnare(string id)
        {
            for (int i = 0; i < CurrentConfig.Snares.Snares.Count(); i++)
            {
                string snareId = CurrentConfig.Snares.Snares[i].Snare.Substring(CurrentConfig.Snares.Snares[i].Snare.LastIndexOf("\\") + 1);
                if (snareId == id)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Picks the segment to follow from junction currentID after arriving from fromID. Going
        /// straight wins when the magnet is within 15 degrees of that way; next a turn toward the
        /// magnet's side; then straight; finally the arrival segment is kept.
        /// </summary>
        private XDirection ChooseDirection(string fromID, string currentID)
        {
            GraphSegmentOptions[] paths = CurrentConfig.Graph.graph;

            VisualObject magnet = Magnet;
            VisualObject fromPoint = Anchors[fromID];
            VisualObject currentPoint = Anchors[currentID];

            GraphSegmentOptions cur = null;

            // Shared buffer, cleared so candidates from an earlier junction do not carry over.
            Crossing.Clear();

            // getting current segment
            for (int i = 0; i < paths.Count(); i++)
            {
                string cid1 = paths[i].EndPoint0.Substring(paths[i].EndPoint0.LastIndexOf("\\") + 1);
                string cid2 = paths[i].EndPoint1.Substring(paths[i].EndPoint1.LastIndexOf("\\") + 1);
                // Segment just travelled, in either endpoint order; it is the fallback result when
                // no other way fits.
                if ((cid1 == currentID) && (cid2 == fromID) || (cid2 == currentID) && (cid1 == fromID))
                {
                    cur = paths[i];
                    break;
                }
            }

            //getting crossing segments in checkpoint
            for (int i = 0; i < paths.Count(); i++)
            {
                GraphSegmentOptions current = paths[i];
                string cid1 = current.EndPoint0.Substring(current.EndPoint0.LastIndexOf("\\") + 1);
                string cid2 = current.EndPoint1.Substring(current.EndPoint1.LastIndexOf("\\") + 1);
                // Segments touching the junction whose other end is not the point the ball came
                // from.
                if ((cid1 == currentID) && (cid2 != fromID) || (cid2 == currentID) && (cid1 != fromID))
                {
                    Crossing.Add(current);
                }
            }

            //getting coordinates
            List<VisualObject> crossVectors = new List<VisualObject>();
            // Collects the far endpoint of each candidate segment.
            foreach (GraphSegmentOptions segment in Crossing)
            {
                VisualObject p0 = Anchors[segment.EndPoint0.Substring(segment.EndPoint0.LastIndexOf("\\") + 1)];
                VisualObject p1 = Anchors[segment.EndPoint1.Substring(segment.EndPoint1.LastIndexOf("\\") + 1)];
                if (p0.Name == currentID)
                {
                    crossVectors.Add(p1);
                }
                else if (p1.Name == currentID)
                {
                    crossVectors.Add(p0);
                }
            }

            // obtaining vectors from given points and magnet
            List<Vector2D> vectors = new List<Vector2D>();
            // Both vectors start at the junction: one points back where the ball came from, the
            // other toward the magnet.
            Vector2D vecFrom = GetVector(currentPoint, fromPoint);
            Vector2D vecMag = GetVector(currentPoint, magnet);

            // filling vectors
            foreach (VisualObject point in crossVectors)
            {
                vectors.Add(GetVector(currentPoint, point));
            }

            // choosing direction
            List<Vector2D> fvector = new List<Vector2D>();
            Vector2D opposite = null;
            foreach (Vector2D vector in vectors)
            {
                // Raw dot product against the way back: near zero marks a turn at right angles;
                // otherwise the segment is taken as straight ahead, and with several such the last
                // one is kept.
                if (Math.Abs(Vector2D.ScalarProduct(vecFrom, vector)) < 0.1f)
                {
                    fvector.Add(vector);
                }
                else
                {
                    opposite = vector;
                }
            }

            if (opposite != null)
            {
                // Angle at the junction between the straight-ahead endpoint and the magnet, from
                // GetAngle, in degrees.
                if (Math.Abs(GetAngle(currentPoint, opposite.vertexTo, magnet)) < 15)
                {
                    string id = opposite.vertexTo.Name;
                    cur = Crossing.Find((x) => { return (((x.EndPoint0.IndexOf(currentID) >= 0) && (x.EndPoint1.IndexOf(id)) >= 0) || ((x.EndPoint1.IndexOf(currentID) >= 0) && (x.EndPoint0.IndexOf(id)) >= 0)); });
                    return new XDirection { id = id, segment = cur };
                }
            }


            // returning direction ID
            if (fvector.Count > 0)
            {
                // A positive dot product means the magnet lies on the side of the first turn.
                // Otherwise the second turn is used when there are exactly two; a single turn
                // facing away is skipped.
                if (Vector2D.ScalarProduct(vecMag, fvector[0]) > 0)
                {
                    string id = fvector[0].vertexTo.Name;
                    cur = Crossing.Find((x) => { return (((x.EndPoint0.IndexOf(currentID) >= 0) && (x.EndPoint1.IndexOf(id)) >= 0) || ((x.EndPoint1.IndexOf(currentID) >= 0) && (x.EndPoint0.IndexOf(id)) >= 0)); });
                    return new XDirection { id = id, segment = cur };
                }
                else
                {
                    // With two right-angle turns at a junction of axis-aligned segments, they
                    // point in opposite directions, so the second is taken when the magnet is not
                    // on the first one's side.
                    if (fvector.Count == 2)
                    {
                        string id = fvector[1].vertexTo.Name;
                        cur = Crossing.Find((x) => { return (((x.EndPoint0.IndexOf(currentID) >= 0) && (x.EndPoint1.IndexOf(id)) >= 0) || ((x.EndPoint1.IndexOf(currentID) >= 0) && (x.EndPoint0.IndexOf(id)) >= 0)); });
                        return new XDirection { id = id, segment = cur };
                    }
                }
            }

            // No turn fits the magnet, so the ball goes straight even if the magnet is off that
            // line.
            if (opposite != null)
            {
                {
                    string id = opposite.vertexTo.Name;
                    cur = Crossing.Find((x) => { return (((x.EndPoint0.IndexOf(currentID) >= 0) && (x.EndPoint1.IndexOf(id)) >= 0) || ((x.EndPoint1.IndexOf(currentID) >= 0) && (x.EndPoint0.IndexOf(id)) >= 0)); });
                    return new XDirection { id = id, segment = cur };
                }
            }

            // Dead end: the ball stays on the segment it arrived by and can travel back along it.
            return new XDirection { id = currentID, segment = cur };
        }

        /// <summary>
        /// Loses the ball in snare id: freezes play and input, shrinks the ball, plays the snare's
        /// swallow, raises onLoseBall, then starts a respawn.
        /// </summary>
        private async void Ensnare(string id)
        {
            DragEnabled = false;
            FallDown = true;
            TrackingEnabled = false;

            await ActivateMagnet(false);

            Skeleton snare = (Anchors[id] as Skeleton);

            // UpdateInvisible is set so the shrink keeps animating as the ball turns invisible.
            Ball.ScaleAnimation.SetScale(new Vector(.05f, .05f, 1), .2f);
            Ball.ScaleAnimation.UpdateInvisible = true;
            await Ball.ScaleAnimation.StartAsync();

            snare?.FindComponent<RenriNex.Objects.Models.Components.Animations.SkeletonAnimation>("MouthOpen")?.Stop();
            snare?.FindComponent<RenriNex.Objects.Models.Components.Animations.SkeletonAnimation>("Idle")?.Start();

            snare?.FindComponent<RenriNex.Objects.Models.Components.SoundComponent>("gulp")?.Play();

            // Raised before NewBall starts, while the ball is still shrunk at the snare.
            Options.onLoseBall?.Rise(gameScene);

            NewBall();
        }

        /// <summary>
        /// Ends the level: stops play and input, shrinks and hides the ball, puts every snare back
        /// to idle, and raises OnFinishTask with the current labyrinth. FallDown stays true until
        /// SetLabirinth clears it.
        /// </summary>
        private async void FinishBall(string id)
        {
            DragEnabled = false;
            FallDown = true;
            TrackingEnabled = false;

            await ActivateMagnet(false);

            // scaling ball
            Ball.ScaleAnimation.SetScale(new Vector(.05f, .05f, 1), .2f);
            await ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)Ball.ScaleAnimation).StartAsync();

            // hiding ball
            Ball.Visible = false;

            // play sound
            Ball.FindComponent<RenriNex.Objects.Models.Components.SoundComponent>("stoneDrop")?.Play();

            // Each snare must also be a graph endpoint, since only those are in Anchors.
            foreach (SnarePath sp in (CurrentConfig.Snares.Snares))
            {
                Skeleton snare = (Anchors[sp.Snare.Substring(sp.Snare.LastIndexOf("\\") + 1)] as Skeleton);

                snare?.FindComponent<RenriNex.Objects.Models.Components.Animations.SkeletonAnimation>("MouthOpen")?.Stop();

                snare?.FindComponent<RenriNex.Objects.Models.Components.Animations.SkeletonAnimation>("Idle")?.Start();
            }
            // then execute an event
            Options.OnFinishTask?.Rise(gameScene, new Dictionary<string, object> { { "currentLabirinth", CurrentLabirinth } });
        }
        /// <summary>
        /// Sends the magnet home, puts a small ball at the start on the start segment, pops it to
        /// 1.4 then 1.0 scale, and turns the magnet on. Tracking stays off until the next accepted
        /// release or SetTrackingEnabled.
        /// </summary>
        private async void NewBall()
        {
            await SlideToPosition(GetMagnetHomePosition());

            // Starts small so the pop animation grows it from near zero.
            Ball.ScaleX = 0.05f;
            Ball.ScaleY = 0.05f;
            Ball.PositionX = PointStart.PositionX;
            Ball.PositionY = PointStart.PositionY;
            Ball.ImmediateRiseTransformChanged();

            Ball.FindComponent<RenriNex.Objects.Models.Components.SoundComponent>("general14")?.Play();

            Ball.SetVariable("segment", GetStartSegment());

            Ball.ScaleAnimation.SetScale(new Vector(1.4f, 1.4f, 1), .25f);
            await ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)Ball.ScaleAnimation).StartAsync();

            Ball.ScaleAnimation.SetScale(new Vector(1, 1, 1), .1f);
            await ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)Ball.ScaleAnimation).StartAsync();

            // FallDown is cleared only after the magnet is on, so Update does not run during the
            // respawn.
            await ActivateMagnet(true);

            FallDown = false;
        }
        #endregion

        #region Mathematics

        /// <summary>
        /// Euclidean distance between two objects in the XY plane.
        /// </summary>
        private float Distance(VisualObject p0, VisualObject p1)
        {
            Vector2 v2 = new Vector2(p0.PositionX, p0.PositionY);
            Vector2 v1 = new Vector2(p1.PositionX, p1.PositionY);
            return (v1 - v2).GetLengthXY();
        }

        private float PointsDistance(Point2D p0, Point2D p1)
        {
            Vector2 v2 = new Vector2(p0.x, p0.y);
            Vector2 v1 = new Vector2(p1.x, p1.y);
            return (v1 - v2).GetLengthXY();
        }

        /// <summary>
        /// Displacement from p0 to p1, with both objects kept so ChooseDirection can read the
        /// target's Name.
        /// </summary>
        private Vector2D GetVector(VisualObject p0, VisualObject p1)
        {
            return new Vector2D { vertexFrom = p0, vertexTo = p1, x = p1.PositionX - p0.PositionX, y = p1.PositionY - p0.PositionY };
        }

        /// <summary>
        /// Angle at A between B and C, in degrees, from the law of cosines; a is the side opposite
        /// A.
        /// </summary>
        private float GetAngle(VisualObject A, VisualObject B, VisualObject C)
        {
            float a = Distance(B, C);
            float b = Distance(A, C);
            float c = Distance(A, B);
            return 180 * MathF.Acos((b * b + c * c - a * a) / (2 * b * c)) / (float)Math.PI;
        }

        #endregion

        #region LookOut

        /// <summary>
        /// Updates each snare's state from its distance to the ball: under 100 units it opens its
        /// mouth, at 100 or more it closes and goes back to idle.
        /// </summary>
        private void LookOut()
        {
            SnarePath[] snares = CurrentConfig.Snares.Snares;
            for (int i = 0; i < snares.Count(); i++)
            {
                Skeleton snare = (Anchors[snares[i].Snare.Substring(snares[i].Snare.LastIndexOf("\\") + 1)] as Skeleton);
                string status = snare.GetVariable("snareStatus") as string;
                RenriNex.Objects.Models.Components.Animations.SkeletonAnimation mouthOpen = snare.FindComponent<RenriNex.Objects.Models.Components.Animations.SkeletonAnimation>("MouthOpen");

                float distance = Distance(snare, Ball);

                // Only state changes act, so each animation starts once per crossing of the
                // 100-unit line instead of on every frame.
                if (status == LOOKING_OUT && distance < 100)
                { snare.SetVariable("snareStatus", READY); mouthOpen?.Start(); }
                else if (status == READY && distance >= 100)
                { snare.SetVariable("snareStatus", LOOKING_OUT); mouthOpen?.Stop(); snare.FindComponent<RenriNex.Objects.Models.Components.Animations.SkeletonAnimation>("Idle")?.Start(); }
            }
        }
        #endregion
    }
}
