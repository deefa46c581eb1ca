/*
 * Turns the spline of a TerrainStripe into runs of sample points, then uses those runs both to
 * draw textured quads along the stripe and to build physics fixtures on a body. BuildPoints is the
 * shared step: Render calls it with offsets applied, and CreateFixtures calls it without.
 * CreateFixtures registers OnCollision and OnSeparation on the body. Those handlers keep the
 * ground fixtures and edges a player currently touches in two lists, and derive the player's
 * TerrainNormal from them. Most property setters call Source.RiseChanged so the stripe is notified
 * when a layer setting changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Physics.Portable;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Components
{
    public class TerrainStripeEdgeLayer : TerrainStripeLayer
    {
        /// <summary>
        /// Для рендера
        /// </summary>
        public SpriteBatchedVertex[] RenderVertices;

        /// <summary>
        /// Every polygon and circle fixture that CreateFixtures adds to the body, in creation
        /// order.
        /// </summary>
        private readonly List<BranoniaFixture> _fixtures = new List<BranoniaFixture>();
        private readonly List<BranoniaFixture> _gravityZones = new List<BranoniaFixture>();
        /// <summary>
        /// Ground fixtures currently in contact with a player, kept free of duplicates by
        /// OnCollision; one list is shared for all players.
        /// </summary>
        private readonly List<BranoniaFixture> _collidesFixtures = new List<BranoniaFixture>();
        /// <summary>
        /// Edge data matching _collidesFixtures. Each fixture gets its own TerrainStripeEdgeEdge
        /// instance, so both lists grow and shrink together.
        /// </summary>
        private readonly List<TerrainStripeEdgeEdge> _collidesEdges = new List<TerrainStripeEdgeEdge>();
        
        
        private float _scale = 1;
        private float _maxAngle = MathF.PI * 2;
        private float _maxLength = 10000;
        private float _friction = 1;
        private float _minAngle;
        private float _minLength;
        private bool _fixedTiles;

        private float _offsetY;
        private float _offsetStart;
        private float _offsetEnd;

        /// <summary>
        /// Runs of points along the spline, one inner list per unbroken stretch; BuildPoints
        /// replaces the whole list, and an inner list may be empty or hold a single point.
        /// </summary>
        private List<List<Vector>> _fullPoints = new List<List<Vector>>();

        /// <summary>
        /// ObjectCategory description
        /// </summary>
        [BranoniaDescription("ObjectCategory description")]
        [BranoniaCategory("Physics")]
        [BranoniaDisplayName("ObjectCategory")]
        [BranoniaBrowsable(true)]
        public ObjectCategory ObjectCategory { get; set; }

        /// <summary>
        /// Builds collision shapes for every run: a polygon of half-thickness depth around each
        /// segment, plus a circle of radius depth at each point. The circles round off the joints
        /// between neighbouring polygons.
        /// </summary>
        public void CreateFixtures(BranoniaBody branoniaBody)
        {   
            // Points are built without OffsetStart and the final OffsetEnd, so collision follows
            // the untrimmed spline. A run break still moves that run's last point back by
            // OffsetEnd.
            BuildPoints(false);

            // With no category no fixtures are made and no collision handlers are set, but
            // _fullPoints has still been rebuilt.
            if (ObjectCategory == ObjectCategory.None)
            {
                return;
            }

            float depth = 5;

            // Every point is multiplied by this transform before use, for polygons, circles and
            // normals alike.
            var totalTransform = Source.GetFullTransform(true);
            foreach (var linearPoints in _fullPoints)
            {
                // Starts at 1 so each pass joins point i-1 to i; a run with fewer than two points
                // gets no polygon.
                for (var i = 1; i < linearPoints.Count; i++)
                {
                    var a = linearPoints[i - 1]*totalTransform;
                    var b = linearPoints[i]*totalTransform;

                    Vector line = b - a;
                    Vector normal = line.RotateZ90CW();
                    // Example: segment a=(0,0), b=(10,0), depth 5 gives an offset of length 5, so
                    // the quad spans 5 units on each side of the segment.
                    Vector offset = normal.Normalize()*depth;

                    BranoniaFixture fixture = branoniaBody.CreateFixturePolygon(new[]
                    {
                        a - offset, b - offset, b + offset, a + offset
                    }, 1);
                    // The stored normal is rotated the opposite way from the offset; the collision
                    // handlers sum these stored normals.
                    fixture.UserData = new TerrainStripeEdgeEdge
                    {
                        Edge = this,
                        Normal = (b - a).RotateZ90CCW().Normalize()
                    };
                    // Friction is copied when the fixture is made, so changing the Friction
                    // property later does not reach existing fixtures.
                    fixture.Friction = Friction;
                    // The category's numeric value is reused directly as the collision group.
                    fixture.CollisionGroup = (BranoniaCollisionGroup) ObjectCategory;
                    fixture.CollidesWith = BranoniaCollisionGroup.G01 | BranoniaCollisionGroup.G02 |
                                                  BranoniaCollisionGroup.G03 | BranoniaCollisionGroup.G04 |
                                                  BranoniaCollisionGroup.G05;
                    fixture.IsSensor = false;
                    _fixtures.Add(fixture);
                }

                for (int i = 0; i < linearPoints.Count; i++)
                {
                    var center = linearPoints[i]*totalTransform;

                    // At a run's first and last point, prev or next equals center, so one of the
                    // two normals is built from a zero-length difference.
                    var prev = i == 0 ? center : linearPoints[i - 1] * totalTransform;
                    var next = i == linearPoints.Count - 1 ? center : linearPoints[i + 1] * totalTransform;
                    Vector prevNormal = (center-prev).RotateZ90CCW().Normalize();
                    Vector nextNormal = (next-center).RotateZ90CCW().Normalize();

                    // The circle uses the same radius as the polygon half-thickness, so it fills
                    // the gap at the joint.
                    BranoniaFixture fixture = branoniaBody.CreateFixtureCircle(linearPoints[i]*totalTransform, depth, 1);
                    fixture.UserData = new TerrainStripeEdgeEdge()
                        {
                            Edge = this,
                            Normal = (prevNormal + nextNormal).Normalize()
                        };
                    fixture.Friction = Friction;
                    fixture.CollisionGroup = (BranoniaCollisionGroup)ObjectCategory;
                    fixture.CollidesWith = BranoniaCollisionGroup.G01 | BranoniaCollisionGroup.G02 |
                                                  BranoniaCollisionGroup.G03 | BranoniaCollisionGroup.G04 |
                                                  BranoniaCollisionGroup.G05;
                    fixture.IsSensor = false;
                    _fixtures.Add(fixture);
                }
            }

            // Assigning rather than adding replaces any handlers already set on this body.
            branoniaBody.OnCollision = OnCollision;
            branoniaBody.OnSeparation = OnSeparation;
        }

        /// <summary>
        /// Runs when two fixtures stop touching; a must carry TerrainStripeEdgeEdge data and b must
        /// carry Fixture data, otherwise nothing happens.
        /// </summary>
        private void OnSeparation(BranoniaFixture a, BranoniaFixture b)
        {
            var fixture = b.UserData as Fixture;
            if (fixture == null)
            {
                return;
            }

            if (fixture.ObjectCategory != ObjectCategory.Player)
            {
                return;
            }

            TerrainStripeEdgeEdge ground = a.UserData as TerrainStripeEdgeEdge;
            if (ground == null)
            {
                return;
            }

            if (ground.Edge.ObjectCategory != ObjectCategory.Ground)
            {
                return;
            }

            // The player's terrain normal is reset to zero only when no ground fixture is still
            // touching. While some stay in contact, it is recomputed from the edges still
            // touching.
            _collidesFixtures.Remove(a);
            _collidesEdges.Remove(ground);
            // An empty list gets an explicit zero vector here, rather than the normalized sum of
            // no edges.
            fixture.Source.TerrainNormal = _collidesFixtures.Count == 0 ? new Vector(0, 0) : CollidesEdgesNormal();
        }

        /// <summary>
        /// Returns true on every path, so contact is never cancelled; the only work is tracking
        /// contacts between ground edges and a player.
        /// </summary>
        private bool OnCollision(BranoniaFixture a, BranoniaFixture b, BranoniaContact contact)
        {
            var fixture = b.UserData as Fixture;
            if (fixture == null)
            {
                return true;
            }

            if (fixture.ObjectCategory != ObjectCategory.Player)
            {
                return true;
            }

            TerrainStripeEdgeEdge ground = a.UserData as TerrainStripeEdgeEdge;
            if (ground == null)
            {
                return true;
            }

            if (ground.Edge.ObjectCategory != ObjectCategory.Ground)
            {
                return true;
            }
            // Contains checks keep each fixture and edge in the lists at most once, even when
            // OnCollision fires again for a contact already recorded.
            if (!_collidesFixtures.Contains(a))
            {
                _collidesFixtures.Add(a);
            }
            if (!_collidesEdges.Contains(ground))
            {
                _collidesEdges.Add(ground);
            }
            // Called only after at least one edge has been added, so the sum below is never over
            // an empty list from this path.
            fixture.Source.TerrainNormal = CollidesEdgesNormal();

            return true;
        }

        /// <summary>
        /// Sums the normals of all touching edges and normalizes the sum. Example: normals (0,1)
        /// and (1,0) sum to (1,1), which normalizes to about (0.707, 0.707).
        /// </summary>
        private Vector CollidesEdgesNormal()
        {
            Vector normal = new Vector();
            foreach (var edge in _collidesEdges)
            {
                normal += edge.Normal;
            }
            return normal.Normalize();
        }

        /// <summary>
        /// Limits this layer to TerrainStripe sources.
        /// </summary>
        public override Type[] GetSupportedClasses()
        {
            return new[] { typeof(TerrainStripe) };
        }
        /// <summary>
        /// FixedTiles description
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("FixedTiles")]
        [BranoniaDescription("FixedTiles description")]
        [BranoniaCategory("TerrainStripeEdgeLayer")]
        public bool FixedTiles
        {
            get { return _fixedTiles; }
            set
            {
                _fixedTiles = value;
                if(Source!=null)
                    Source.RiseChanged();
            }
        }
        /// <summary>
        /// Scale description
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaDescription("Scale description")]
        [BranoniaDisplayName("Scale")]
        [BranoniaCategory("TerrainStripeEdgeLayer")]
        public float Scale
        {
            get { return _scale; }
            set
            {
                _scale = value;
                if(Source!=null)
                    Source.RiseChanged();
            }
        }

        /// <summary>
        /// MinLength description
        /// </summary>
        [BranoniaCategory("TerrainStripeEdgeLayer")]
        [BranoniaDescription("MinLength description")]
        [BranoniaDisplayName("MinLength")]
        [BranoniaBrowsable(true)]
        public float MinLength
        {
            get { return _minLength; }
            set
            {
                _minLength = value;
                if(Source!=null)
                    Source.RiseChanged();
            }
        }

        /// <summary>
        /// MaxLength description
        /// </summary>
        [BranoniaDescription("MaxLength description")]
        [BranoniaDisplayName("MaxLength")]
        [BranoniaCategory("TerrainStripeEdgeLayer")]
        [BranoniaBrowsable(true)]
        public float MaxLength
        {
            get { return _maxLength; }
            set
            {
                _maxLength = value;
                if(Source!=null)
                    Source.RiseChanged();
            }
        }

        /// <summary>
        /// MinAngle description
        /// </summary>
        [BranoniaTypeConverter("Radians")]
        [BranoniaCategory("TerrainStripeEdgeLayer")]
        [BranoniaDescription("MinAngle description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("MinAngle")]
        public float MinAngle
        {
            get { return _minAngle; }
            set
            {
                _minAngle = value;
                if(Source!=null)
                    Source.RiseChanged();
            }
        }

        /// <summary>
        /// MaxAngle description
        /// </summary>
        [BranoniaTypeConverter("Radians")]
        [BranoniaDescription("MaxAngle description")]
        [BranoniaDisplayName("MaxAngle")]
        [BranoniaCategory("TerrainStripeEdgeLayer")]
        [BranoniaBrowsable(true)]
        public float MaxAngle
        {
            get { return _maxAngle; }
            set
            {
                _maxAngle = value;
                if(Source!=null)
                    Source.RiseChanged();
            }
        }

        /// <summary>
        /// OffsetY description
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaDescription("OffsetY description")]
        [BranoniaCategory("TerrainStripeEdgeLayer")]
        [BranoniaDisplayName("OffsetY")]
        public float OffsetY
        {
            get { return _offsetY; }
            set
            {
                _offsetY = value;
                if(Source!=null)
                    Source.RiseChanged();
            }
        }

        /// <summary>
        /// OffsetStart description
        /// </summary>
        [BranoniaDescription("OffsetStart description")]
        [BranoniaDisplayName("OffsetStart")]
        [BranoniaCategory("TerrainStripeEdgeLayer")]
        [BranoniaBrowsable(true)]
        public float OffsetStart
        {
            get { return _offsetStart; }
            set
            {
                _offsetStart = value;
                if(Source!=null)
                    Source.RiseChanged();
            }
        }

        /// <summary>
        /// OffsetEnd description
        /// </summary>
        [BranoniaDescription("OffsetEnd description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("OffsetEnd")]
        [BranoniaCategory("TerrainStripeEdgeLayer")]
        public float OffsetEnd
        {
            get { return _offsetEnd; }
            set
            {
                _offsetEnd = value;
                if(Source!=null)
                    Source.RiseChanged();
            }
        }

        /// <summary>
        /// Friction description
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Friction")]
        [BranoniaDescription("Friction description")]
        [BranoniaCategory("Physics")]
        public float Friction
        {
            // Unlike the other layer settings, setting Friction does not call RiseChanged.
            get { return _friction; }
            set { _friction = value; }
        }

        /// <summary>
        /// RotateCharacters description
        /// </summary>
        [BranoniaCategory("TerrainStripeEdgeLayer")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("RotateCharacters")]
        [BranoniaDescription("RotateCharacters description")]
        public bool RotateCharacters { get; set; }

        public void RenderCanvas( Engine.Graphics.GraphicsCanvas.Canvas canvas)
        {
        }

        /// <summary>
        /// Walks the spline's basic points by distance and cuts each piece into steps about one
        /// texture piece long. Pieces whose chord length or direction falls outside the Min/Max
        /// limits are skipped, and each skip starts a new run.
        /// </summary>
        public void BuildPoints(bool offsets = true)
        {
            SplineGeometry geo = Source.GetSplineGeometry();

            List<List<Vector>> fullPoints = new List<List<Vector>>();
            List<Vector> currentList = new List<Vector>();
            // The first run is added before the loop, so it stays in the result as an empty list
            // if the very first piece is rejected.
            fullPoints.Add(currentList);

            IList<float> points = geo.BasicPointsDistances;
            for (int i = 1; i < points.Count; i++)
            {
                float p1 = points[i - 1];
                // OffsetStart moves only the first point of each run, and only when offsets is
                // true.
                if (currentList.Count == 0)
                {
                    if (offsets)
                        p1 += OffsetStart;
                }

                float p2 = points[i];
                // The piece length is the image width if there is an image, otherwise the source
                // filling step, scaled by _scale in both cases.
                float pieceLength = (Image != null ? Image.SourceWidth : Source.FillingStep)*_scale;
                float distance = p2 - p1;
                int quadsCount = (int)MathF.Round(distance / pieceLength);
                // Short pieces still get one quad. Example: a distance of 230 with a piece length
                // of 100 rounds to 2, giving a step of 115.
                if (quadsCount == 0)
                    quadsCount = 1;
                float step = distance / quadsCount;
                Vector point1 = geo.GetPointByDist(p1);
                Vector point2 = geo.GetPointByDist(p2);
                float length = (point2-point1).GetLength();
                
                // Length and angle are tested on the straight chord between the two spline points,
                // not on the curve's arc length.
                if (length < MinLength || length > MaxLength || !Vector.InSegment(point2 - point1, MinAngle, MaxAngle))
                {
                    if (currentList.Count > 0)
                    {
                        // Before a run is closed, its last point is pulled back along the spline
                        // to p1 - OffsetEnd.
                        currentList[currentList.Count-1] = geo.GetPointByDist(p1-OffsetEnd);
                    }
                    currentList = new List<Vector>();   
                    fullPoints.Add(currentList);
                    continue;
                }
                if (currentList.Count == 0)
                {
                    // A new run includes p1 itself. With the example above, the points are at p1,
                    // p1+115 and p1+230; the half-step margin keeps float drift from dropping the
                    // endpoint.
                    for (float p = p1; p < p2 + step * 0.5f; p += step)
                    {
                        currentList.Add(geo.GetPointByDist(p));
                    }
                }
                else if (i == points.Count - 1 && geo.Closed)
                {
                    // The closing piece of a closed spline starts after p1 and stops before p2, so
                    // the point at p2 is not added.
                    for (float p = p1 + step; p < p2 - step * 0.5f; p += step)
                    {
                        currentList.Add(geo.GetPointByDist(p));
                    }
                }
                else
                {
                    if (i == 0)
                        currentList.Add(geo.GetPointByDist(0));
                    // A run that is continuing starts at p1 + step, because p1 was already added
                    // as the end of the previous piece.
                    for (float p = p1 + step; p < p2 + step * 0.5f; p += step)
                    {
                        currentList.Add(geo.GetPointByDist(p));
                    }
                }
            }

            // Unlike a break, the end of the final run is only trimmed by OffsetEnd when offsets
            // is true.
            if (currentList.Count > 0)
            {
                if (offsets)
                {
                    currentList[currentList.Count - 1] = geo.GetPointByDist(points.Last() - OffsetEnd);
                }
            }

            // The field is swapped only after the whole list is built.
            _fullPoints = fullPoints;
        }

        /// <summary>
        /// Visitor, рисуем объект на гл. сцене
        /// </summary>
        /// <param name="renderer"></param>
        public override void Render(Renderer renderer)
        {
            // Nothing is drawn without an image, and in that case the points are not rebuilt
            // either.
            if (Image == null)
                return;
            BuildPoints(true);

                SplineGeometry geo = Source.GetSplineGeometry();

                foreach (var linearPoints in _fullPoints)
                {
                    // Runs with fewer than two points cannot form a quad and are skipped.
                    if (linearPoints.Count < 2)
                        continue;
                    // Half the scaled image height; the strip covers the band from -OffsetY - d to
                    // -OffsetY + d around the points.
                    float d = Image.SourceHeight * _scale * 0.5f;
                    // The strip is closed only when the spline is closed and no piece was
                    // rejected, so a single run covers it.
                    Vector[] quadPoints = PolylineHelper.CreateQuads(linearPoints, -OffsetY + d,-OffsetY - d, geo.Closed && _fullPoints.Count == 1);

                    float lastX = 0; //Последняя837 координата X текстурки.

                    //Заполняем геометрию и координаты текстуры.
                    int count = quadPoints.Length / 4;
                    RenderVertices = new SpriteBatchedVertex[quadPoints.Length];

                    for (int i = 0; i < count; i++)
                    {
                        var v1 = quadPoints[i * 4 + 0];
                        var v2 = quadPoints[i * 4 + 1];
                        var v3 = quadPoints[i * 4 + 2];
                        var v4 = quadPoints[i * 4 + 3];
                        
                        // The running texture coordinate advances by the quad's v1-v2 edge length
                        // in image widths. Example: an edge of 150 with SourceWidth 100 and scale
                        // 1 moves x from 0 to 1.5.
                        float x = lastX + (v2 - v1).GetLength() / (Image.SourceWidth * _scale);

                        RenderVertices[i * 4 + 0].Position = v1;
                        RenderVertices[i * 4 + 1].Position = v2;
                        RenderVertices[i * 4 + 2].Position = v3;
                        RenderVertices[i * 4 + 3].Position = v4;

                        float w = Image.SizeX;
                        // A zero image size falls back to 1, so the texture rectangle is never
                        // empty.
                        if (MathF.Equal(w, 0))
                            w = 1;
                        float h = Image.SizeY;
                        if (MathF.Equal(h, 0))
                            h = 1;

                        var texture = renderer.SetTexture(Image);

                        float u = Image.PositionX;
                        float v = Image.PositionY;
                        var sizeX = w;
                        var sizeY = h;
                        // Insets the rectangle by half a texel on each side. Example: for a
                        // texture 256 wide, u grows by 0.5/256 and the width shrinks by 1/256.
                        if (texture != null)
                        {
                            u += 0.5f/texture.Width;
                            v += 0.5f / texture.Height;
                            sizeX -= 1f / texture.Width;
                            sizeY -= 1f / texture.Height;
                        }

                        // With FixedTiles false, every quad gets the image's full inset rectangle,
                        // whatever its length.
                        if (!FixedTiles)
                        {
                            RenderVertices[i*4 + 0].TexturePosition = new Vector2(u, v);
                            RenderVertices[i*4 + 1].TexturePosition = new Vector2(u + sizeX, v);
                            RenderVertices[i*4 + 2].TexturePosition = new Vector2(u + sizeX, v + sizeY);
                            RenderVertices[i*4 + 3].TexturePosition = new Vector2(u, v + sizeY);
                        }
                        else
                        {
                            
                            // With FixedTiles true, u runs continuously from lastX to x across the
                            // whole run, and v runs from 0 to 1; the image position and size are
                            // not used.
                            RenderVertices[i * 4 + 0].TexturePosition = new Vector2(lastX, 0);
                            RenderVertices[i * 4 + 1].TexturePosition = new Vector2(x, 0);
                            RenderVertices[i * 4 + 2].TexturePosition = new Vector2(x, 1);
                            RenderVertices[i * 4 + 3].TexturePosition = new Vector2(lastX, 1);
                            
                        }
                        lastX = x;
                    }

                    // One colour is applied to every vertex of the run, and highlight is cleared.
                    Color color = Source.GetFullColor();
                    for (int i = 0; i < RenderVertices.Length; i++)
                    {
                        RenderVertices[i].Color = color;
                        RenderVertices[i].HighlightLevel = 0;
                        
                    }

                    //Передаем геометрию.
                    renderer.Vertices(RenderVertices, color.A > 0.01f);
                }
            
        }

        /// <summary>
        /// Raises the change on the base layer first, then on Object.
        /// </summary>
        public override void RiseChanged()
        {
            base.RiseChanged();
            Object.RiseChanged();
        }

        /// <summary>
        /// Data stored on each fixture made by CreateFixtures: the layer that owns it and the
        /// normal the collision handlers sum. For a polygon this is the segment's normal; for a
        /// circle it is the averaged joint normal.
        /// </summary>
        public class TerrainStripeEdgeEdge
        {
            public TerrainStripeEdgeLayer Edge;
            public Vector Normal;
        }
    }
}
