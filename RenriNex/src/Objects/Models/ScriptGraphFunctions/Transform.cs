/*
 * Script graph functions that move, rotate and scale VisualObject entities, plus small vector and
 * color helpers. Most setters take a time: a zero time writes the transform at once through the
 * private two-argument helpers and returns ScriptCommandState.Empty. Any other time hands the
 * target to one of the entity's own animation channels and returns that channel's state, so a
 * script can wait on it. AnimateEntityPosition instead adds an EaseTransformer to the entity's
 * scene. The class keeps no fields, so all state lives on the entity passed in, and each
 * entity-taking method throws ArgumentException for a null entity.
 */
using System;
using System.ComponentModel;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Script;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    /// <summary>
    /// The class has no fields, so calls on different entities never affect each other through it.
    /// </summary>
    [BranoniaDisplayName("Transform category")]
    [GenerateReflection]
    public class Transform
    {
        #region AnimatePosition

        /// <summary>
        /// Each call builds and adds a new EaseTransformer, and nothing here removes one that an
        /// earlier call left running on the same entity.
        /// </summary>
        [BranoniaDisplayName("AnimatePosition")]
        [BranoniaDescription("AnimatePosition description")]
        [BranoniaBrowsable(true)]
        public ScriptCommandState AnimateEntityPosition(VisualObject entity,
            [BranoniaTypeConverter("Vector")] [BranoniaBrowsable(true)] Vector position, [BranoniaBrowsable(true)] float time,
            [BranoniaBrowsable] [BranoniaTypeConverter("Vector")] Vector ease)
        {
            // The null check must come first because LimitPosition and every later step
            // dereference entity.
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            // The target is clamped before either branch, so both the instant set and the eased
            // animation end inside the limits.
            position = entity.LimitPosition(position);

            // A zero duration applies the position at once and returns an empty state; any other
            // time adds an update object that eases from the current position over that many time
            // units.
            if (MathF.Equal(time, 0.0f))
            {
                // With two arguments this resolves to the static helper, not the public
                // three-argument SetPosition, so no ChangeIndex reset happens on this path.
                SetPosition(entity, position);
                return ScriptCommandState.Empty;
            }

            // Unlike the other animated setters, this bypasses TranslateAnimation, so
            // SetInteractionsLock does not reach it.
            var trans = new EaseTransformer(entity, position, ease, time);
            // The scene drives the transformer each update; it removes itself once its time passes
            // the duration.
            entity.Scene.AddUpdateObject(trans);
            // The returned state is the transformer's own, so a script waiting on it resumes when
            // this ease ends, not when a TranslateAnimation does.
            return trans.State;
        }

        #endregion

        #region SetInteractionsLock

        /// <summary>
        /// Sets the same flag on all five animation channels, so none of them keeps a different
        /// setting.
        /// </summary>
        [BranoniaDisplayName("SetInteractionsLock")]
        [BranoniaDescription("SetInteractionsLock description")]
        [BranoniaBrowsable(true)]
        public void SetInteractionsLock(VisualObject entity, [BranoniaBrowsable(true)] bool value)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            entity.AlphaAnimation.BlockInteractions = value;
            entity.ColorAnimation.BlockInteractions = value;
            entity.TranslateAnimation.BlockInteractions = value;
            entity.RotateAnimation.BlockInteractions = value;
            // Only the flags are written; no running animation is started, stopped or restarted
            // here.
            entity.ScaleAnimation.BlockInteractions = value;
        }

        #endregion

        #region SetPosition

        /// <summary>
        /// Public entry point with a time; the two-argument overload in Helpers does the actual
        /// write on the instant path.
        /// </summary>
        [BranoniaDisplayName("SetPosition")]
        [BranoniaDescription("SetPosition description")]
        [BranoniaBrowsable(true)]
		public ScriptCommandState SetPosition(VisualObject entity, [BranoniaBrowsable(true)] [BranoniaTypeConverter("Vector")] Vector position, [BranoniaBrowsable(true)] float time)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            // LimitPosition works on the local target here, whereas SetAbsolutePosition limits in
            // world space with LimitAbsolutePosition.
            position = entity.LimitPosition(position);

            // ChangeIndex is reset only on the instant path; an animated move leaves it as it is.
            if (MathF.Equal(time, 0.0f))
            {
                entity.ChangeIndex = 0;
                SetPosition(entity, position);
                return ScriptCommandState.Empty;
            }

            // If a translate animation is already running, its target is retargeted and the
            // running state is returned instead of starting a second one.
            return AnimatePosition(entity, position, time);
        }

        #endregion

        #region MoveEntity

        /// <summary>
        /// With all defaults the offset is (0, 0, 0) and time is 0, so the entity stays put but
        /// still has its position limited, ChangeIndex reset to 0 and a change raised.
        /// </summary>
        [BranoniaDisplayName("MoveEntity")]
        [BranoniaDescription("MoveEntity description")]
        [BranoniaBrowsable(true)]
        public ScriptCommandState MoveEntity(
            VisualObject entity,
            [BranoniaBrowsable(true)] float x = 0,
            [BranoniaBrowsable(true)] float y = 0,
            [BranoniaBrowsable(true)] float z = 0,
            [BranoniaBrowsable(true)] float time = 0)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            // Offsets are relative to the local position, so MoveEntity(e, 1, 0, 0, 0) from (2, 3,
            // 0) goes to (3, 3, 0) after limiting.
            var position = entity.Transform.Position + new Vector(x, y, z);
            // Going through the public SetPosition means the limit, the ChangeIndex reset and the
            // retargeting of a running animation all apply to relative moves too.
            return SetPosition(entity, position, time);
        }

        #endregion

        #region SetPositionEx

        /// <summary>
        /// NaN is the "keep current" marker for each axis, so SetPositionEx(e, 5) changes only X.
        /// </summary>
        [BranoniaDisplayName("SetPositionEx")]
        [BranoniaDescription("SetPositionEx description")]
        [BranoniaBrowsable(true)]
        public ScriptCommandState SetPositionEx(VisualObject entity, [BranoniaBrowsable(true)] float x = float.NaN,
            [BranoniaBrowsable(true)] float y = float.NaN, [BranoniaBrowsable(true)] float z = float.NaN,
            [BranoniaBrowsable(true)] float time = 0.0f)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            // NaN axes take the current local components, so SetPositionEx(e, y: 4) on an entity
            // at (1, 2, 3) targets (1, 4, 3).
            var posX = float.IsNaN(x) ? entity.PositionX : x;
            var posY = float.IsNaN(y) ? entity.PositionY : y;
            var posZ = float.IsNaN(z) ? entity.PositionZ : z;

            // Unlike SetPosition, this target is not passed through LimitPosition.
            var position = new Vector(posX, posY, posZ);

            // The time defaults to 0, so a call that gives only coordinates takes this instant
            // branch.
            if (MathF.Equal(time, 0.0f))
            {
                entity.ChangeIndex = 0;
                // FrameId is reset to -1 as well as ChangeIndex, on the instant path only.
                entity.FrameId = -1;
                SetPosition(entity, position);
                return ScriptCommandState.Empty;
            }

            // The animated branch leaves both ChangeIndex and FrameId untouched.
            return AnimatePosition(entity, position, time);
        }

        #endregion

        #region GetAbsolutePosition

        /// <summary>
        /// Returns the world position, while GetPosition returns the local one from Transform.
        /// </summary>
        [BranoniaDisplayName("GetAbsolutePosition")]
        [BranoniaDescription("GetAbsolutePosition description")]
        [BranoniaBrowsable(true)]
        public Vector GetAbsolutePosition(VisualObject entity)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            return entity.AbsolutePosition;
        }

        #endregion

        #region SetAbsolutePosition

        [BranoniaDisplayName("SetAbsolutePosition")]
        [BranoniaDescription("SetAbsolutePosition description")]
        [BranoniaBrowsable(true)]
		public ScriptCommandState SetAbsolutePosition(VisualObject entity, [BranoniaTypeConverter("Vector")][BranoniaBrowsable(true)] Vector position, [BranoniaBrowsable(true)] float time)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            // Limits are applied in world space, before converting to the parent's local space.
            position = entity.LimitAbsolutePosition(position);
            // Identity stands in for a missing parent, so for a root entity the world target is
            // used as the local one.
            var transform = Matrix.Identity;
            if (entity.Parent != null)
            {
                // The parent's transform is used, not the entity's own, because the result has to
                // be in the space the entity's local position is expressed in.
                transform = entity.Parent.GetFullTransform(true);
            }

            // Multiplying by the inverse of the parent's full transform turns the world target
            // into local coordinates; with no parent the identity leaves it unchanged.
            var normalized = position*transform.Inverse();
            // Any time below 0.01, including negative ones, counts as instant here, unlike the
            // exact-zero test used elsewhere.
            if (time < 0.01f)
            {
                entity.ChangeIndex = 0;
                entity.FrameId = -1;
                // All three components are written before the single RiseChanged, so dependents
                // see one update.
                entity.PositionX = normalized.x;
                entity.PositionY = normalized.y;
                entity.PositionZ = normalized.z;
                entity.RiseChanged();

                return ScriptCommandState.Empty;
            }
            else
            {
                // Same retarget-or-start logic as AnimatePosition, fed with the local target
                // computed above.
                entity.TranslateAnimation.SetTranslate(normalized, time);
                return entity.TranslateAnimation.Executing ? entity.TranslateAnimation.GetState() : entity.TranslateAnimation.StartAsync();
            }
        }

        #endregion

        #region SetAbsoluteZPosition

        [BranoniaDisplayName("SetAbsoluteZPosition")]
        [BranoniaDescription("SetAbsoluteZPosition description")]
        [BranoniaBrowsable(true)]
        public void SetAbsoluteZPosition(VisualObject entity, [BranoniaBrowsable(true)] float z)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            // No limits and no time apply here: the new Z takes effect at once, and ChangeIndex
            // and FrameId are not reset.
            var absPos = entity.AbsolutePosition;
            // Only Z is replaced; X and Y keep their current world values.
            absPos.z = z;
            entity.AbsolutePosition = absPos;
            entity.RiseChanged();
        }

        #endregion

        #region SetPosition2D

        /// <summary>
        /// Like SetPosition, but takes X and Y separately.
        /// </summary>
        [BranoniaDisplayName("SetPosition2D")]
        [BranoniaDescription("SetPosition2D description")]
        [BranoniaBrowsable(true)]
        public ScriptCommandState SetPosition2D(VisualObject entity, [BranoniaBrowsable(true)] float x, [BranoniaBrowsable(true)] float y, [BranoniaBrowsable(true)] float time)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            // Z is kept from the current local position, and this path applies no position limits.
            if (MathF.Equal(time, 0.0f))
            {
                SetPosition(entity, new Vector(x, y, entity.PositionZ));
                return ScriptCommandState.Empty;
            }
            // A running translate animation is retargeted to the new X and Y with the Z read at
            // call time.
            return AnimatePosition(entity, new Vector(x, y, entity.PositionZ), time);
        }
        #endregion

        #region SetScale

        /// <summary>
        /// Scale is written as given, with no limits and no check against zero or negative values.
        /// </summary>
        [BranoniaDisplayName("SetScale")]
        [BranoniaDescription("SetScale description")]
        [BranoniaBrowsable(true)]
		public ScriptCommandState SetScale(VisualObject entity, [BranoniaTypeConverter("Vector")][BranoniaBrowsable(true)] Vector scale, [BranoniaBrowsable(true)] float time)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            // Exact-zero test through MathF.Equal; any positive or negative nonzero time goes to
            // AnimateScale.
            if (MathF.Equal(time, 0.0f))
            {
                SetScale(entity, scale);
                return ScriptCommandState.Empty;
            }
            // A running scale animation is retargeted rather than a second one started.
            return AnimateScale(entity, scale, time);
        }
        #endregion

        #region SetScale2D

        [BranoniaDisplayName("SetScale2D")]
        [BranoniaDescription("SetScale2D description")]
        [BranoniaBrowsable(true)]
        public ScriptCommandState SetScale2D(VisualObject entity, [BranoniaBrowsable(true)] float x, [BranoniaBrowsable(true)] float y, [BranoniaBrowsable(true)] float time)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            if (MathF.Equal(time, 0.0f))
            {
                // Z scale is kept so a 2D call never flattens or stretches depth.
                SetScale(entity, new Vector(x, y, entity.ScaleZ));
                return ScriptCommandState.Empty;
            }
            // Z is read at call time, so a Z scale change made while this animates is overwritten
            // when it ends.
            return AnimateScale(entity, new Vector(x, y, entity.ScaleZ), time);
        }

        #endregion

        #region SetRotation

        /// <summary>
        /// The angle is in radians, as the Radians converter on the parameter marks it.
        /// </summary>
        [BranoniaDisplayName("SetRotation")]
        [BranoniaDescription("SetRotation description")]
        [BranoniaBrowsable(true)]
		public ScriptCommandState SetRotation(VisualObject entity, [BranoniaTypeConverter("Radians")][BranoniaBrowsable(true)] float angle, [BranoniaBrowsable(true)] float time)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            if (MathF.Equal(time, 0.0f))
            {
                // This resolves to the private instance helper, which writes Transform.Rotation
                // and raises a change.
                SetRotation(entity, angle);
                return ScriptCommandState.Empty;
            }
            // A running rotation is retargeted to the new angle and time and its current state
            // returned.
            return AnimateRotation(entity, angle, time);
        }
        #endregion

        #region GetRotation

        /// <summary>
        /// Returns the local rotation stored on Transform, in the same units SetRotation writes.
        /// </summary>
        [BranoniaDisplayName("GetRotation")]
        [BranoniaDescription("GetRotation description")]
        [BranoniaBrowsable(true)]
        public float GetRotation(VisualObject entity)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            return entity.Transform.Rotation;
        }
        #endregion

        #region GetPosition

        /// <summary>
        /// Local position; for world coordinates use GetAbsolutePosition.
        /// </summary>
        [BranoniaDisplayName("GetPosition")]
        [BranoniaDescription("GetPosition description")]
        [BranoniaBrowsable(true)]
        public Vector GetPosition(VisualObject entity)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            return entity.Transform.Position;
        }
        #endregion

        #region GetScale

        [BranoniaDisplayName("GetScale")]
        [BranoniaDescription("GetScale description")]
        [BranoniaBrowsable(true)]
        public Vector GetScale(VisualObject entity)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            return entity.Transform.Scale;
        }
        #endregion

        #region GetVectorX

        /// <summary>
        /// The three getters read one component each and need no entity.
        /// </summary>
        [BranoniaCategory("Math Category")]
        [BranoniaDisplayName("GetVectorX")]
        [BranoniaDescription("GetVectorX description")]
        [BranoniaBrowsable(true)]
        public float GetVectorX(Vector v)
        {
            return v.x;
        }
        #endregion

        #region GetVectorY

        [BranoniaCategory("Math Category")]
        [BranoniaDisplayName("GetVectorY")]
        [BranoniaDescription("GetVectorY description")]
        [BranoniaBrowsable(true)]
        public float GetVectorY(Vector v)
        {
            return v.y;
        }
        #endregion

        #region GetVectorZ

        [BranoniaCategory("Math Category")]
        [BranoniaDisplayName("GetVectorZ")]
        [BranoniaDescription("GetVectorZ description")]
        [BranoniaBrowsable(true)]
        public float GetVectorZ(Vector v)
        {
            return v.z;
        }
        #endregion

        #region CreateVector

        /// <summary>
        /// Builds a vector from raw components with no validation or limiting.
        /// </summary>
        [BranoniaCategory("Math Category")]
        [BranoniaDisplayName("CreateVector")]
        [BranoniaDescription("CreateVector description")]
        [BranoniaBrowsable(true)]
        public Vector CreateVector([BranoniaBrowsable(true)] float x, [BranoniaBrowsable(true)] float y, [BranoniaBrowsable(true)] float z)
        {
            return new Vector(x, y, z);
        }
        #endregion

        #region CreateColor

        [BranoniaCategory("Math Category")]
        [BranoniaDisplayName("CreateColor")]
        [BranoniaDescription("CreateColor description")]
        [BranoniaBrowsable(true)]
        public Vector CreateColor([BranoniaBrowsable(true)] string color)
        {
            // Parsing of the string is done by Color.
            var c = new Color( color );
            // Channels are divided by 255 to give the 0 to 1 range, so a channel of 255 becomes
            // 1.0; alpha is dropped.
            return new Vector(c.R / 255.0f, c.G / 255.0f, c.B / 255.0f);
        }
        #endregion

        #region DecomposeVector

        /// <summary>
        /// Gives all three components from one graph node through out parameters, with the same
        /// values as the three getters.
        /// </summary>
        [BranoniaCategory("Math Category")]
        [BranoniaDisplayName("DecomposeVector")]
        [BranoniaDescription("DecomposeVector description")]
        [BranoniaBrowsable(true)]
        [BranoniaGraphNode(BranoniaGraphNodeType.Calculation)]
        public void DecomposeVector(
            [BranoniaTypeConverter("Vector")] [BranoniaBrowsable(true)] Vector v, out float x, out float y, out float z)
        {
            x = v.x;
            y = v.y;
            z = v.z;
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Static overloads do the instant work; each raises a change after writing so dependents
        /// refresh.
        /// </summary>
        static void SetPosition(VisualObject entity, Vector position)
        {
            // The helpers repeat the null check because each one dereferences entity directly.
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            entity.Transform.Position = position;

            // Raised after the write so listeners see the new position.
            entity.RiseChanged();
        }
		/// <summary>
		/// An instance method, unlike the position and scale helpers, though it uses no instance
		/// state.
		/// </summary>
		void SetRotation(VisualObject entity, [BranoniaTypeConverter("Radians")][BranoniaBrowsable(true)] float angle)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            entity.Transform.Rotation = angle;

            entity.RiseChanged();
        }

        static void SetScale(VisualObject entity, Vector scale)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            entity.Transform.Scale = scale;

            entity.RiseChanged();
        }

        /// <summary>
        /// Shared by SetPosition, SetPositionEx and SetPosition2D; a running animation is
        /// retargeted and its state returned.
        /// </summary>
        static ScriptCommandState AnimatePosition(VisualObject entity, Vector position, float time)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            // The target is set before testing Executing, so a running animation continues toward
            // the new target, while an idle one is started with it by StartAsync.
            entity.TranslateAnimation.SetTranslate(position, time);
            return entity.TranslateAnimation.Executing ? entity.TranslateAnimation.GetState() : entity.TranslateAnimation.StartAsync();
        }

		ScriptCommandState AnimateRotation(VisualObject entity, float angle, [BranoniaBrowsable(true)] float time)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            // Same order as AnimatePosition: set the target first, then return the running state
            // or start the channel.
            entity.RotateAnimation.SetRotate(angle, time);
            return entity.RotateAnimation.Executing ? entity.RotateAnimation.GetState() : entity.RotateAnimation.StartAsync();
        }

        private ScriptCommandState AnimateScale(VisualObject entity, Vector scale, float time)
        {
            if (entity == null)
                throw new ArgumentException("Parameter \"entity\" is invalid");

            // Same pattern for scale; the target is not compared with the current scale, so an
            // equal value still starts the animation when it is idle.
            entity.ScaleAnimation.SetScale(scale, time);
            return entity.ScaleAnimation.Executing ? entity.ScaleAnimation.GetState() : entity.ScaleAnimation.StartAsync();

        }
        #endregion
    }
}
