/*
 * Perspective camera that keeps a position, per-axis rotations, a field of view and clip depths,
 * and turns them into view and projection matrices for the base camera class. GetMatrix builds the
 * same chain as GetViewMatrix and then appends GetProjectionMatrix, so a change to one chain must
 * be mirrored in the other. SceneToXY and GetBoundsProjection skip the matrices and project from
 * the camera position onto a plane of constant z. Both matrix methods read
 * PlatformFacade.RotateScreen and, when it is set, overwrite ZRotation.
 */
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform;

namespace RenriNex.Engine.Graphics
{
    public class CameraPerspective : CameraBase
    {
        /// <summary>
        /// Shared instance built with the constructor defaults.
        /// </summary>
        public static CameraPerspective Default = new CameraPerspective();

        public float ZFar;

        public float ZNear;

        private Vector _position;

        public float XRotation { get; set; }

        public float YRotation { get; set; }

        public float ZRotation { get; set; }

        public float Fov { get; set; }

        public Vector Position
        {
            get
            {
                return _position;
            }
            set
            {
                _position = value;
            }
        }

        public float X
        {
            get { return _position.x; }
            set { _position.x = value; }
        }

        public float Y
        {
            get { return _position.y; }
            set { _position.y = value; }
        }

        public float Z
        {
            get { return _position.z; }
            set { _position.z = value; }
        }

        public CameraPerspective()
        {
            // Fov of pi/2 makes tan(Fov/2) equal 1, so the visible half-height equals the distance
            // to the plane. Apply is called last, after every value here is assigned.
            Fov = MathF.Pi / 2f;
            X = 512;
            Y = -384;
            Z = -768;
            ViewPortWidth = 1;
            ViewPortHeight = 1;
            ZFar = 40960;
            ZNear = 50;
            Apply();
        }

        public static float CalcZoom(float z, float viewPortHeight)
        {
            // Zoom grows with distance behind z = 0: z = -768 with height 1536 gives 768 * 2 /
            // 1536 = 1, and a camera at z >= 0 clamps to 0.
            return MathF.Clamp(-z * 2 / viewPortHeight, 0, 1e10f);
        }

        public override float CalcZoom()
        {
            return MathF.Clamp(-Position.z * 2 / ViewPortHeight, 0, 1e10f);
        }

        public override Vector SceneToXY(Vector sceneCoords, float z = 0)
        {
            // Intersects the ray from the camera through sceneCoords with the plane at depth z:
            // camera (0,0,-10), point (5,5,10) and z = 0 give factor 10 / 20 = 0.5 and result
            // (2.5, 2.5). The point must not share the camera's depth, or the divisor is zero.
            float screenX = (z - Z) * (sceneCoords.X - X) / (sceneCoords.Z - Z) + X;
            float screenY = (z - Z) * (sceneCoords.Y - Y) / (sceneCoords.Z - Z) + Y;
            return new Vector(screenX, screenY);
        }

        public override Bounds GetBoundsProjection(float z = 0)
        {
            // Half-height is tan(Fov/2) times the distance, and half-width scales it by the
            // aspect: the defaults with a 4:3 viewport at z = 0 give d = 768, up = 768 and right =
            // 1024, centered on the camera's X and Y.
            float d = MathF.Abs(z - Position.z);
            float up = MathF.Abs(MathF.Tan(Fov * 0.5f)) * d;
            float right = up * ViewPortWidth / ViewPortHeight;
            Vector center = Position.ToVector2().ToVector3(z);
            Vector diagonal = new Vector(right, up);
            return new Bounds(center - diagonal, center + diagonal);
        }

        public static Bounds GetBoundsProjection(Vector position, float fov, float viewPortWidth, float viewPortHeight, float z = 0)
        {
            float d = MathF.Abs(z - position.z);
            float up = MathF.Abs(MathF.Tan(fov * 0.5f)) * d;
            float right = up * viewPortWidth / viewPortHeight;
            Vector center = position.ToVector2().ToVector3(z);
            Vector diagonal = new Vector(right, up);
            return new Bounds(center - diagonal, center + diagonal);
        }

        protected override Matrix GetMatrix()
        {
            // On rotated screens the roll is forced to a quarter turn, which discards any
            // ZRotation the caller set.
            if (PlatformFacade.RotateScreen)
            {
                ZRotation = MathF.PiOver2;
            }
            // Factor order matters because matrix products do not commute: X and Y are shifted
            // before the two tilts, Z is shifted after them, and roll and projection come last.
            return GetTranslationXY() * 
                Matrix.CreateRotationY(YRotation) * Matrix.CreateRotationX(XRotation) * 
                GetTranslationZ() *
                Matrix.CreateRotationZ(ZRotation) *
                GetProjectionMatrix();
        }

        protected override Matrix GetViewMatrix()
        {
            if (PlatformFacade.RotateScreen)
            {
                ZRotation = MathF.PiOver2;
            }

            return GetTranslationXY() *
                Matrix.CreateRotationY(YRotation) * Matrix.CreateRotationX(XRotation) *
                GetTranslationZ() *
                Matrix.CreateRotationZ(ZRotation);
        }

        private Matrix GetTranslationXY()
        {
            return Matrix.CreateTranslate(-X, -Y, 0);
        }

        private Matrix GetTranslationZ()
        {
            return Matrix.CreateTranslate(0, 0, -Z);
        }
        private Matrix GetTranslation()
        {
            return Matrix.CreateTranslate(-X, -Y, -Z);
        }
        protected override Matrix GetProjectionMatrix()
        {
            // f is the cotangent of half the field of view, and sX divides it by the aspect: Fov
            // pi/2 with 1024x768 gives f = 1, sX = 0.75 and sY = 1. Rotated screens move the
            // aspect factor to y.
            double f = 1.0 / MathF.Tan(Fov / 2);

            double sX = f * ViewPortHeight / ViewPortWidth;
            double sY = f;
            if (PlatformFacade.RotateScreen)
            {
                sY = f * ViewPortWidth / ViewPortHeight;
                sX = f;
            }
            double q = ZNear;
            double Q = ZFar;
            // The depth terms map ZNear to 0 and ZFar to 1 after division by the depth carried in
            // w: with 50 and 40960, depth 50 gives 0 and 40960 gives 1. FlipY negates the y scale.
            return new Matrix(
                (float)(sX), 0f, 0f, 0f
                , 0f, FlipY ? -(float)(sY) : (float)(sY), 0f, 0f
                , 0f, 0f, (float)(Q / (Q - q)), 1f
                , 0f, 0f, (float)(-q * Q / (Q - q)), 0f);
        }
    }
}
