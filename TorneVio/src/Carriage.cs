/*
 * Drives a carriage object along a fixed list of stations and manages the sandwich shown on it.
 * Load finds the "breadComplex" child, records its transform and those of its direct children,
 * then calls Reset. MoveTo picks a target and a travel time, and each Update moves the carriage
 * from CurrentStation toward TargetStation, snapping onto it and calling callBack with null on
 * arrival. callBack gets "START_MOVE" when a move begins. ShowGarnish and Reset toggle the
 * sandwich parts and keep the ingredient flags in step, and once the scene reports GameOver,
 * Update only stops the sound.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using RenriNex.Core;

using RenriNex.Mathematics;
using RenriNex.Objects;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;
using static RenriNex.Objects.Models.Scripts;

namespace TorneVio
{
	public class Carriage :
		PrefabBehavior<CarriageSharedOptions>,
		ILoadBehavior,
		IUpdateBehavior
	{
			public Timer timer;

			/// <summary>
			/// MoveTo with no id visits these in list order. The ids are unique, but some entries
			/// share coordinates, such as m2 and m4.
			/// </summary>
			public List<Point> Stations = new List<Point> {
				new Point { id = "m0", x = 240, y = 463 },
				new Point { id = "m1", x = 263, y = 463 },
				new Point { id = "m2", x = 263, y = 310 },
				new Point { id = "m3", x = 370, y = 310 },
				new Point { id = "m4", x = 263, y = 310 },
				new Point { id = "m5", x = 263, y = 164 },
				new Point { id = "m6", x = 370, y = 164 },
				new Point { id = "m7", x = 477, y = 164 },
				new Point { id = "m8", x = 477, y = 238 },
				new Point { id = "m9", x = 584, y = 238 },
				new Point { id = "m10", x = 477, y = 238 },
				new Point { id = "m11", x = 477, y = 463 },
				new Point { id = "m12", x = 605, y = 463 },
				new Point { id = "m13", x = 687, y = 463 },
				new Point { id = "m14", x = 386, y = 463 }
			};
			
			/// <summary>
			/// Default position and scale of the sandwich and of each direct child, captured in
			/// Load. Reset looks up every child here, so the children must already exist when Load
			/// runs.
			/// </summary>
			Dictionary<VisualObject,GarnishDefault> GarnishProps = new Dictionary<VisualObject, GarnishDefault> ();

			/// <summary>
			/// Non-null only while a move is in progress; Update leaves the position alone
			/// otherwise.
			/// </summary>
			public Point TargetStation;
			public Point CurrentStation;
			public VisualObject Sandwich;
			public bool Cutlet;
			public bool Tomato;
			public bool Cheese;
			public bool Cucumber;
			public bool Sauce;
			public bool Damaged;
			public string Status;
			public bool UnderAttack;
			public SoundComponent sound;
			public Action<Carriage, string> callBack;

			/// <summary>
			/// Time is the travel duration of the current move and tm the elapsed part. MoveTo sets
			/// both and Update compares them.
			/// </summary>
			private float Time;
			private float tm;

			public void Load (LoadArgs e)
			{
				Sandwich = (( VisualObject) Sender).FindObjectByName ("breadComplex");

				GarnishProps.Add (Sandwich, new GarnishDefault {
					x = Sandwich.PositionX,
					y = Sandwich.PositionY,
					scaleX = Sandwich.ScaleX,
					scaleY = Sandwich.ScaleY
				});

				for (int i = 0; i < Sandwich.Childs.Count; i++) {
					VisualObject gar = Sandwich.Childs [i];
					GarnishProps.Add (gar, new GarnishDefault {
						x = gar.PositionX,
						y = gar.PositionY,
						scaleX = gar.ScaleX,
						scaleY = gar.ScaleY
					});
				}

				Reset ();

				OnLoad?.Invoke ();
			}

			public Action OnLoad;
			
			public void Update (UpdateArgs e)
			{
				if ((Scene.BehaviorInstance as CutletMachineScene).GameOver) {
					sound?.Stop ();
					return;
				}
				if (TargetStation != null)
				 {
					// The arrival check comes first, so a zero-length move (Time 0) snaps on the
					// very next update.
					if (tm >= Time) {
						(( VisualObject) Sender).PositionX = TargetStation.x;
						(( VisualObject) Sender).PositionY = TargetStation.y;
						// The reached station becomes the start point, so the next MoveTo measures
						// its distance from here.
						CurrentStation = TargetStation;
						TargetStation = null;
						(( VisualObject) Sender).ImmediateRiseTransformChanged ();
						sound?.Stop ();
						
						callBack?.Invoke (this, null);
					} else {
						// The fraction is taken before tm grows, so the first frame of a move sits
						// exactly on CurrentStation, and the branch above supplies the exact end
						// point.
						float a = tm / Time;
						(( VisualObject) Sender).PositionX = Common.lerp (CurrentStation.x, TargetStation.x, a);
						(( VisualObject) Sender).PositionY = Common.lerp (CurrentStation.y, TargetStation.y, a);
						tm += e.Time;
						(( VisualObject) Sender).ImmediateRiseTransformChanged ();
					}
				}
			}

			/// <summary>
			/// Places the carriage on a station without animation, and an unknown id leaves it
			/// unchanged. MoveTo measures from CurrentStation, so it needs a start set this way
			/// first.
			/// </summary>
			public void SetPosition (string id)
			{
				Point d = Stations.Find (m => m.id == id);
				if (d != null) {
					CurrentStation = d;
					(( VisualObject) Sender).PositionX = d.x;
					(( VisualObject) Sender).PositionY = d.y;
					(( VisualObject) Sender).ImmediateRiseTransformChanged ();
				}
			}

			public void MoveTo (string id = null) {
				Status = null;

				Point station = null;
				if (id == null) {
					int index = Stations.FindIndex (m => m.id == CurrentStation.id);
					// With no id the next station in list order is taken, wrapping from m14 to m0.
					// A CurrentStation id missing from the list gives index -1, which becomes 0.
					index = index < Stations.Count - 1 ? ++index : 0;
					station = Stations [index];
				} else {
					station = Stations.Find (m => m.id == id);
				}

				if (station != null) {
					float rx = MathF.Abs (station.x - CurrentStation.x),
						ry = MathF.Abs (station.y - CurrentStation.y);
					// Duration follows the longer axis. From m1 (263,463) to m2 (263,310), rx is 0
					// and ry is 153, so Time is 153 × 0.015 = 2.295 in the units of e.Time.
					Time = Math.Max (rx, ry) * 0.015f;
					tm = 0f;
					TargetStation = station;
					// sound
					sound = Sender.FindComponent <SoundComponent> ("carriage");
					sound.Play ();

					callBack?.Invoke (this, "START_MOVE");
				}
			}

			/// <summary>
			/// Does nothing until Load has found the sandwich. Otherwise it rewinds the cutlet and
			/// unload animations to time 0, hides the sandwich and each direct child, restores
			/// their recorded transforms, and clears the damage and ingredient flags.
			/// </summary>
			public void Reset ()
			{
				if (Sandwich != null) {
					var cutletAnimation = Sandwich.FindObjectByName ("cutlet")?.FindComponent<SkeletonAnimation> ("cutlet");
					Animation.SetTime (cutletAnimation, 0f);

					var unloadAnimation = Sandwich.FindComponent<TransformAnimation> ("unload");
					Animation.SetTime (unloadAnimation, 0f);

					Sandwich.Visible = false;
					GarnishDefault defaults = GarnishProps [Sandwich];
					Sandwich.PositionX = defaults.x;
					Sandwich.PositionY = defaults.y;
					Sandwich.ScaleX = defaults.scaleX;
					Sandwich.ScaleY = defaults.scaleY;

					List<VisualObject> garnish = Sandwich.Childs;
					for (int i = 0; i < garnish.Count; i++) {
						defaults = GarnishProps [garnish [i]];
						garnish [i].Visible = false;
						garnish [i].PositionX = defaults.x;
						garnish [i].PositionY = defaults.y;
						garnish [i].ScaleX = defaults.scaleX;
						garnish [i].ScaleY = defaults.scaleY;
					}
					(( VisualObject) Sender).ImmediateRiseTransformChanged ();

					Damaged = false;
					UnderAttack = false;

					Cutlet = false;
                    Tomato = false;
                    Cheese = false;
                    Cucumber = false;
                    Sauce = false;
				}
			}

			/// <summary>
			/// The name "sandwich" toggles only the root object. Any other name is searched inside
			/// the sandwich, and only the five ingredient names also set their matching flag, so
			/// other parts change visibility alone.
			/// </summary>
			public void ShowGarnish (string name = null, bool value = false)
			{
				if (Sandwich == null) return;

				if (name == "sandwich") {
					Sandwich.Visible = value;
					Sandwich.ImmediateRiseTransformChanged ();	
					return;
				}

				VisualObject vo = Sandwich.FindObjectByName (name);
				if (vo != null) {
					vo.Visible = value;
					vo.ImmediateRiseTransformChanged ();
					if (name == "cutlet") {
						Cutlet = value;
					} else if (name == "tomato") {
						Tomato = value;
					} else if (name == "cheese") {
						Cheese = value;
					} else if (name == "cucumber") {
						Cucumber = value;
					} else if (name == "sauce") {
						Sauce = value;
					}
				}
			}
		}

		[GenerateBooster]
		public class CarriageSharedOptions : PrefabBehaviorOptions<CarriageInternalOptions>
		{
			public override void OnSynchronizeOptions(IPrefabContext context) { }
		}

		[GenerateBooster]
		public class CarriageInternalOptions : PrefabInternalOptions { }

	/// <summary>
	/// Position and scale snapshot kept per object in GarnishProps.
	/// </summary>
	class GarnishDefault {
		public float x;
		public float y;
		public float scaleX;
		public float scaleY;
	}
}
