/*
 * Plays ambient sounds at randomized intervals. On load, every Dummy item in the prefab becomes an
 * AmbientSound with its own sound source and period options, and each update advances all of them
 * by the frame's time. An AmbientSound accumulates time until it passes its current period, then
 * starts playback if the source is idle and draws a new period. In the editor, each Dummy is given
 * NativeDataModelAmbientSound data and exposed as a dynamic property under its name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects;

namespace StandartBehaviors.Strongmen.Misc
{
	public class AmbientSoundsBehavior : PrefabBehavior<AmbientSoundsBehaviorSharedOptions>, ILoadBehavior, IUpdateBehavior
	{
		AmbientSound[] _sounds;

		public void Load(LoadArgs e)
		{
			_sounds = PrefabContext.PrefabItems.OfType<Dummy>().Select(o => new AmbientSound(o)).ToArray();
		}

		public void Update(UpdateArgs e)
		{
			for (int i = 0; i < _sounds.Length; i++)
			{
				_sounds[i].Update(e.Time);
			}
		}
	}

	public class AmbientSound
	{
		public ISoundSource Source;
		public NativeDataModelAmbientSound Options;
		public float CurrentPeriod;
		public float CurrentTime;

		public AmbientSound(VisualObject soundSource)
		{
			Source = SoundSourceFactory.CreateSoundSource(soundSource);
			// A Dummy without ambient-sound data falls back to a fresh model with default period
			// values.
			Options = soundSource.NativeDataModel as NativeDataModelAmbientSound ?? new NativeDataModelAmbientSound();

			UpdatePeriod();
		}

		public void Update(float time)
		{
			CurrentTime += time;
			// The comparison is strict. With period 3 and steps of 1.0, the sound does not fire on
			// reaching 3 but fires on the fourth step. A sound that is still playing is not
			// restarted, but the period is still redrawn and the counter reset.
			if (CurrentTime > CurrentPeriod)
			{
				if (!Source.IsPlaying)
				{
					Source.Play(false);
				}
				UpdatePeriod();
			}
		}

		public void UpdatePeriod()
		{
			CurrentPeriod = MathF.Random(Options.PeriodMin, Options.PeriodMax);
			CurrentTime = 0;
		}
	}


	public class AmbientSoundsBehaviorSharedOptions : BasicPrefabBehaviorOptions<AmbientSoundsBehaviorInternalOptions>
	{

	}

	public class AmbientSoundsBehaviorInternalOptions : PrefabInternalOptions
	{
		public override void OnFillDynamicProperties(IPrefabContext context, List<DynamicProperty> properties)
		{
			base.OnFillDynamicProperties(context, properties);
			foreach (var dummy in context.PrefabItems.OfType<Dummy>())
			{
				if (!(dummy.NativeDataModel is NativeDataModelAmbientSound))
					dummy.NativeDataModel = new NativeDataModelAmbientSound();
				properties.Add(new DynamicProperty(dummy.Name, dummy.NativeDataModel));
			}
		}
	}

	public class NativeDataModelAmbientSound : BasicNativeDataModel
	{
		public float PeriodMin { get; set; }
		public float PeriodMax { get; set; }
	}
}
