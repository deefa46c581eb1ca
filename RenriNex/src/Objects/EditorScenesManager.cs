/*
 * Holds the package, graphics manager, renderer manager and content references an editor scene
 * needs. The constructor builds a ContentBundle from the graphics manager and the content path,
 * then hooks the platform's back-press callback to this instance.
 */
using System;
using System.Collections.Generic;

using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Mathematics;
using RenriNex.Objects.Adapters;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Script;
using RenriNex.Script.NativeExecutor;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Core;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Objects
{
	public class EditorScenesManager
	{
		public DataPackage Package;
		public DataPackageDelegate Delegate;
		public GraphicsManager GraphicsManager;
		public RenderersManager RenderersManager;
		public ContentBundle Content;

		/// <summary>
		/// Maps the Skeleton entity type to the SpineSkeletonAdater type; the dictionary stores
		/// types, not adapter instances.
		/// </summary>
		readonly Dictionary<Type, Type> _typeToAdapter = new Dictionary<Type, Type> { { typeof (Skeleton), typeof (SpineSkeletonAdater) } };

		public EditorScenesManager(RenderersManager renderersManager, GraphicsManager graphicsManager, string contentPath)
		{
			GraphicsManager = graphicsManager;
			RenderersManager = renderersManager;
			Content = new ContentBundle(GraphicsManager, contentPath);
			// A plain assignment replaces whatever handler the platform held before; it does not
			// add to it.
			BranoniaContext.Platform.BackPressed = BackPressed;
		}

		public void LoadSceneForEditor()
		{

		}


		public void UnloadScene(IEditorScene scene)
		{
		}

		public void Render(VisualObject visualObject)
		{
		}

		private void BackPressed(Object sender, EventArgs e)
		{
		}


	}
}
