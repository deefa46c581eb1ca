/*
 * Builds a ribbon mesh behind a moving point. Each Update samples the position given to
 * UpdatePosition with a running time and drops samples older than the duration set by Start. It
 * also merges positions that Vector2.Equal finds close into DebugPoly, and emits two vertices per
 * interior point. Ribbon width shrinks with sample age through an ease curve, and UV x runs from 1
 * for new samples to 0 for expired ones. The same pass records the pair of points around the
 * trail's middle age for GetMiddle, and GetProjection finds the closest point on the polyline.
 */
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;
using System;
using System.Linq;
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Resources.Mesh;

namespace RenriNex.Objects.Behaviors.Trail
{
    public class TrailBehavior
    {
        public TrailBehavior()
        {
            
        }
    }
    
    public class Trail 
    {
        public List<TrailTouch> DebugPoly = new List<TrailTouch>();
        public List<TrailTouch> NormalizedPoly = new List<TrailTouch>();

        Queue<TrailTouch> _touchHistory = new Queue<TrailTouch>();
        
        
        object _motionKey;
        float _time;
               
        public ResourceMeshBuffer RenderMesh = new ResourceMeshBuffer();
        public float W = 10f;
        float _duration;
        
        Vector2 _position;
        
        
        public float Z;
        
        TrailTouch _middlePoint0;
        TrailTouch _middlePoint1;
        int _middlePointIndex0;
        int _middlePointIndex1;
        
        ResourceMeshBuffer[] _renderMeshes;
        /// <summary>
        /// Reuses one array and refreshes its slot on every call, so a replaced RenderMesh is still
        /// returned.
        /// </summary>
        public ResourceMeshBuffer[] GetRenderMeshes()
        {
            if (_renderMeshes == null)
            {
                _renderMeshes = new ResourceMeshBuffer[]{RenderMesh};
            }
            _renderMeshes[0] = RenderMesh;
            return _renderMeshes;
        }
        
        public bool IsEmpty;
        
        /// <summary>
        /// Restarts the clock and history; IsEmpty stays true until an Update keeps at least two
        /// points.
        /// </summary>
        public void Start(float duration)
        {
            _time = 0f;
            _duration = duration;
            IsEmpty = true;
            _touchHistory.Clear();
        }


        public Vector2 GetPosition()
        {
            return _position;
        }

        public void UpdatePosition (Vector2 p)
        {
            _position = p;
        }
        
        public void Update (float dt)
        {
            _time += dt;
            TrailTouch touch = new TrailTouch(){Position = _position, Time = _time};
            _touchHistory.Enqueue(touch);
            
            // The newest sample has age 0, so for a non-negative duration the loop stops at it and
            // Peek always has an item.
            while (true)
            {
                TrailTouch peek = _touchHistory.Peek();
                if (_time - peek.Time > _duration)
                {
                    _touchHistory.Dequeue();
                }
                else
                {
                    break;
                }
            }
            
            DebugPoly.Clear();
            foreach (var i in _touchHistory)
            {
                if (DebugPoly.Count <= 0 || !Vector2.Equal(DebugPoly.Last().Position, i.Position, 10))
                {
                    DebugPoly.Add(i);    
                }
            }
            RenderMesh.Clear();
            
            // End points get no vertices, so n points give 2(n-2) vertices; exactly two points
            // leave the mesh empty although IsEmpty is false.
            if (DebugPoly.Count >= 2)
            {
                IsEmpty = false;
                
                float w = W;
                
                // Example: time 3 and duration 2 give 2, so neighbours at times 1.5 and 2.2 become
                // the middle pair. If no pair qualifies, the previous pair is kept.
                float middleTime = _time - _duration * 0.5f;
                for (int i = 1; i < DebugPoly.Count - 1; i++)
                {
                    // The interior point whose predecessor is at least half a duration old sets
                    // the pair, so the pair straddles the middle age of the trail.
                    if (DebugPoly[i].Time > middleTime && DebugPoly[i - 1].Time <= middleTime)
                    {
                        if (i > 0)
                        {
                            _middlePoint0 = DebugPoly[i - 1];
                            _middlePoint1 = DebugPoly[i];
                            _middlePointIndex0 = i - 1;
                            _middlePointIndex1 = i;
                        }
                        else
                        {
                            _middlePoint0 = DebugPoly[i];
                            _middlePoint1 = DebugPoly[i + 1];
                            _middlePointIndex0 = i;
                            _middlePointIndex1 = i + 1;
                        }
                    }
                    AddVertices (DebugPoly[i - 1], DebugPoly[i], DebugPoly[i + 1], w);
                }
                
                RenderMesh.CreateRopeIndexing();
            }
            else
            {
                IsEmpty = true;
            }
        }

        /// <summary>
        /// Offsets p1 along the average of the perpendiculars of its two segments. That average of
        /// unit vectors is at most 1 long, so the ribbon narrows at sharp bends. indexTime is 1
        /// minus age over duration: with duration 2 and age 0.5 it is 0.75, which also scales the
        /// width through the ease.
        /// </summary>
        private void AddVertices(TrailTouch p0, TrailTouch p1, TrailTouch p2, float w)
        {
            var tangent = p1.Position - p0.Position;
            tangent = tangent.RotateZ90CW ();
            Vector2 s = tangent.Normalize ();
            
            tangent = p2.Position - p1.Position;
            tangent = tangent.RotateZ90CW ();
            Vector2 e = tangent.Normalize ();
            
            Vector2 m = (s + e) * 0.5f;
            
            float indexTime = 1 - (_time - p1.Time)/_duration;
            
            w *= Ease.SmoothQuadric.Interpolate (indexTime);
            
            Vector2 p0UVW0 = p1.Position + m*w;
            Vector2 p0UVW1 = p1.Position - m*w;
            AddVertex(p0UVW0, new Vector2(indexTime, 1));
            AddVertex(p0UVW1, new Vector2(indexTime, 0));
        }



        void AddVertex(Vector2 p, Vector2 t)
        {
            RenderVertex vertex = new RenderVertex(p.ToVector3(Z), 0xFFFFFFFFu, t);
            RenderMesh.Vertices.Add(vertex);
        }

        /// <summary>
        /// Projects v onto each segment and keeps the smallest squared distance. The 1e10 start
        /// ignores anything farther than 1e5, and the indices stay -1 with fewer than two points.
        /// </summary>
        Vector GetProjection(Vector v, out int i0, out int i1)
        {
            float bestLenght = 1e10f;
            Vector best = Vector.Empty;
            i0 = -1;
            i1 = -1;
            for (int i = 1; i < DebugPoly.Count;i ++)
            {
                Vector p00 = DebugPoly[i - 1].Position.ToVector3(0f);
                Vector p10 = DebugPoly[i].Position.ToVector3(0f);
                Vector proj = Edge.GetProjection(p00, p10, v);
                float actualLen = (proj - v).LengthSqr();
                if (actualLen < bestLenght)
                {
                    bestLenght = actualLen;
                    best = proj;
                    i0 = i - 1;
                    i1 = i;
                }
            }
            return best;
        }

        /// <summary>
        /// Midpoint of the middle pair, with a unit tangent pointing from the newer point to the
        /// older one.
        /// </summary>
        public TrailProjection GetMiddle()
        {
            return new TrailProjection ()
            {
                Position = (_middlePoint0.Position + _middlePoint1.Position)*0.5f,
                Tangent = (_middlePoint0.Position - _middlePoint1.Position).Normalize ()
            };
        }
        
        /// <summary>
        /// Returns null when no segment was found. The tangent is unnormalized and points from the
        /// older point to the newer one.
        /// </summary>
        public TrailProjection GetProjection (Vector2 p)
        {
            int i0;
            int i1;
            Vector v = GetProjection (p.ToVector3(0f), out i0, out i1);
            if (i0 < 0|| i1 < 0)
            {
                return null;
            }
            return new TrailProjection()
            {
                Position = v.ToVector2(),
                Tangent = DebugPoly[i1].Position - DebugPoly[i0].Position
            };
        }
    }
    
    public class TrailProjection 
    {
        public Vector2 Position;
        public Vector2 Tangent;
        
        public float GetTangentAngle ()
        {
            return Vector2.GetAngleXY (Tangent.ToVector3(0), Vector.AxisX);
        }
    }
}
