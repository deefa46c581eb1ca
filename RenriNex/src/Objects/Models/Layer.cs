/*
 * Models a scene layer as a tree node that holds sub-layers and visual objects, linked back
 * through Parent and Scene. Editor changes go through the Add, Insert and Remove methods, which
 * raise before and after events on the package reached through Scene. The LayerType setter picks
 * an options object, and GetResources gathers resources from the whole subtree, the static render
 * data and the options. Compress writes the subtree into CompressedData in a length-prefixed
 * binary form and empties the lists, and Decompress rebuilds it, so the two are used as a pair
 * with Scene already set. Lock state, visibility and Path are worked out by walking up the parent
 * chain.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Linq.Expressions;
using System.Threading.Tasks;
using RenriNex.Core;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Resources;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Components.Physics;

using Jint;
using RenriNex.Platform.Rendering;
using System.IO;
using RenriNex.Platform;

#endregion

namespace RenriNex.Objects.Models
{
    /// <summary>
    /// The layer has two ParentContainer members: the public one returns the parent layer or the
    /// scene, while the explicit IObjectsList one returns null.
    /// </summary>
    [GenerateBooster]
    public class Layer : BasicSceneObject, ILayersList, IObjectsList, ILayerEditorObject, IStaticData, IStaticDataContainer, IPath, IRemovableObject
    {
        public   float LoadingTime;
        /// <summary>
        /// Each compressed object starts with one of these Int32 type tags. Only Mesh2D gets
        /// MeshTypeId; anything else is written as UnknownTypeId alone and is not restored by
        /// DecompressVisual.
        /// </summary>
        public const int UnknownTypeId = 0;
        public const int MeshTypeId = 1;
        /// <summary>
        /// Holds the serialized subtree between Compress and Decompress. Null means the layer is
        /// not compressed, and Decompress then does nothing.
        /// </summary>
        public   byte[] CompressedData;
        public   float Time;
        public   BasicScene Scene;
        public   Layer Parent;

        [BranoniaBrowsable(false)]
        public bool Expanded { get; set; }


        /// <summary>
        /// Most recursive walks here visit Layers before Objects. FindObjectByName, FindObjectById
        /// and RiseChildsChanged take the objects first.
        /// </summary>
        public List<Layer> Layers = new List<Layer>();
        public List<VisualObject> Objects = new List<VisualObject>();
        [BranoniaBrowsable(false)]
        public bool Compressed { get; set; }



        #region Render data

        /// <summary>
        /// Render data handed in through IStaticDataContainer.SetStaticRenderData. Its Images are
        /// also reported by GetResources.
        /// </summary>
        private LayerStaticData _staticData;

        #endregion

        #region Layer options

        private LayerType _layerType = LayerType.None;

        [BranoniaDisplayName("LayerType")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Global Information")]
        [BranoniaDescription("LayerType description")]
        public LayerType LayerType
        {
            get { return _layerType; }
            set
            {
                // The value is stored first so the options setup below sees the new type. A value
                // not listed in the switch keeps whatever LayerOptions already holds.
                _layerType = value;
                switch (_layerType)
                {
                    // None, Service and Rails all clear LayerOptions; each of the other cases
                    // creates its matching options type.
                    case LayerType.None:
                        SetupNoneOptions();
                        break;
                    case LayerType.Terrain:
                        SetupTerrainOptions();                        
                        break;
                    case LayerType.Platforms:
                        SetupPlatformOptions();
                        break;
                    case LayerType.Service:
                        SetupNoneOptions();
                        break;
                    case LayerType.Pipes:
                        SetupPipesOptions();
                        break;
                    case LayerType.Rails:
                        SetupNoneOptions();
                        break;
                    case LayerType.PolygonsMesh:
                        SetupPolygonMeshOptions();
                        break;
                    case LayerType.VertexPaint:
                        SetupVertexPaintOptions();
                        break;
                }
            }
        }

        public void SetupNoneOptions()
        {
            LayerOptions = null;
        }

        public void SetupPipesOptions()
        {
            // An options object that already has the right type is kept, so assigning the same
            // LayerType again does not lose its settings.
            if (!(LayerOptions is LayerPipesOptions))
                LayerOptions = new LayerPipesOptions();
        }

        public void SetupTerrainOptions()
        {
            if (!(LayerOptions is LayerTerrainOptions))
                LayerOptions = new LayerTerrainOptions();
        }

        public void SetupPlatformOptions()
        {
            if (!(LayerOptions is LayerPlatformOptions))
                LayerOptions = new LayerPlatformOptions();
        }

        public void SetupPolygonMeshOptions()
        {
            if (!(LayerOptions is LayerPolygonMeshOptions))
                LayerOptions = new LayerPolygonMeshOptions();
        }


        public void SetupVertexPaintOptions()
        {
            if (!(LayerOptions is LayerVertexPaintOptions))
                LayerOptions = new LayerVertexPaintOptions();
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("LayerOptions")]
        [BranoniaTypeConverter("Expandable")]
        [BranoniaDescription("LayerOptions description")]
        [BranoniaCategory("Global Information")]
        public object LayerOptions { get; set; }


        [BranoniaBrowsable(true)]
        [BranoniaCategory("Global Information")]
        [BranoniaDescription("DefaultZ description")]
        [BranoniaDisplayName("DefaultZ")]
        public float DefaultZ { get; set; }

        #endregion


        #region Compression

        /// <summary>
        /// A non-mesh object writes only its tag, and DecompressVisual reads that tag back as null.
        /// </summary>
        public static void CompressVisual(VisualObject visual, BinaryWriter writer)
        {
            if (visual is Mesh2D)
            {
                writer.Write(MeshTypeId);
                CompressMesh((Mesh2D)visual, writer);
            }
            else 
            {
                writer.Write(UnknownTypeId);
            }
        }

        public static VisualObject DecompressVisual(BinaryReader reader, DataPackage package)
        {
            // Any tag other than MeshTypeId returns null, and DecompressLayer skips null objects.
            switch (reader.ReadInt32())
            {
                case MeshTypeId:
                    var mesh = new Mesh2D();
                    DecompressMesh(mesh, reader, package);
                    return mesh;
            }           
            return null;
        }

        #region Mesh

        /// <summary>
        /// Field order must match DecompressMesh exactly: name, flags, position, scale, rotation,
        /// vertex bytes, index bytes, image id, category byte, then the polygon blocks. Each array
        /// is preceded by its byte count.
        /// </summary>
        public static void CompressMesh(Mesh2D mesh, BinaryWriter writer)
        {
            writer.Write(mesh.Name);
            writer.Write(mesh.Locked);
            writer.Write(mesh.Visible);
            writer.Write(mesh.PositionX);
            writer.Write(mesh.PositionY);
            writer.Write(mesh.PositionZ);
            writer.Write(mesh.ScaleX);
            writer.Write(mesh.ScaleY);
            writer.Write(mesh.ScaleZ);
            writer.Write(mesh.Rotation);

            // The vertex and index arrays are stored as raw struct bytes, each with an Int32 byte
            // length written before it.
            var verticesBuffer = PlatformFacade.Marshall.StructsArrayToByteArray(mesh.SourceVertices);
            writer.Write(verticesBuffer.Length);
            writer.Write(verticesBuffer);
            var indicesBuffer = PlatformFacade.Marshall.StructsArrayToByteArray(mesh.Indices);
            writer.Write(indicesBuffer.Length);
            writer.Write(indicesBuffer);
            
            // An empty id is written when the mesh has no image component or the component holds
            // no image.
            var resImgId = "";

            var image = mesh.Image;
            if(image != null && image.Image != null)
                resImgId = image.Image.Id;

            writer.Write(resImgId);

            // Only the first Fixture is stored, and only its PhysicsPolygon shapes; other shape
            // kinds are dropped. Without a fixture or a shape container, the category stays None
            // and zero polygon blocks are written.
            var category = ObjectCategory.None;
            var polygonsPoints = new Vector[0][];
            var fixture = mesh.Components.OfType<Fixture>().FirstOrDefault();
            if (fixture != null && fixture.PhysicsShapesDataContainer != null)
            {
                category = fixture.ObjectCategory;
                var polygons = fixture.PhysicsShapesDataContainer.Shapes.OfType<PhysicsPolygon>().ToArray();                   
                polygonsPoints = new Vector[polygons.Length][];
                for (int i = 0; i < polygons.Length; i++)
                    polygonsPoints[i] = polygons[i].Points;
            }

            writer.Write((byte) category);
            writer.Write(polygonsPoints.Length);
            foreach (var pointsList in polygonsPoints)
            {
                var pointsBuffer = PlatformFacade.Marshall.StructsArrayToByteArray(pointsList);
                writer.Write(pointsBuffer.Length);
                writer.Write(pointsBuffer);                
            }
        }

        public static void DecompressMesh(Mesh2D mesh, BinaryReader reader, DataPackage package)
        {
            // Reads in the same order CompressMesh writes, so any mismatch shifts every later
            // field.
            mesh.Name = reader.ReadString();
            mesh.Locked = reader.ReadBoolean();
            mesh.Visible = reader.ReadBoolean();
            mesh.PositionX = reader.ReadSingle();
            mesh.PositionY = reader.ReadSingle();
            mesh.PositionZ = reader.ReadSingle();
            mesh.ScaleX = reader.ReadSingle();
            mesh.ScaleY = reader.ReadSingle();
            mesh.ScaleZ = reader.ReadSingle();
            mesh.Rotation = reader.ReadSingle();

            var length = reader.ReadInt32();
            // Each block is read into its own buffer sized to the stored length.
            var buffer = reader.ReadBytes(length);
            mesh.SourceVertices = PlatformFacade.Marshall.ByteArrayToStructsArray<RenderVertexModel>(buffer, length);

            length = reader.ReadInt32();
            buffer = reader.ReadBytes(length);
            mesh.Indices = PlatformFacade.Marshall.ByteArrayToStructsArray<ushort>(buffer, length);

            var resImgId = reader.ReadString();
            // If the lookup yields no ResourceImage, a component is still added, with a null image
            // and the name "image".
            var resImg = package.FindResourceById(resImgId) as ResourceImage;
            var imageComponent = new SpriteImageComponent {Object = mesh, Image = resImg, Name = resImg == null ? "image" : resImg.Name};
            mesh.Components.Add(imageComponent);
            mesh.Image = imageComponent;

            // The category byte is always read, but it is only applied when at least one polygon
            // block follows.
            var category = (ObjectCategory)reader.ReadByte();

            int verticesBlocksCount = reader.ReadInt32();
            // With zero blocks no Fixture is created, so a stored category without polygons is not
            // restored.
            if (verticesBlocksCount > 0)
            {
                var physShape = new PhysicsShapeData[verticesBlocksCount];
                for (int i = 0; i < verticesBlocksCount; i++)
                {
                    length = reader.ReadInt32();
                    buffer = reader.ReadBytes(length);
                    var polygons = PlatformFacade.Marshall.ByteArrayToStructsArray<Vector>(buffer, length);
                    physShape[i] = new PhysicsPolygon() { Points = polygons };
                }

                // The restored polygons are marked Relative and placed in a new fixture named
                // "fixture", which is attached to the mesh.
                var fixture = new Fixture { Object = mesh, Name = "fixture", ObjectCategory = category, PhysicsShapesDataContainer = new PhysicsShapesDataContainer { Relative = true, Shapes = physShape } };
                mesh.Components.Add(fixture);
            }            
        }
        #endregion

        #region Layer

        /// <summary>
        /// Writes the name, the flags, the object count and each object, then the sub-layer count
        /// and each sub-layer recursively. LayerType, LayerOptions and DefaultZ are not written.
        /// </summary>
        public static void CompressLayer(Layer layer, BinaryWriter writer)
        {
            writer.Write(layer.Name);
            writer.Write(layer.Locked);
            writer.Write(layer.Visible);

            writer.Write(layer.Objects.Count);
            foreach (var visual in layer.Objects)
            {
                CompressVisual(visual, writer);
            }

            writer.Write(layer.Layers.Count);
            foreach (var lay in layer.Layers)
            {
                CompressLayer(lay, writer);
            }
        }

        /// <summary>
        /// Rebuilds the subtree into an existing layer by appending to its lists. Each restored
        /// object gets this layer, and each new sub-layer gets this layer as Parent and the same
        /// Scene before its own contents are read.
        /// </summary>
        public static void DecompressLayer(Layer layer, BinaryReader reader, DataPackage package)
        {
            layer.Name = reader.ReadString();
            layer.Locked = reader.ReadBoolean();
            layer.Visible = reader.ReadBoolean();

            var objectsCount = reader.ReadInt32();
            for (int i = 0; i < objectsCount; i++)
            {
                var obj = DecompressVisual(reader, package);
                if (obj != null)
                {
                    obj.Layer = layer;
                    layer.Objects.Add(obj);
                }
            }  

            var layersCount = reader.ReadInt32();
            for (int i = 0; i < layersCount; i++)
            { 
                var sublayer = new Layer();
                sublayer.Parent = layer;
                // Scene is copied so that the sub-layer's Package, which reads Scene.OwnerPackage,
                // works once the layer is restored.
                sublayer.Scene = layer.Scene;
                DecompressLayer(sublayer, reader, package);
                layer.Layers.Add(sublayer);
            }                   
        }

        /// <summary>
        /// Serializes the whole subtree into CompressedData and then clears Layers and Objects, so
        /// the layer appears empty until Decompress is called.
        /// </summary>
        public void Compress()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (var writer = new BinaryWriter(stream))
                {
                    CompressLayer(this, writer);
                    CompressedData = stream.ToArray();
                }
            }
            Layers.Clear();
            Objects.Clear();
        }

        /// <summary>
        /// Needs Scene to be set, because Package reads Scene.OwnerPackage for the image lookups.
        /// CompressedData is cleared after reading, so a second call does nothing.
        /// </summary>
        public void Decompress()
        {
            if (CompressedData == null)
                return;

            using (var stream = new MemoryStream(CompressedData))
            {
                using (var reader = new BinaryReader(stream))
                {
                    DecompressLayer(this, reader, Package);
                }                
            }
            CompressedData = null;
        }
        #endregion

        #endregion


        //возвращает пути до родительских листов
        public Layer[] GetParentListPath()
        {
            // Parents are pushed nearest first, and Stack.ToArray returns them in pop order, so
            // the array runs from the root down to the direct parent. For C under B under A, the
            // result is [A, B]; a root layer gives an empty array.
            var layersStack = new Stack<Layer>();

            var parent = Parent;
            while (parent != null)
            {
                layersStack.Push(parent);
                parent = parent.Parent;
            }
            return layersStack.ToArray();
        }

        /// <summary>
        /// Same walk, but this layer is pushed first, so it comes last: [A, B, C] for C.
        /// </summary>
        public Layer[] GetListPath()
        {
            var layersStack = new Stack<Layer>();

            layersStack.Push(this);

            var parent = Parent;
            while (parent != null)
            {
                layersStack.Push(parent);
                parent = parent.Parent;
            }
            return layersStack.ToArray();
        }

        /// <summary>
        /// Static-data layers are skipped entirely. In lite mode, layers with more than 300 objects
        /// or any type other than None are also skipped, together with their whole subtree.
        /// Otherwise the base state is reset first, then the sub-layers, then the objects.
        /// </summary>
        public override void Reset(bool lite = false)
        {
            if (IsStaticData)
                return;

            if (lite)
            {
                if (Objects.Count > 300 || LayerType != LayerType.None)
                    return;
            }

            base.Reset(lite);
            foreach (var layer in Layers)
                layer.Reset(lite);
            foreach (var visualObject in Objects)
                visualObject.Reset(lite);
        }

        /// <summary>
        /// Uses the same skip rules and the same order as Reset.
        /// </summary>
        public override void SaveLocalState(bool lite = false)
        {
            if (IsStaticData)
                return;

            if (lite)
            {
                if (Objects.Count > 300 || LayerType != LayerType.None)
                    return;
            }

            base.SaveLocalState(lite);
            foreach (var layer in Layers)
                layer.SaveLocalState(lite);
            foreach (var visualObject in Objects)
                visualObject.SaveLocalState(lite);
        }

        #region IObjectsList

        [BranoniaBrowsable(false)]
        public override DataPackage Package
        {
            // Requires Scene to be set; a layer made with the parameterless constructor has none
            // until it is assigned.
            get { return Scene.OwnerPackage; }
        }

        [BranoniaBrowsable(false)]
        public override BasicScene ActualScene { get { return Scene; } }

        #endregion

        #region IStaticDataContainer

        /// <summary>
        /// A layer acts as its own static data container.
        /// </summary>
        public Layer GetStaticDataContainerLayer()
        {
            return this;
        }

        /// <summary>
        /// Depth-first: each object is checked, then its descendants, before the next object, and
        /// sub-layers are searched only after all the objects here. The first match wins, so
        /// duplicate names resolve to the earliest one in this order.
        /// </summary>
        public VisualObject FindObjectByName(string objectName)
        {
            foreach (var visualObject in Objects)
            {
                if (visualObject.Name == objectName)
                    return visualObject;

                var buffer = visualObject.FindObjectByName(objectName);
                if (buffer != null)
                    return buffer;
            }

            foreach (var layer in Layers)
            {
                var buffer = layer.FindObjectByName(objectName);
                if (buffer != null)
                    return buffer;
            }
            return null;
        }

        #endregion

        #region ILayerEdotorObject

        [BranoniaBrowsable(true)]
        [BranoniaDescription("Visible description")]
        [BranoniaCategory("Global information")]
        [BranoniaDisplayName("Visible")]
        public bool Visible { get; set; }

        [BranoniaDisplayName("Locked")]
        [BranoniaCategory("Global information")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("Locked description")]
        public bool Locked { get; set; }

        [BranoniaBrowsable(false)]
        public ILayersList ParentContainer { get { return (ILayersList)Parent ?? Scene; } }

        [BranoniaBrowsable(false)]
        public bool IsLocked
        {
            get
            {
                // A layer with no parent and no scene is never locked, and in play mode nothing is
                // locked. Otherwise a lock on this layer or on any container above it locks it.
                if (ParentContainer == null)
                    return false;

                if (Package != null && Package.PlayMode)
                    return false;

                return Locked || ParentContainer.IsLocked;
            }
        }

        [BranoniaBrowsable(false)]
        public bool IsVisible
        {
            get
            {
                // With no container the result is true. Otherwise this layer's flag and every
                // ancestor's flag must all be true.
                if (ParentContainer == null)
                    return true;

                return Visible && ParentContainer.IsVisible;
            }
        }

        [BranoniaBrowsable(false)]
        IObjectsList IObjectsList.ParentContainer
        {
            // Through IObjectsList the layer reports no container, unlike the public
            // ParentContainer.
            get { return null; }
        }

        [BranoniaBrowsable(false)]
        public string Path { get { return (Parent == null ? "" : Parent.Path + "\\") + Name; } }

        [BranoniaBrowsable(false)]
        public bool IsStaticData { get; set; }

        string IStaticDataContainer.SavePath
        {
            get { return Path; }
        }

        bool IStaticDataContainer.IsStaticDataVisible()
        {
            return IsVisible;
        }

        void IStaticDataContainer.SetStaticRenderData(LayerStaticData staticData)
        {
            _staticData = staticData;
        }

        public IVertexPaintOptions GetVertexPaintOptions()
        {
            // Returns null unless LayerOptions implements IVertexPaintOptions.
            return LayerOptions as IVertexPaintOptions;            
        }

        LayerStaticData IStaticDataContainer.GetStaticRenderData()
        {
            return _staticData;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Leaves Scene and Parent null and Visible false, so Scene must be set before any member
        /// that uses Package.
        /// </summary>
        public Layer()
        {
            // для возможности XML-сериалиации
        }

        public Layer(BasicScene scene, string name)
            : base(name)
        {
            Visible = true;
            Locked = false;
            this.Scene = scene;
        }

        /// <summary>
        /// Chains to the two-argument constructor, so the layer starts visible and unlocked, and
        /// then links it to its parent.
        /// </summary>
        public Layer(BasicScene scene, Layer parent, string name)
            : this(scene, name)
        {
            this.Scene = scene;
            this.Parent = parent;
        }



        #endregion

        #region Update
        public override void Update(float time)
        {

        }


        /// <summary>
        /// Pre-order: the action runs on this layer before its sub-layers. The list is copied with
        /// ToArray, so the action may add or remove sub-layers without breaking the loop;
        /// sub-layers added during the walk are not visited.
        /// </summary>
        public void ForeachLayer<TArgs>(Action<Layer, TArgs> action, TArgs args)
        {
            action(this, args);
            foreach (Layer subLayer in Layers.ToArray())
                subLayer.ForeachLayer(action, args);
        }

        /// <summary>
        /// Same pre-order walk, without an argument.
        /// </summary>
        public void ForeachLayer(Action<Layer> action)
        {
            action(this);
            foreach (Layer subLayer in Layers.ToArray())
                subLayer.ForeachLayer(action);
        }

        #endregion

        #region GetResources

        /// <summary>
        /// Collects resources from the sub-layers, then the objects, then the static render images,
        /// then the options. Null entries are dropped only from the options' list, and duplicates
        /// are kept.
        /// </summary>
        public override IEnumerable<Resource> GetResources()
        {
            var buffer = new List<Resource>();
           
            foreach (var layer in Layers)
                buffer.AddRange(layer.GetResources());
            
            foreach (var visualObject in Objects)
                buffer.AddRange(visualObject.GetResources());

            if(_staticData != null && _staticData.Images != null)
                buffer.AddRange(_staticData.Images);

            var options = LayerOptions as ILayerOptions;

            if (options != null)
                foreach (var resource in options.GetResources())
                    if (resource != null)
                        buffer.Add(resource);

            return buffer;
        }
        #endregion 

        #region Objects list

        /// <summary>
        /// Add and AddOrRemove events fire before the list changes, and Added and AddedOrRemoved
        /// fire after. Every add and remove method here follows this pattern.
        /// </summary>
        public void AddObject(VisualObject value)
        {
            Package.RiseEvents(this, value, Package.Delegate.VisualObject.Add, Package.Delegate.VisualObject.AddOrRemove);

            // The object is tied to this layer and SetParent is called with null before it is
            // inserted.
            value.Layer = this;
            value.SetParent(null);
            Objects.Add(value);

            Package.RiseEvents(this, value, Package.Delegate.VisualObject.Added, Package.Delegate.VisualObject.AddedOrRemoved);
        }

        public void InsertAfter(VisualObject position, VisualObject value)
        {
            Package.RiseEvents(this, value, Package.Delegate.VisualObject.Add, Package.Delegate.VisualObject.AddOrRemove);

            value.Layer = this;
            value.SetParent(null);
            // If position is not in the list, IndexOf gives -1, so the object is inserted at the
            // front.
            Objects.Insert(Objects.IndexOf(position) + 1, value);

            Package.RiseEvents(this, value, Package.Delegate.VisualObject.Added, Package.Delegate.VisualObject.AddedOrRemoved);
        }

        public void InsertBefore(VisualObject position, VisualObject value)
        {
            Package.RiseEvents(this, value, Package.Delegate.VisualObject.Add, Package.Delegate.VisualObject.AddOrRemove);

            var index = Objects.IndexOf(position);
            // A missing position also inserts the object at the front.
            if (index < 0) index = 0;
            value.Layer = this;
            value.SetParent(null);
            Objects.Insert(index, value);

            Package.RiseEvents(this, value, Package.Delegate.VisualObject.Added, Package.Delegate.VisualObject.AddedOrRemoved);
        }

        public void RemoveObject(VisualObject value)
        {
            Package.RiseEvents(this, value, Package.Delegate.VisualObject.Remove, Package.Delegate.VisualObject.AddOrRemove);
            Objects.Remove(value);
            Package.RiseEvents(this, value, Package.Delegate.VisualObject.Removed, Package.Delegate.VisualObject.AddedOrRemoved);
        }


        /// <summary>
        /// Indices count the sub-layers first, then the objects: with two sub-layers, the object at
        /// Objects index 0 gets 2.
        /// </summary>
        public int IndexOf(VisualObject value) 
        {
            return Layers.Count + Objects.IndexOf(value);
        }

        #endregion

        #region Layers List

        /// <summary>
        /// Добавление нового слоя без события
        /// </summary>
        /// <param name="layerName"></param>
        /// <returns>Layer</returns>
        public Layer AddLayerSilent(string layerName)
        {
            // Unlike AddLayer, this raises no events. The new layer gets this layer's Scene and
            // has this layer as Parent.
            var layer = new Layer(Scene, this, layerName);
            Layers.Add(layer);
            return layer;
        }

        public Layer AddLayer(string layerName)
        {
            var layer = new Layer(Scene, this, layerName);

            Package.RiseEvents(this, layer, Package.Delegate.Layer.Add, Package.Delegate.Layer.AddOrRemove);
            Layers.Add(layer);
            Package.RiseEvents(this, layer, Package.Delegate.Layer.Added, Package.Delegate.Layer.AddedOrRemoved);

            return layer;
        }

        /// <summary>
        /// Only Parent is reassigned; the added layer keeps its own Scene.
        /// </summary>
        public void AddLayer(Layer value)
        {
            Package.RiseEvents(this, value, Package.Delegate.Layer.Add, Package.Delegate.Layer.AddOrRemove);

            value.Parent = this;
            Layers.Add(value);

            Package.RiseEvents(this, value, Package.Delegate.Layer.Added, Package.Delegate.Layer.AddedOrRemoved);
        }

        public void InsertAfter(Layer position, Layer value)
        {
            Package.RiseEvents(this, value, Package.Delegate.Layer.Add, Package.Delegate.Layer.AddOrRemove);

            value.Parent = this;
            // A missing position gives -1, so the layer is inserted at index 0.
            var index = Layers.IndexOf(position);
            Layers.Insert(index + 1, value);

            Package.RiseEvents(this, value, Package.Delegate.Layer.Added, Package.Delegate.Layer.AddedOrRemoved);

            // After inserting, a change notice is sent to every object in this subtree; plain
            // AddLayer does not do this.
            RiseChildsChanged();
        }

        public void InsertBefore(Layer position, Layer value)
        {
            Package.RiseEvents(this, value, Package.Delegate.Layer.Add, Package.Delegate.Layer.AddOrRemove);

            var index = Layers.IndexOf(position);
            if (index < 0) index = 0;
            value.Parent = this;
            Layers.Insert(index, value);

            Package.RiseEvents(this, value, Package.Delegate.Layer.Added, Package.Delegate.Layer.AddedOrRemoved);

            RiseChildsChanged();
        }

        /// <summary>
        /// Each object here is notified first, then every sub-layer recursively.
        /// </summary>
        public void RiseChildsChanged()
        {
            foreach (var obj in Objects)
                obj.RiseChanged();

            foreach (var layer in Layers)
                layer.RiseChildsChanged();
        }


        public void RemoveLayer(Layer layer)
        {
            Package.RiseEvents(this, layer, Package.Delegate.Layer.Remove, Package.Delegate.Layer.AddOrRemove);
            Layers.Remove(layer);
            Package.RiseEvents(this, layer, Package.Delegate.Layer.Removed, Package.Delegate.Layer.AddedOrRemoved);
        }

        public int IndexOf(Layer value) 
        {
            return Layers.IndexOf(value);
        }

        public void Remove()
        {
            // A top-level layer removes itself through its Scene, and a nested one through its
            // parent layer.
            ParentContainer.RemoveLayer(this);
        }
        #endregion


        /// <summary>
        /// Sub-layers are walked before objects, each over a copy of its list. During the walk each
        /// sub-layer's Parent and each object's Layer are set to this layer, so the back-links
        /// match the tree afterwards.
        /// </summary>
        public void ForeachVisualObject(Action<VisualObject> action)
        {
            foreach (Layer subLayer in Layers.ToArray())
            {
                subLayer.Parent = this;
                subLayer.ForeachVisualObject(action);
            }

            foreach (VisualObject child in Objects.ToArray())
            {
                child.Layer = this;
                child.ForeachVisualObject(action);
            }
        }

        public void ForeachVisualObject<T>(Action<VisualObject, T> action, T args)
        {
            foreach (Layer subLayer in Layers.ToArray())
            {
                subLayer.Parent = this;
                subLayer.ForeachVisualObject(action, args);
            }

            foreach (VisualObject child in Objects.ToArray())
            {
                child.Layer = this;
                child.ForeachVisualObject(action, args);
            }
        }

        /// <summary>
        /// Each sub-layer and each object is awaited in turn, so the actions never run
        /// concurrently.
        /// </summary>
        public async Task ForeachVisualObjectAsync(Func<VisualObject, Task> action)
        {
            foreach (Layer subLayer in Layers.ToArray())
            {
                subLayer.Parent = this;
                await subLayer.ForeachVisualObjectAsync(action);
            }

            foreach (VisualObject child in Objects.ToArray())
            {
                child.Layer = this;
                await child.ForeachVisualObjectAsync(action);
            }
        }

        /// <summary>
        /// Unlike the other walks, this one iterates the live lists, so the action must not add
        /// items to them or remove items from them. The mode is only passed down.
        /// </summary>
        public void Foreach(Action<BasicObject> action, ForeachMode mode)
        {
            action.Invoke(this);
            foreach (var layer in Layers)
                layer.Foreach(action, mode);
            foreach (var visualObject in Objects)
                visualObject.Foreach(action, mode);
        }

        /// <summary>
        /// Matches on Id, searching in the same order as FindObjectByName.
        /// </summary>
        public VisualObject FindObjectById(string objectName)
        {
            foreach (var visualObject in Objects)
            {
                if (visualObject.Id == objectName)
                    return visualObject;

                var buffer = visualObject.FindObjectById(objectName);
                if (buffer != null)
                    return buffer;
            }

            foreach (var layer in Layers)
            {
                var buffer = layer.FindObjectById(objectName);
                if (buffer != null)
                    return buffer;
            }
            return null;
        }

        

        /// <summary>
        /// After the base update, the same update is applied to the LayerOptions object.
        /// </summary>
        public override void UpdateResourceValue(UpdateResourceValueArgs e)
        {
            base.UpdateResourceValue(e);
            UpdateInstanceResourceValue(LayerOptions, e);
        }

        /// <summary>
        /// Pre-order: this layer is tested before its sub-layers. Every layer in the subtree is
        /// visited, even when its parent fails the filter.
        /// </summary>
        public void FillLayersList(Func<Layer, bool> filter, List<Layer> result)
        {
            if (filter(this))
                result.Add(this);
            foreach (var layer in Layers)
                layer.FillLayersList(filter, result);
        }

    }
}
