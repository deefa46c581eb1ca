/*
 * Builds and draws an animated water surface as bands of quads stretching away along z, centred on
 * the camera's x position. The constructor creates the GPU buffers and effect and fills the band
 * depths. GenerateGrid rebuilds all vertices and indices from the camera and the current time and
 * uploads them. Render then draws the uploaded triangles with caller-supplied parameters. Heights
 * come from a layered value-noise function built from Hash and Noise.
 */
using System;
using RenriNex.Mathematics;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.Effects;
using RenriNex.Utilities;

namespace RenriNex.Engine.Graphics.DebugRender
{
    public class WaterGeometry
    {
        public IAbstractEffect<WaterEffectParameters> Effect;

        public IVertexBuffer<MeshAdvancedVertex> VertexBuffer;

        public IIndexBuffer IndexBuffer;

        /// <summary>
        /// Only a placeholder until GenerateGrid sets the real triangle count; Render draws this
        /// many triangles.
        /// </summary>
        public int PrimitivesCount = 2;

        public const int VertexBufferSize = 1024 * 8;

        /// <summary>
        /// Three times the vertex capacity, which leaves room for the six indices per column pair
        /// used by GenerateGrid.
        /// </summary>
        public const int IndexBufferSize = 1024 * 8 * 3;

        private MeshAdvancedVertex[] _vertices = new MeshAdvancedVertex[VertexBufferSize];

        private ushort[] _indices = new ushort[IndexBufferSize];

        public const int LodCount = 8;

        public const float VisibleRadius = 1500;

        public const float SceleFactor = 0.25f;

        public const float CameraHeight = 1000;

        public const float CameraDist = 1000;
        
        public const float TextureScale = 0.01f;
        
        private float _distance = 0;

        private float[] _sizes = new float[LodCount];

        public WaterGeometry()
        {
            VertexBuffer = PlatformFacade.Factory.CreateVertexBuffer<MeshAdvancedVertex>(VertexBufferSize);

            IndexBuffer = PlatformFacade.Factory.CreateIndexBuffer(IndexBufferSize);

            Effect = PlatformFacade.EffectsFactory.CreateEffect<WaterEffectParameters>();

            // Bands 0 to 4 are 50 deep and the size doubles from index 4 on. That gives 50, 50,
            // 50, 50, 50, 100, 200, 400, and _distance ends at 950, the far edge of the surface.
            int size = 50;
            for (int i = 0; i < _sizes.Length; i++)
            {
                _distance += size;
                _sizes[i] = size;

                if (i >= 4)
                {
                    size *= 2;
                }
            }
        }

        public void GenerateVertices()
        {

        }

        float Hash(float x)
        {
            return MathF.Sin(x) * 6548.8413f % 1.0f;
        }

        /// <summary>
        /// Folds the two coordinates into one argument for the single-value hash.
        /// </summary>
        float Hash(float x, float y)
        {
            return Hash(x * 71 + y * 313);
        }

        float Noise(float x, float y)
        {
            float xi = MathF.Floor(x);
            float yi = MathF.Floor(y);
            // The fraction is measured from the floored cell corner, so xf stays in [0, 1) for
            // negative coordinates as well and the interpolation stays inside the cell.
            float xf = x - xi;
            float yf = y - yi;

            // Applies the smoothstep curve 3t²−2t³ to both fractions, so the blend between corner
            // hashes has zero slope at cell edges.
            xf *= xf * (3.0f - 2.0f * xf);
            yf *= yf * (3.0f - 2.0f * yf);

            // Bilinear blend of the four corner hashes of the cell.
            float result = MathF.Lerp(MathF.Lerp(Hash(xi + 0, yi + 0), Hash(xi + 1, yi + 0), xf),
                                      MathF.Lerp(Hash(xi + 0, yi + 1), Hash(xi + 1, yi + 1), xf),
                                      yf);
            return result;
        }

        /// <summary>
        /// Sums four noise octaves with halving weights and roughly doubling frequencies. The +10
        /// shift moves sampling away from the origin.
        /// </summary>
        float FNoise(float x, float y)
        {
            x += 10;
            y += 10;
            return 0.500f * Noise(x, y) +
                   0.250f * Noise(x * 1.97f, y * 1.97f) +
                   0.125f * Noise(x * 4.04f, y * 4.04f) +
                   0.0625f * Noise(x * 8.17f, y * 8.17f);
        }

        /// <summary>
        /// Uses only the camera's x position; the z range is fixed from _distance down to zero.
        /// </summary>
        public void GenerateGrid(DebugRenderArgs e)
        {
            float cameraX = e.Camera.Position.x;
            float rangeMin = cameraX - VisibleRadius;
            float rangeMax = cameraX + VisibleRadius;
            float prevWaveDistance = _distance;
            int verticesCount = 0;
            int indicesCount = 0;
            int primitivesCount = 0;
            // Walks the bands from the deepest (400) to the shallowest. Each band spans z from
            // prevWaveDistance down by its depth: 950 to 550, then 550 to 350, 350 to 250, then
            // five 50-deep bands down to 0.
            for (int i = _sizes.Length - 1; i >= 0; i--)
            {
                float waveSizeFactor = 25;
                float waveSize = _sizes[i];
                // Columns are 25 units apart in every band, with one extra column on each side.
                // For camera x 0 this gives −1525 to 1525, which is 123 columns, 246 vertices and
                // 122 quads per band.
                float xMin = (MathF.Floor(rangeMin / waveSizeFactor) - 1) * waveSizeFactor;
                float xMax = (MathF.Floor(rangeMax / waveSizeFactor) + 1) * waveSizeFactor;
                float currentWaveDistance = prevWaveDistance - waveSize;
                int startIndex = verticesCount;
                int xCount = 0;
                for (float x = xMin; x <= xMax; x += waveSizeFactor)
                {
                    float speedFactor = 0.2f;
                    // Texture coordinates scroll by Time × 20 world units, which becomes Time ×
                    // 0.2 after the 0.01 scale.
                    float finalSpeedFactor = speedFactor / TextureScale;

                    float textureCoordX = x + Statistics.Instance.Time * finalSpeedFactor;
                    float textureCoordZ = prevWaveDistance + Statistics.Instance.Time * finalSpeedFactor;
                    float textureCoordZ2 = currentWaveDistance + Statistics.Instance.Time * finalSpeedFactor;

                    // The far edge of a band samples noise at the same x and z as the near edge of
                    // the previous band, so heights match at the seams. Clamping to [0, 1] limits
                    // height to 0 to 30.
                    float heightFar = MathF.Clamp(FNoise(x + Statistics.Instance.Time * speedFactor, prevWaveDistance + Statistics.Instance.Time * speedFactor), 0, 1) * 30;
                    float height = MathF.Clamp(FNoise(x + Statistics.Instance.Time * speedFactor, currentWaveDistance + Statistics.Instance.Time * speedFactor), 0, 1) * 30;

                    _vertices[verticesCount++] = new MeshAdvancedVertex(new Vector(x, heightFar, prevWaveDistance),
                                                                        Vector.AxisY,
                                                                        Vector.AxisX,
                                                                        Vector.AxisZ,
                                                                        Color.White,
                                                                        new Vector2(textureCoordX * TextureScale, textureCoordZ * TextureScale));
                    _vertices[verticesCount++] = new MeshAdvancedVertex(new Vector(x, height, currentWaveDistance),
                                                                        Vector.AxisY,
                                                                        Vector.AxisX,
                                                                        Vector.AxisZ,
                                                                        Color.White,
                                                                        new Vector2(textureCoordX * TextureScale, textureCoordZ2 * TextureScale));

                    xCount++;
                    primitivesCount += 2;
                }

                // The loop counted two triangles per column, but n columns form only n−1 quads, so
                // one pair is removed.
                primitivesCount -= 2;
                xCount--;

                for (int j = 0; j < xCount; j++)
                {
                    // Per quad, s and s+2 are far vertices and s+1 and s+3 are near ones. The quad
                    // is split into triangles (s, s+1, s+2) and (s+1, s+3, s+2), and the index
                    // moves by two to the next column.
                    _indices[indicesCount++] = (ushort)startIndex;
                    _indices[indicesCount++] = (ushort)(startIndex + 1);
                    _indices[indicesCount++] = (ushort)(startIndex + 2);
                    _indices[indicesCount++] = (ushort)(startIndex + 1);
                    _indices[indicesCount++] = (ushort)(startIndex + 3);
                    _indices[indicesCount++] = (ushort)(startIndex + 2);
                    
                    startIndex += 2;
                }

                prevWaveDistance = currentWaveDistance;
            }
            // Uploads only the counts written this call, starting at offset zero in both buffers.
            PrimitivesCount = primitivesCount;
            VertexBuffer.Update(0, _vertices, verticesCount);
            IndexBuffer.UpdateIndices(0, _indices, indicesCount);
        }

        /// <summary>
        /// Draws from the buffers filled by the last GenerateGrid call, starting at primitive zero.
        /// </summary>
        public void Render(WaterEffectParameters parameters)
        {
            Effect.ApplyParameters(parameters);
            Effect.ApplyVertexBuffer(VertexBuffer);
            Effect.Draw(IndexBuffer, 0, PrimitivesCount);
        }
    }
}
