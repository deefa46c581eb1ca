/*
 * A one-shot timer that adds up scene update time. Once the timeout is reached, it clears
 * IsExecuting on the state it returned and unsubscribes from the scene.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Script;

namespace RenriNex.Objects.Models.ScriptFunctions
{
	class Waiter : BasicObject
	{
		private BasicScene _scene;
		private float _timeout;
		private float _actualTime;
		private readonly ScriptCommandState _waitState = new ScriptCommandState();

		public Waiter()
		{
			_actualTime = 0;
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState Wait(float timeout, BasicScene scene)
		{
			_scene = scene;
			// With a null scene, nothing is subscribed and the state is returned without being set
			// to executing.
			if (scene != null)
			{
				_actualTime = 0;
				_timeout = timeout;
				_waitState.IsExecuting = true;

				// Removing before adding keeps a single subscription if Wait is called again on
				// the same Waiter, and that call also restarts the count from zero.
				scene.UpdateHandler -= ActualSceneOnUpdateHandler;
				scene.UpdateHandler += ActualSceneOnUpdateHandler;
			}
			return _waitState;
		}

		private void ActualSceneOnUpdateHandler(object sender, UpdateArgs e)
		{
			_actualTime += e.Time;
			// Time adds up across updates. A timeout of 1 with steps of 0.4 ends on the third
			// update, at 1.2, and a timeout of 0 ends on the first update.
			if (_actualTime >= _timeout)
			{
				_waitState.IsExecuting = false;
				_scene.UpdateHandler -= ActualSceneOnUpdateHandler;
			}
		}

		public override DataPackage Package
		{
			// The Waiter belongs to no package and holds no resources.
			get { return null; }
		}

		public override IEnumerable<Resource> GetResources()
		{
			return new Resource[0];
		}
	}
}
