/*
 * Wraps an XNA effect built from a compiled .mgfx shader embedded in this assembly. The shader
 * name comes from the constructor argument, or from an EffectNameAttribute on the reflected type.
 * The constructor then reflects over that type's public properties, turns each
 * EffectParameterAttribute into a typed mapping, and rejects shaders with parameters that no
 * property maps. Later, ApplyParametersContainer lets each mapping copy its property from a
 * container into the shader. The draw methods run every pass of the current technique.
 * ApplyVertexBuffer must come before the indexed draws, because they use the vertex count it
 * records.
 */
using RenriNex.Platform.Rendering.Effects.ParameterAttributes;
using System;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Collections.Generic;
using RenriNex.Platform.Rendering.Effects.ParameterMapping;
using Microsoft.Xna.Framework.Graphics;

namespace RenriNex.Platform.Rendering.Effects
{
    public class Effect : IEffect
    {
        private const string EffectExt = ".mgfx";

        /// <summary>
        /// Replaced by LoadEffectFromStream. Each instance owns this native effect and releases it
        /// in Dispose.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Effect _effect;
        private readonly IGraphicsDeviceHolder _graphicsDeviceService;

        /// <summary>
        /// Replaces the native effect; the stream is read fully into bytes before the effect is
        /// built. A null stream (the shader is missing) gives no code, which the effect refuses.
        /// </summary>
        protected void LoadEffectFromStream( Stream stream )
        {
            _effect = new Microsoft.Xna.Framework.Graphics.Effect( _graphicsDeviceService.GraphicsDevice, stream != null ? Helpers.IO.StreamToBytes( stream ) : null );
        }
        /// <summary>
        /// Holds only attributed properties, in the order GetProperties returns them. Both
        /// application and comparison walk this list.
        /// </summary>
        private readonly List<EffectParameterMapping> _parameterMapping = new List<EffectParameterMapping>();
        /// <summary>
        /// Keyed by C# property name (info.Name), not by shader name; the appliers look up their
        /// native parameters through these keys.
        /// </summary>
        internal readonly Dictionary<string, EffectParameterMapping> ParameterNameToMapping = new Dictionary<string, EffectParameterMapping>();

        protected Effect( IGraphicsDeviceHolder graphicsDeviceService, string embeddedResourceName, Type type = null )
        {
            _graphicsDeviceService = graphicsDeviceService;

            // Resources always come from the assembly that defines Effect, even for subclasses
            // declared elsewhere.
            Assembly assemlby = PlatformFacade.Reflector.AssemblyFromType(typeof(Effect));

            // With no container type given, the effect's own class is reflected, as EffectBasic
            // relies on.
            if (type==null)
            {
                type = this.GetType();
            }

            if (embeddedResourceName == null)
            {
                var attributes = type.GetCustomAttributes(true);
                        
                EffectNameAttribute effectAttribute = null;
                // The first EffectNameAttribute found decides the shader name.
                foreach (var b in attributes)
                {
                    effectAttribute = b as EffectNameAttribute;
                    if (effectAttribute != null)
                    {
                        break;
                    }
                }

                if (effectAttribute != null)
                {
                    embeddedResourceName = effectAttribute.Name;
                }
            }

            
            // For example "EffectBasic" resolves to
            // "RenriNex.Platform.Rendering.Effects.Shaders.EffectBasic.mgfx".
            var resourceName = "RenriNex.Platform.Rendering.Effects.Shaders." + embeddedResourceName + EffectExt;

            // Returns null when no resource has that name; the null is then passed on to
            // LoadEffectFromStream.
            Stream stream = assemlby.GetManifestResourceStream(resourceName);

            // The finally block disposes the stream even when building the native effect throws.
            try
            {
                LoadEffectFromStream(stream);            
            }
            finally
            {
                if (stream != null)
                {
                    stream.Dispose();
                }
            }

            // Public properties of the reflected type are scanned, including inherited ones.
            foreach (PropertyInfo info in type.GetProperties())
            {
                var pAttributes = info.GetCustomAttributes(true);

                EffectParameterAttribute parameterAttribute = null;
                foreach (var b in pAttributes)
                {
                    parameterAttribute = b as EffectParameterAttribute;
                    if (parameterAttribute != null)
                    {
                        break;
                    }
                }
                
                if (parameterAttribute!=null)
                {
                    // Looked up by the shader-side name from the attribute. The result is null
                    // when the shader does not declare that parameter.
                    var parameter = _effect.Parameters[parameterAttribute.Name];

                    // A missing optional parameter is still mapped, but with a null native
                    // parameter, and ApplyParametersContainer skips it.
                    if (parameter==null && parameterAttribute.IsRequired)
                    {
                        throw new ArgumentException(string.Format("effect {0} has invalid parameter: property {1} is not mapped to any effect parameter",GetType().Name,parameterAttribute.Name));
                    }

                    EffectParameterMapping mapping = null;

                    // Any ParameterType without a case here leaves mapping null, which is rejected
                    // just below.
                    switch (parameterAttribute.Type)
                    {
                        case ParameterType.Color:
                            mapping = new EffectParameterMappingColor();
                            break;
                        case ParameterType.Float:
                            mapping = new EffectParameterMappingFloat();
                            break;
                        case ParameterType.Matrix:
                            mapping = new EffectParameterMappingMatrix();
                            break;
                        case ParameterType.MatrixLink:
                            mapping = new EffectParameterMappingMatrixLink();
                            break;
                        case ParameterType.Position:
                            mapping = new EffectParameterVector();
                            break;
                        case ParameterType.Texture:
                            mapping = new EffectParameterMappingTexture();
                            break;
                    }

                    if (mapping==null)
                    {
                        throw new ArgumentException(string.Format("effect parameter type {0} is not supported",parameterAttribute.Type));
                    }

                    mapping.Name = parameterAttribute.Name;
                    mapping.NativeParameter = parameter;
                    mapping.PropertyInfo = info;

                    ParameterNameToMapping.Add(info.Name, mapping);

                    _parameterMapping.Add(mapping);
                }            
            }

            // The name-by-name check runs only when the counts differ. For example, if the shader
            // declares ViewProjection, Texture and Model but only the first two are mapped, the
            // counts are 2 and 3, the scan reaches Model, and the constructor throws.
            if (_parameterMapping.Count != _effect.Parameters.Count)
            {
                foreach (var p in _effect.Parameters)
                {
                    EffectParameterMapping mapping = null;

                    foreach (var m in _parameterMapping)
                    {
                        if (m.Name != p.Name)
                        {
                            continue;
                        }

                        mapping = m;
                        break;
                    }

                    if (mapping == null)
                    {
                        throw new ArgumentException(string.Format("Effect parameter {0} is not mapped to effect property", p.Name));
                    }
                }
            }
        }

        /// <summary>
        /// The container can be any object whose properties match the mappings. Each mapping reads
        /// its own property from the container and writes it to the native parameter.
        /// </summary>
        protected virtual void ApplyParametersContainer( object container )
        {
            for ( int i = 0; i < _parameterMapping.Count; i++ )
            {
                if ( _parameterMapping[ i ].NativeParameter == null )
                {
                    continue;
                }
                _parameterMapping[ i ].Apply( RenderDriver.InternalTarget, container );                
            }
        }

        /// <summary>
        /// Uses the effect itself as the container, for effects whose own properties carry the
        /// attributes.
        /// </summary>
        public virtual void ApplyParameters()
        {
            ApplyParametersContainer( this );
        }

        /// <summary>
        /// Stops at the first mapping that reports a difference. With no mappings, it returns true.
        /// </summary>
        public bool ParameterContainersEqual( object p1, object p2 )
        {
            for ( int i = 0; i < _parameterMapping.Count; i++ )
            {
                if ( !_parameterMapping[ i ].Equal( p1, p2 ) )
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Set by ApplyVertexBuffer and used as the vertex count for the indexed draws. It stays 0
        /// until ApplyVertexBuffer is first called.
        /// </summary>
        private int _vertexesCount;

        public void ApplyVertexBuffer( IEffectVertexBuffer vertexBuffer )
        {
            _vertexesCount=vertexBuffer.Count;

            vertexBuffer.Apply();
        }
        
        /// <summary>
        /// Binds the index buffer once, then draws the same triangle range in every pass, with base
        /// vertex 0 and minimum vertex 0.
        /// </summary>
        public void Draw(IIndexBuffer indexBuffer, int startPrimitive, int primitivesCount)
        {
            indexBuffer.Set();

            foreach (var pass in _effect.CurrentTechnique.Passes)
            {
                pass.Apply();

                _graphicsDeviceService.GraphicsDevice.DrawIndexedPrimitives(PrimitiveType.TriangleList, 0, 0, _vertexesCount, startPrimitive, primitivesCount);
            }
        }
        /// <summary>
        /// Same as Draw, but the primitives are lines, so primitivesCount counts index pairs.
        /// </summary>
        public void DrawEdges(IIndexBuffer indexBuffer, int startPrimitive, int primitivesCount)
        {
            indexBuffer.Set();

            foreach (var pass in _effect.CurrentTechnique.Passes)
            {
                pass.Apply();
                
                _graphicsDeviceService.GraphicsDevice.DrawIndexedPrimitives(PrimitiveType.LineList, 0, 0, _vertexesCount, startPrimitive, primitivesCount);
            }
        }
        public void Draw<T>( T[] vertices, int verticesCount, short[] indices, int indicesCount, object declaration ) where T:struct
        {            
            foreach (var pass in _effect.CurrentTechnique.Passes)
            {
                pass.Apply();

                // declaration must be a VertexDeclaration, or the cast throws. The triangle count
                // is indicesCount/3, so 12 indices give 4 triangles and any leftover indices are
                // dropped.
                _graphicsDeviceService.GraphicsDevice.DrawUserIndexedPrimitives( PrimitiveType.TriangleList, vertices, 0, verticesCount, indices, 0, indicesCount/3, (VertexDeclaration)declaration );
            }
        }

        public void Draw( int startVertex, int vertexesCount )
        {
            foreach ( var pass in _effect.CurrentTechnique.Passes )
            {
                pass.Apply();

                // The primitive count is vertexesCount/3, so 7 vertices draw 2 triangles.
                _graphicsDeviceService.GraphicsDevice.DrawPrimitives( PrimitiveType.TriangleList, startVertex, vertexesCount / 3 );
            }
        }

        public void DrawEdges( int startVertex, int vertexesCount )
        {
            foreach ( var pass in _effect.CurrentTechnique.Passes )
            {
                pass.Apply();

                // The primitive count is vertexesCount/2, so 5 vertices draw 2 lines.
                _graphicsDeviceService.GraphicsDevice.DrawPrimitives( PrimitiveType.LineList, startVertex, vertexesCount / 2 );
            }
        }

        /// <summary>
        /// Releases only the native effect; the mappings stay as they are.
        /// </summary>
        public void Dispose()
        {
            _effect.Dispose();
        }
    }
}
