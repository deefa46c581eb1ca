/*
 * Runs a sandwich-assembly mini-game on a cutlet machine. Load finds the scene objects, registers
 * two carriages and starts the first production cycle: eject a cutlet, carry it to the lift,
 * pepper it, raise it, then cook it. Each carriage reports every station it leaves or reaches
 * through CarriageCallback, which sets the garnish flags that EjectGarnish checks, scores finished
 * sandwiches at m13 and restarts the cycle at m14. Update dispatches queued carriages and spawns
 * flies into the slots in FlyPositions; flies may be sent after carriages and are shot down by
 * Shoot. Load must run first, because every other method relies on the fields it fills.
 */
using RenriNex.Mathematics;
using RenriNex.Objects;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;
using static RenriNex.Objects.Models.Scripts;
using RenriNex.Platform;
using RenriNex.Script;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorneVio
{
	/// <summary>
	/// Scene behavior: Load runs once to wire the machine, and Update runs every frame to drive the
	/// carriage queue, fly spawning and the timers.
	/// </summary>
	public class CutletMachineScene : Behavior<GameScene, CutletMachineShared>, ILoadBehavior, IUpdateBehavior
	{
		/// <summary>
		/// Eight fly slots built in Load; VacantPlace claims a slot and MarkAsVacant frees it
		/// again.
		/// </summary>
		public List<Point> FlyPositions;
		/// <summary>
		/// Set by UpdateScore once all three sandwich groups reach their targets; Update then does
		/// nothing more.
		/// </summary>
		public bool GameOver;
		/// <summary>
		/// TOMATO, CHEESE, CUCUMBER and SAUCE are each true only while a carriage stands at that
		/// garnish's station (m3, m6, m9, m12); EjectGarnish ignores a button whose flag is false.
		/// </summary>
		public bool TOMATO;
		public bool CHEESE;
		public bool CUCUMBER;
		public bool SAUCE;
		/// <summary>
		/// Raised once the tomato stage is done, by its auto-move timer or by an ejection; Update
		/// then sends the queued carriage from m13 and clears the flag.
		/// </summary>
		public bool callNext;
		/// <summary>
		/// Counted down once per Update call, so it is measured in frames, not seconds; a fly
		/// spawns when it reaches zero.
		/// </summary>
		public int delayAdditionFly;
		public Skeleton flyPrototype;
		public VisualObject cutletMachine;
		/// <summary>
		/// Carriage behaviors on the sandwich track, unlike the visual carriage below that carries
		/// the cutlet to the lift.
		/// </summary>
		private Carriage carriage0;
		private Carriage carriage1;
		private VisualObject carriage;
		/// <summary>
		/// Local position of the cutlet carriage recorded in Load; CarriageBack slides the carriage
		/// back to it after each trip.
		/// </summary>
		private Vector carriageHome;
		private VisualObject lift;
		private VisualObject pigPepper;
		private VisualObject steamTank;
		private VisualControl gunGuide;
		private VisualObject peasSample;
		private VisualObject scoreBoard;
		/// <summary>
		/// Shots left in the gun, from 8 down to 0; charge icon n is hidden by the shot that leaves
		/// 7 - n.
		/// </summary>
		public int chargeNumber;
		/// <summary>
		/// Absolute x of the leftTopCorner marker; peas fly out to leftX - 50 so they end up off
		/// screen.
		/// </summary>
		private float leftX;
		/// <summary>
		/// Read by Update to offer a scene skip when it is exactly 2, and reported in the finish
		/// event.
		/// </summary>
		public int numberOfLostCutlets;
		/// <summary>
		/// Play time summed from e.Time; it is floored and sent with SetTime when the game ends.
		/// </summary>
		public float seconds;
		private float skipSceneTimer;

		/// <summary>
		/// Looks up every named scene object, builds the per-garnish tables and fly slots,
		/// registers the carriages, and starts the first production cycle.
		/// </summary>
		public void Load(LoadArgs e)
		{
			leftX = Sender.FindObjectByName("leftTopCorner").AbsolutePosition.x;
			cutletMachine = Sender.FindObjectByName("cutletMachine");
			carriage = cutletMachine.FindObjectByName("carriage");
			// Copies the coordinates into a new Vector, so the home point stays fixed while the
			// carriage moves.
			carriageHome = new Vector(carriage.PositionX, carriage.PositionY, carriage.PositionZ);
			lift = cutletMachine.FindObjectByName("lift");
			// Puts the lift in its folded pose before the first cutlet arrives.
			lift?.FindComponent<SkeletonAnimation>("liftFolded")?.Start();
			pigPepper = cutletMachine.FindObjectByName("pigPepper");
			steamTank = cutletMachine.FindObjectByName("steamTank");
			scoreBoard = Sender.FindObjectByName("scoreBoard");

			// The four name arrays are index-aligned, so entry i of each one belongs to the same
			// garnish, and every dictionary is keyed by the button name.
			for (int i = 0; i < 4; i++)
			{
				buttons.Add(buttonNames[i], cutletMachine.FindObjectByName(buttonNames[i]));
				ejectors.Add(buttonNames[i], cutletMachine.FindObjectByName(ejectorsNames[i]));
				garnishStations.Add(buttonNames[i], garnishStationNames[i]);
				garnishs.Add(buttonNames[i], garnishNames[i]);
			}
			SetupButtons();
			SetupEjectors();

			FlyPositions = new List<Point>();
			// count + 1 slots cover both ends of the range. Example: FlyMinX 0 and FlyMaxX 700
			// give a spacing of 100 and slots at x = 0, 100, … 700.
			int count = 7;
			float spacing = (Options.FlyMaxX - Options.FlyMinX) / count;
			for (int i = 0; i < count + 1; i++)
				FlyPositions.Add(new Point { id = "place" + i, vacant = true, x = Options.FlyMinX + spacing * i, y = Options.FlyBaseY });
			// The first fly waits between 100 and 200 frames.
			delayAdditionFly = MathF.Random(100, 200);
			flyPrototype = Sender.FindObjectByName("flyComplex") as Skeleton;

			VisualObject o = Sender.FindObjectByPath(Options.Carriage0);
			if (o != null)
			{
				carriage0 = o.BehaviorInstance as Carriage;
				if (carriage0 != null)
				{
					Carriages.Add(carriage0);
					// carriage0 starts at m14, where AddBread picks it up in the first cycle.
					carriage0.SetPosition("m14");
					carriage0.callBack = CarriageCallback;
				}
			}
			o = Sender.FindObjectByPath(Options.Carriage1);
			if (o != null)
			{
				carriage1 = o.BehaviorInstance as Carriage;
				if (carriage1 != null)
				{
					Carriages.Add(carriage1);
					// carriage1 waits at m13 as IN_QUEUE, the only state in which Update will
					// dispatch it once callNext is raised.
					carriage1.SetPosition("m13");
					carriage1.callBack = CarriageCallback;
					carriage1.Status = "IN_QUEUE";
				}
			}

			gunGuide = cutletMachine.FindObjectByName("gunGuide") as VisualControl;
			peasSample = Sender.FindObjectByName("peas");
			// Taps on the gun guide fire Shoot.
			gunGuide.DownHandler = Shoot;
			chargeNumber = 8;
			// Not awaited, so Load returns at once while the cycle runs on through its awaits.
			NewCycle();
		}

		/// <summary>
		/// Each stage finishes before the next one starts. Cook moves the carriage waiting at m14,
		/// and when a carriage arrives back at m14, CarriageCallback calls NewCycle again, so the
		/// machine keeps looping.
		/// </summary>
		private async Task NewCycle()
		{
			await EjectCutlet();
			await MoveToLift();
			await PepperAndLift();
			await Cook();
		}

		/// <summary>
		/// Live fly clones; AddFly stops adding once the count reaches Options.MaxFlyCount.
		/// </summary>
		public List<Skeleton> Flies = new List<Skeleton>();

		/// <summary>
		/// Cleared while the gun travels to aim, and kept false while Recharge runs after the last
		/// charge.
		/// </summary>
		public bool shotEnable = true;

		public int bonusNumber = 50;

		/// <summary>
		/// Makes sure the skip offer is raised at most once.
		/// </summary>
		private bool skipEnable = true;

		string[] buttonNames = new string[]{
			"buttonTomato",
			"buttonCheese",
			"buttonCucumber",
			"buttonSauce"
		};

		string[] garnishNames = new string[]{
			"tomato",
			"cheese",
			"cucumber",
			"sauce"
		};

		/// <summary>
		/// The station where each garnish is added, in buttonNames order.
		/// </summary>
		string[] garnishStationNames = new string[]{
			"m3",
			"m6",
			"m9",
			"m12"
		};

		string[] ejectorsNames = new string[]{
			"tomatoEjector",
			"cheeseEjector",
			"cucumberEjector",
			"sauceEjector"
		};

		Dictionary<string, VisualObject> buttons = new Dictionary<string, VisualObject>();

		Dictionary<string, VisualObject> ejectors = new Dictionary<string, VisualObject>();

		Dictionary<string, string> garnishStations = new Dictionary<string, string>();

		Dictionary<string, string> garnishs = new Dictionary<string, string>();

		List<Carriage> Carriages = new List<Carriage>();

		/// <summary>
		/// Sandwiches counted per recipe: 0 is tomato and cheese, 1 is cheese and cucumber, 2 is
		/// tomato, cheese and sauce.
		/// </summary>
		int[] SCORE_BY_GROUPS = new int[3];

		public void Update(UpdateArgs e)
		{
			if (GameOver)
				return;
			if (callNext)
			{
				// Only a carriage that is both at m13 and IN_QUEUE is sent on; otherwise callNext
				// stays set and the check repeats on the next frame.
				Carriage car = GetByStep("m13");
				if (car != null && car.Status == "IN_QUEUE")
				{
					callNext = false;
					car.MoveTo();
				}
			}
			AddFly();
			skipSceneTimer += e.Time;
			seconds += e.Time;
			// Fires only when the lost count is exactly 2, and skipEnable then blocks any repeat.
			if (skipEnable && numberOfLostCutlets == 2)
			{
				skipEnable = false;
				Options.OfferSkipScene.Rise(Scene);
			}
		}

		/// <summary>
		/// Sets the icon sprite inside each button's buttonHolder, in buttonNames order.
		/// </summary>
		private void SetupButtons()
		{
			string[] spriteImages = new string[]{
			"CM_tomatoIcon",
			"CM_cheeseIcon",
			"CM_cucumberIcon",
			"CM_sauceIcon"
		};

			for (int i = 0; i < buttons.Count; i++)
			{
				(buttons[buttonNames[i]]?.FindObjectByName("buttonHolder")?.FindObjectByName("icon") as SpriteItem).SpriteImage = spriteImages[i];
			}
		}

		private void SetupEjectors()
		{
			string[] spriteImages = new string[]{
			"tomato",
			"cheese",
			"cucumber"
		};

			// Count - 1 skips the last entry, the sauce ejector, which matches the three sprites
			// listed; sauce is dispensed by sauceDrop in EjectGarnish instead.
			for (int i = 0; i < ejectors.Count - 1; i++)
			{
				VisualObject ejector = ejectors[buttonNames[i]];
				(ejector?.FindObjectByName("doorLeft") as SpriteItem).SpriteImage = spriteImages[i];
				(ejector?.FindObjectByName("doorRight") as SpriteItem).SpriteImage = spriteImages[i];
				(ejector.FindObjectByName("garnish") as SpriteItem).SpriteImage = spriteImages[i];
			}
		}

		/// <summary>
		/// Runs once per frame. When the countdown hits zero, a fly is cloned only if the cap
		/// allows, but the countdown is reset to 100–200 frames either way.
		/// </summary>
		private void AddFly()
		{
			delayAdditionFly--;
			if (delayAdditionFly == 0)
			{
				if (Flies.Count < Options.MaxFlyCount)
				{
					Skeleton complex = flyPrototype?.AddClone() as Skeleton;
					// The clone's behavior has to be enabled, instantiated and loaded through the
					// scene manager before it is tracked, so its fly logic runs like the
					// prototype's.
					complex.EnableBehavior = true;
					complex.InstanciateBehavior();
					Services.Locate<BranoniaContext>().SceneManager.LoadBehaviors(complex);
					Flies.Add(complex);
					complex.ImmediateRiseTransformChanged();
				}
				delayAdditionFly = MathF.Random(100, 200);
			}
		}

		/// <summary>
		/// Removing the fly frees room under the spawn cap for AddFly.
		/// </summary>
		public void RemoveFly(Skeleton fly)
		{
			Flies.Remove(fly);
		}

		/// <summary>
		/// Picks a random vacant slot and marks it taken. Callers need at least one vacant slot:
		/// with none, the list is empty and the index lookup throws.
		/// </summary>
		public Point VacantPlace()
		{
			List<Point> vacant = FlyPositions.FindAll(vc => vc.vacant);
			Point point = vacant[new Random().Next(vacant.Count)];
			if (point != null)
			{
				point.vacant = false;
			}
			return point;
		}

		/// <summary>
		/// Frees the slot with this id; an unknown id changes nothing.
		/// </summary>
		public void MarkAsVacant(string id)
		{
			Point place = FlyPositions.Find(m => m.id == id);
			if (place != null)
			{
				place.vacant = true;
			}
		}

		/// <summary>
		/// Makes the cutlet visible on the carriage and replays its appearance from time 0 so it
		/// plays fresh every cycle, then waits for the plate sound.
		/// </summary>
		async Task EjectCutlet()
		{
			VisualObject cutlet = carriage.FindObjectByName("cutlet");
			if (cutlet != null)
				cutlet.Visible = true;
			TransformAnimation appear = cutlet?.FindComponent<TransformAnimation>("carriage_appearance");
			SoundComponent metalplate = carriage.FindComponent<SoundComponent>("metalplate");
			if (appear != null)
			{
				Animation.SetTime(appear, 0);
				await appear.StartAsync();
			}
			if (metalplate != null)
				await metalplate.Play();
		}

		/// <summary>
		/// Slides the carriage to x = 255 over 1.25 while the gear turns counter-clockwise with a
		/// looping sound, then pushes the cutlet off and hides it.
		/// </summary>
		async Task MoveToLift()
		{
			VisualObject cutlet = carriage.FindObjectByName("cutlet");
			VisualObject gearWheel = carriage.FindObjectByName("gearWheel");
			VisualObject pusher = carriage.FindObjectByName("pusher");
			TransformAnimation gearWheelRotation = gearWheel.FindComponent<TransformAnimation>("contrClockwise");
			gearWheelRotation?.Start();
			SoundComponent snd = carriage.FindComponent<SoundComponent>("carriage");
			snd?.Play(true);
			carriage.TranslateAnimation.SetTranslate(new Vector(255, carriage.PositionY, carriage.PositionZ), 1.25f);
			await carriage.TranslateAnimation.StartAsync();
			snd?.Stop();
			gearWheelRotation?.Stop();

			snd = carriage.FindComponent<SoundComponent>("pushOut");
			snd?.Play(false);
			BasicAnimation anim0 = cutlet.FindComponent<TransformAnimation>("carriage_pushOut");
			TransformAnimation anim1 = pusher.FindComponent<TransformAnimation>("pushCutlet");
			// The cutlet's own push-out is started without waiting; only the pusher animation is
			// awaited before the cutlet is hidden.
			anim0?.Start();
			if (anim1 != null)
				await anim1.StartAsync();
			cutlet.Visible = false;
		}

		/// <summary>
		/// Shakes the pepper three times. Each shake fires EmitPepper on a 0.2 timer and waits for
		/// the pepper animation plus one update before the next shake.
		/// </summary>
		async Task PepperAndLift()
		{
			lift?.FindComponent<SkeletonAnimation>("liftFoldedCutlet")?.Start();
			VisualObject pepper = pigPepper.FindObjectByName("pig");
			TransformAnimation pepperAnim = pepper?.FindComponent<TransformAnimation>("pepperAnimation");
			Timer.StartTimer(Scene, EmitPepper, 0.2f);
			if (pepperAnim != null)
				await pepperAnim.StartAsync();

			await Scene.WaitForNextUpdate();
			Timer.StartTimer(Scene, EmitPepper, 0.2f);
			if (pepperAnim != null)
				await pepperAnim.StartAsync();

			await Scene.WaitForNextUpdate();
			Timer.StartTimer(Scene, EmitPepper, 0.2f);
			if (pepperAnim != null)
				await pepperAnim.StartAsync();

			await Scene.WaitForNextUpdate();

			// Not awaited, so the carriage returns home while the lift rises.
			CarriageBack();
			lift?.FindComponent<SoundComponent>("pantograph").Play(false);
			SkeletonAnimation liftUp = lift?.FindComponent<SkeletonAnimation>("liftUp");
			if (liftUp != null)
				await liftUp.StartAsync();
		}

		/// <summary>
		/// The reverse of the first half of MoveToLift: the gear turns clockwise and the carriage
		/// slides to carriageHome over 1.25.
		/// </summary>
		async Task CarriageBack()
		{
			VisualObject gearWheel = carriage.FindObjectByName("gearWheel");
			TransformAnimation gearWheelRotation = gearWheel.FindComponent<TransformAnimation>("clockwise");
			gearWheelRotation?.Start();
			SoundComponent snd = carriage.FindComponent<SoundComponent>("carriage");
			snd?.Play(true);
			carriage.TranslateAnimation.SetTranslate(carriageHome, 1.25f);
			await carriage.TranslateAnimation.StartAsync();
			snd?.Stop();
			gearWheelRotation?.Stop();
		}

		async Task Cook()
		{
			// Not awaited: the bread drops and the waiting carriage sets off while steaming goes
			// on.
			AddBread();

			ParticlesEmitter steam = cutletMachine.FindObjectByName("steam0") as ParticlesEmitter;
			ParticlesEmitter steam0 = steamTank.FindObjectByName("steam0") as ParticlesEmitter;
			ParticlesEmitter steam1 = steamTank.FindObjectByName("steam1") as ParticlesEmitter;
			ParticlesEmitter steam2 = steamTank.FindObjectByName("steam1") as ParticlesEmitter;
			// Restart fires the emitters for this cook; setting Emit to false below stops them
			// after the 3000 ms delay.
			steam?.Restart();
			steam0?.Restart();
			steam1?.Restart();
			steam2?.Restart();

			SoundComponent snd = steamTank.FindComponent<SoundComponent>("cook");
			snd?.Play(false);

			VisualObject barrel = steamTank.FindObjectByName("barrel");
			TransformAnimation anim0 = barrel.FindComponent<TransformAnimation>("cooking");
			TransformAnimation anim1 = barrel.FindObjectByName("holes")?.FindComponent<TransformAnimation>("highlighting");
			anim0?.Start();
			anim1?.Start();

			// Waits one update before the fixed 3000 ms cooking time.
			await Scene.WaitForNextUpdate();
			await Task.Delay(3000);

			snd?.Stop();
			anim0?.Stop();
			anim1?.Stop();
			steam.Emit = false;
			steam0.Emit = false;
			steam1.Emit = false;
			steam2.Emit = false;

			// After steaming stops, the lift folds down, ready for the next cutlet.
			await Scene.WaitForNextUpdate();
			await Task.Delay(10);
			snd = lift?.FindComponent<SoundComponent>("pantograph");
			snd.Play(false);
			SkeletonAnimation liftDown = lift?.FindComponent<SkeletonAnimation>("liftDown");
			if (liftDown != null)
				await liftDown.StartAsync();
		}

		/// <summary>
		/// Timer handler started by PepperAndLift; it plays the pepper sound without waiting and
		/// restarts the pepper particles.
		/// </summary>
		private void EmitPepper(object s, EventArgs e)
		{
			SoundComponent snd = pigPepper.FindComponent<SoundComponent>("pepperSound");
			_ = snd?.Play(false);
			(pigPepper.FindObjectByName("pepper") as ParticlesEmitter).Restart();
		}

		/// <summary>
		/// Drops the bread and rewinds the drop to time 0 for the next cycle, then puts a sandwich
		/// on the carriage at m14 and sends it along the track.
		/// </summary>
		async Task AddBread()
		{
			VisualObject breadAppearance = cutletMachine.FindObjectByName("breadAppearance");
			SoundComponent metalplate = breadAppearance?.FindComponent<SoundComponent>("metalplate");
			TransformAnimation dropDownSandwich = breadAppearance?.FindComponent<TransformAnimation>("dropDown");
			if (dropDownSandwich != null)
			{
				await dropDownSandwich.StartAsync();
				Animation.SetTime(dropDownSandwich, 0);
			}

			Carriage station = GetByStep("m14");
			station?.ShowGarnish("sandwich", true);
			metalplate.Play(false);
			station?.MoveTo();

		}

		/// <summary>
		/// Runs when a carriage reaches m13: opens the receiving box, unloads the sandwich, scores
		/// it, closes the box and queues the carriage again.
		/// </summary>
		public async Task RecieveResult()
		{
			Carriage car = GetByStep("m13");
			VisualObject receivingBox = cutletMachine.FindObjectByName("receivingBox");
			VisualObject sandwich = car.Sender.FindObjectByName("breadComplex");
			receivingBox.FindComponent<SoundComponent>("pantograph")?.Play(false);
			TransformAnimation anim = receivingBox.FindObjectByName("doorLeft")?.FindComponent<TransformAnimation>("open");
			Animation.SetTime(anim, 0);
			anim?.Start();
			// The left door is only started; waiting on the right door's open is enough for both
			// to be open before the unload.
			anim = receivingBox.FindObjectByName("doorRight")?.FindComponent<TransformAnimation>("open");
			Animation.SetTime(anim, 0);
			await anim?.StartAsync();
			anim = sandwich.FindComponent<TransformAnimation>("unload");
			if (anim != null)
				await anim.StartAsync();
			// UpdateScore is async void, so its score animation overlaps the doors closing.
			UpdateScore(car);
			anim = receivingBox.FindObjectByName("doorLeft")?.FindComponent<TransformAnimation>("close");
			Animation.SetTime(anim, 0);
			anim?.Start();
			anim = receivingBox.FindObjectByName("doorRight")?.FindComponent<TransformAnimation>("close");
			Animation.SetTime(anim, 0);
			anim?.Start();
			// Reset, then the IN_QUEUE status, lets Update send this carriage on once callNext is
			// next raised.
			car.Reset();
			car.Status = "IN_QUEUE";
		}

		/// <summary>
		/// Returns the first registered carriage whose current station has this id, or null if none
		/// does.
		/// </summary>
		public Carriage GetByStep(string id)
		{
			return Carriages.Find(m => m.CurrentStation.id == id);
		}

		/// <summary>
		/// Called by a carriage with START_MOVE when it leaves a station and with any other arg
		/// when it arrives; the station id picks the action.
		/// </summary>
		async void CarriageCallback(Carriage car, string arg)
		{
			switch (car.CurrentStation.id)
			{
				// Arrival at m0 unloads the cooked cutlet from the steam tank onto the carriage
				// and sends the carriage on.
				case "m0":
					if (arg == "START_MOVE")
						return;
					((steamTank.FindObjectByName("steam3") as ParticlesEmitter))?.Restart();
					VisualObject cutlet = steamTank.FindObjectByName("cutlet");
					cutlet?.FindComponent<SoundComponent>("pushOut2")?.Play(false);
					TransformAnimation unload = cutlet?.FindComponent<TransformAnimation>("unload");
					if (unload != null)
					{
						await unload.StartAsync();
						Animation.SetTime(unload, 0);
					}
					car.ShowGarnish("cutlet", true);
					car.MoveTo();
					break;
				// On arrival the tomato button is armed, and a 1-second timer in car.timer moves
				// the carriage on and raises callNext if the player does nothing; EjectGarnish
				// cancels that timer. Leaving disarms the button.
				case "m3":
					if (arg != "START_MOVE")
					{
						TOMATO = true;
						await HighlightEjector("buttonTomato", true);
						car.timer = Timer.StartTimer(Scene, (object sender, EventArgs args) => { car.MoveTo(); callNext = true; }, 1);
					}
					else
					{
						TOMATO = false;
						await HighlightEjector("buttonTomato",false);
					}
					break;
				case "m6":
					if (arg != "START_MOVE")
					{
						CHEESE = true;
						await HighlightEjector("buttonCheese", true);
						car.timer = Timer.StartTimer(Scene, (object sender, EventArgs args) => car.MoveTo(), 1);
					}
					else
					{
						CHEESE = false;
						await HighlightEjector("buttonCheese", false);
					}
					break;
				case "m9":
					if (arg != "START_MOVE")
					{
						CUCUMBER = true;
						await HighlightEjector("buttonCucumber", true);
						car.timer = Timer.StartTimer(Scene, (object sender, EventArgs args) => car.MoveTo(), 1);
					}
					else
					{
						CUCUMBER = false;
						await HighlightEjector("buttonCucumber", false);
					}
					break;
				// Sauce has no ejector to highlight, so only its flag and auto-move timer are
				// handled.
				case "m12":
					if (arg != "START_MOVE")
					{
						SAUCE = true;
						car.timer = Timer.StartTimer(Scene, (object sender, EventArgs args) => car.MoveTo(), 1);
					}
					else
					{
						SAUCE = false;
					}
					break;
				case "m13":
					if (arg == "START_MOVE")
						return;
					await RecieveResult();
					break;
				case "m14":
					if (arg == "START_MOVE")
						return;
					await NewCycle();
					break;
				// Fly ambush points. A carriage that is neither damaged nor already attacked may
				// draw a fly; the thresholds rise from m1 (random > 10) to m10 (random > 75), so
				// attacks get rarer further down the track.
				case "m1":
				case "m4":
				case "m7":
				case "m10":
					if (arg == "START_MOVE")
						return;
					if (!car.Damaged && !car.UnderAttack)
					{
						int random = MathF.Random(0, 100);
						if ((car.CurrentStation.id == "m1" && random > 10) || (car.CurrentStation.id == "m4" && random > 40) || (car.CurrentStation.id == "m7" && random > 55) || (car.CurrentStation.id == "m10" && random > 75))
						{
							// Only flies in their Await state are candidates; the chosen fly's
							// slot is freed as it leaves to attack.
							List<Skeleton> flyes = Flies.FindAll(sk => ((sk.BehaviorInstance as Fly).CurrentState == (sk.BehaviorInstance as Fly).Await));
							if (flyes.Count > 0)
							{
								Skeleton targetFly = flyes[new Random().Next(flyes.Count)];
								if (targetFly != null)
								{
									Fly fly = targetFly.BehaviorInstance as Fly;
									fly.TargetOfAttack = car;
									car.UnderAttack = true;
									fly.SetState(fly.Attack);
									MarkAsVacant(fly.place.id);
								}
							}
						}

					}
					// The carriage moves on whether or not a fly was sent.
					car.MoveTo();
					break;
				// Other stations are passed through: on arrival the carriage just continues.
				default:
					if (arg != "START_MOVE")
						car.MoveTo();
					break;
			}
		}

		/// <summary>
		/// Plays the in or out animation on both highlight layers of the ejector keyed by a button
		/// name; a name missing from ejectors throws.
		/// </summary>
		public async Task HighlightEjector(string name, bool highlight)
		{
			VisualObject ejector = ejectors[name];
			TransformAnimation anim = ejector?.FindObjectByName("highlight0")?.FindComponent<TransformAnimation>(highlight ? "in" : "out");
			Animation.SetTime(anim, 0);
			anim?.Start();
			anim = ejector?.FindObjectByName("highlight1")?.FindComponent<TransformAnimation>(highlight ? "in" : "out");
			if (anim != null)
			{
				Animation.SetTime(anim, 0);
				await anim.StartAsync();
			}
		}

		/// <summary>
		/// Adds a garnish to the carriage at that garnish's station, but only while its flag shows
		/// a carriage is there.
		/// </summary>
		public async Task EjectGarnish(VisualObject button)
		{
			if ((button.Name == "buttonTomato" && !TOMATO) || (button.Name == "buttonCheese" && !CHEESE) || (button.Name == "buttonCucumber" && !CUCUMBER) || (button.Name == "buttonSauce" && !SAUCE))
				return;
			button.UserInteractions = false;
			// The button is locked at once; this 2-second timer unlocks it again even if the
			// sequence below stops early.
			Timer.StartTimer(Scene, (object s, EventArgs e) => button.UserInteractions = true, 2);
			Carriage car = GetByStep(garnishStations[button.Name]);
			// Cancels the station's 1-second auto-move, so the carriage waits until the garnish
			// has landed.
			car?.timer?.Cancel();
			if (button.Name != "buttonSauce")
			{
				VisualObject ejector = ejectors[button.Name];
				if (ejector == null)
				{
					button.UserInteractions = false;
					return;
				}
				SoundComponent snd = ejector.FindComponent<SoundComponent>("pantograph");
				snd?.Play(false);
				// Opens the doors, shows the fish, ejects the garnish, and only then shows the
				// garnish on the carriage before closing up.
				TransformAnimation anim = ejector.FindObjectByName("doorLeft")?.FindComponent<TransformAnimation>("open");
				anim?.Start();
				anim = ejector.FindObjectByName("doorRight")?.FindComponent<TransformAnimation>("open");
				if (anim != null)
					await anim.StartAsync();
				VisualObject fish = ejector.FindObjectByName("fish");
				fish.Visible = true;
				anim = fish?.FindComponent<TransformAnimation>("appear");
				if (anim != null)
					await anim.StartAsync();
				VisualObject garnish = ejector.FindObjectByName("garnish");
				garnish.Visible = true;
				anim = garnish?.FindComponent<TransformAnimation>("eject");
				if (anim != null)
				{
					await anim.StartAsync();
					Animation.SetTime(anim, 0);
				}
				garnish.Visible = false;
				car?.ShowGarnish(garnishs[button.Name], true);
				anim = fish?.FindComponent<TransformAnimation>("disappear");
				if (anim != null)
					await anim.StartAsync();
				fish.Visible = false;
				snd?.Play(false);
				anim = ejector.FindObjectByName("doorLeft")?.FindComponent<TransformAnimation>("close");
				anim?.Start();
				anim = ejector.FindObjectByName("doorRight")?.FindComponent<TransformAnimation>("close");
				anim?.Start();
				await HighlightEjector(button.Name, false);
				// Mirrors the tomato auto-move timer, so the next queued carriage is called
				// however the tomato stage ends.
				if (button.Name == "buttonTomato")
					callNext = true;
			}
			else
			{
				// Sauce is dispensed by the sauceDrop frame animation, which is rewound to frame 0
				// for reuse.
				VisualObject sauceDrop = cutletMachine.FindObjectByName("sauceDrop");
				SoundComponent snd = sauceDrop?.FindComponent<SoundComponent>("sauceEject");
				snd?.Play(false);
				FrameAnimation anim = sauceDrop?.FindComponent<FrameAnimation>("sauceDrop");
				if (anim != null)
				{
					await anim.StartAsync();
					Animation.SetFrame(anim, 0);
				}
				car?.ShowGarnish(garnishs[button.Name], true);
			}
			car?.MoveTo();
			button.UserInteractions = true;
		}

		/// <summary>
		/// Fires one pea on a tap. The gun slides to the tapped height, the pea looks for a fly in
		/// its row, and a miss rebounds along the path from Rebound.
		/// </summary>
		private async void Shoot(VisualControl sender, MotionData e)
		{
			if (!(shotEnable && chargeNumber != 0))
				return;
			shotEnable = false;
			chargeNumber--;
			// Example: the first shot takes chargeNumber from 8 to 7 and hides charge0; the eighth
			// takes it to 0 and hides charge7.
			TransformAnimation hide = (gunGuide.FindObjectByName("charge" + (7 - chargeNumber))?.FindObjectByName("charge"))?.FindComponent<TransformAnimation>("hide");
			hide?.Start();

			VisualObject gun = cutletMachine.FindObjectByName("gun");
			float gunY = gun.PositionY;
			float machineOffset = cutletMachine.PositionY;
			float machineScale = cutletMachine.ScaleY;
			// Turns the tap's scene y into the machine's local y. Example: tap at -300, machine y
			// 100 and scale 2 give -200.
			float input = (e.PositionScene.y - machineOffset) / machineScale;
			string clock = gunY < input ? "contrClockwise" : "clockwise";
			gun.FindObjectByName("gearWheel0")?.FindComponent<TransformAnimation>(clock)?.Start();
			gun.FindObjectByName("gearWheel1")?.FindComponent<TransformAnimation>(clock)?.Start();
			// Travel time grows with distance at 0.0005 per unit, so 400 units take 0.2.
			gun.TranslateAnimation.SetTranslate(new Vector(gun.PositionX, input, gun.PositionZ), Math.Abs(input - gunY) * 0.0005f);
			await gun.TranslateAnimation.StartAsync();
			(gun.FindObjectByName("gearWheel0"))?.FindComponent<TransformAnimation>(clock)?.Stop();
			(gun.FindObjectByName("gearWheel1"))?.FindComponent<TransformAnimation>(clock)?.Stop();

			VisualObject peas = Entity.Clone(peasSample, true);
			peas.PositionX = gun.AbsolutePosition.x - 50;
			peas.PositionY = gun.AbsolutePosition.y;
			peas.PositionZ = -0.05f;
			ParticlesEmitter speed = peas.FindObjectByName("speedlines") as ParticlesEmitter;
			speed?.Restart();
			ParticlesEmitter steam = gun.FindObjectByName("steam") as ParticlesEmitter;
			steam?.Restart();
			gun.FindComponent<SoundComponent>("shoot")?.Play(false);

			// Shooting is allowed again once the gun has arrived; at zero charges Recharge, which
			// is not awaited, restores it.
			shotEnable = chargeNumber > 0;
			if (chargeNumber == 0)
			{
				Recharge();
			}

			Skeleton targetFly = null;
			float flyBaseY = gun.AbsolutePosition.y;
			// Only flies in the Pregobble state whose absolute y is within 35 of the gun's count;
			// among them, the one with the largest x wins, the first one along the pea's leftward
			// path.
			for (int i = 0; i < Flies.Count; i++)
			{
				Skeleton sk = Flies[i];
				Fly fly = sk.BehaviorInstance as Fly;
				if (fly.CurrentState == fly.Pregobble)
				{
					float flyOffset = sk.AbsolutePosition.y;
					if (Math.Abs(flyBaseY) < Math.Abs(flyOffset) + 35 && Math.Abs(flyBaseY) > Math.Abs(flyOffset) - 35)
					{
						if (targetFly == null || sk.AbsolutePosition.x > targetFly.AbsolutePosition.x)
							targetFly = sk;
					}
				}
			}
			if (targetFly != null)
			{
				Fly fly = targetFly.BehaviorInstance as Fly;
				fly.dead = true;
				// The attacked carriage is freed as soon as the shot is taken, before the pea
				// reaches the fly.
				fly.TargetOfAttack.UnderAttack = false;
				float time = (peas.PositionX - targetFly.AbsolutePosition.x) * 0.0005f;
				float flyX = targetFly.AbsolutePosition.x;
				peas.TranslateAnimation.SetTranslate(new Vector(flyX, peas.PositionY, peas.PositionZ), time);
				await peas.TranslateAnimation.StartAsync();
				targetFly.FindComponent<SoundComponent>("punch")?.Play(false);
				fly?.SetState(fly.Killed);
				// After the hit the pea goes on to leftX - 50 and is removed off screen.
				time = (peas.PositionX - leftX) * 0.0005f;
				peas.TranslateAnimation.SetTranslate(new Vector(leftX - 50, peas.PositionY, peas.PositionZ), time);
				await peas.TranslateAnimation.StartAsync();
				steam.Emit = false;
				if (speed != null)
					speed.Visible = false;
				peas.Remove();
				fly = null;
			}
			else
			{
				List<ReboundPoint> path = Rebound(leftX, flyBaseY, peas.AbsolutePosition.x, peas.AbsolutePosition.z);
				peas.TranslateAnimation.SetTranslate(new Vector(path[0].x, path[0].y, path[0].z), path[0].time);
				await peas.TranslateAnimation.StartAsync();
				// A second point means the pea hit the can and bounces; a one-point path just
				// leaves on the left.
				if (path.Count > 1)
				{
					steamTank.FindComponent<SoundComponent>("hitCan").Play(false);
					((peas as SpriteItem)).SpriteImage = "peasSharp";
					peas.TranslateAnimation.SetTranslate(new Vector(path[1].x, path[1].y, path[1].z), path[1].time);
					await peas.TranslateAnimation.StartAsync();
				}
				steam.Emit = false;
				if (speed != null)
					speed.Visible = false;
				peas.Remove();
				path = null;
			}
		}

		/// <summary>
		/// Replays the appear animation of charges 0 to 7 one after another, and refills the gun
		/// only when all eight are done.
		/// </summary>
		async void Recharge()
		{
			for (int i = 0; i < 8; i++)
			{
				TransformAnimation anim = (gunGuide.FindObjectByName("charge" + i)?.FindObjectByName("charge"))?.FindComponent<TransformAnimation>("appear");
				if (anim != null)
					await anim.StartAsync();
			}
			chargeNumber = 8;
			shotEnable = true;
		}

		/// <summary>
		/// Chooses the pea's flight by gun height. Above -445 it flies left to x 240, 260 or 280,
		/// then bounces to a random x from 1300 to 1539 at depth -0.5; lower shots fly straight to
		/// leftLimit - 50. Each leg's time is 0.0005 per unit of x distance from chargeStartX.
		/// </summary>
		public List<ReboundPoint> Rebound(float leftLimit, float gunpointY, float chargeStartX, float z)
		{
			List<ReboundPoint> path = new List<ReboundPoint>();
			int randomFlyY = new Random().Next(1300, 1540);
			if (gunpointY > -240)
			{
				path.Add(new ReboundPoint { x = 240, y = gunpointY, z = z, time = Math.Abs(240 - chargeStartX) * 0.0005f});
				path.Add(new ReboundPoint { x = randomFlyY, y = -100, z = -0.5f, time = Math.Abs(randomFlyY - chargeStartX) * 0.0005f});
			}
			else if (gunpointY > -330)
			{
				path.Add(new ReboundPoint { x = 260, y = gunpointY, z = z, time = Math.Abs(260 - chargeStartX) * 0.0005f});
				path.Add(new ReboundPoint { x = randomFlyY, y = new Random().Next(300, 500), z = -0.5f, time = Math.Abs(randomFlyY - chargeStartX) * 0.0005f});
			}
			else if (gunpointY > -365)
			{
				path.Add(new ReboundPoint { x = 280, y = gunpointY, z = z, time = Math.Abs(280 - chargeStartX) * 0.0005f});
				path.Add(new ReboundPoint { x = randomFlyY, y = gunpointY - 50, z = -0.5f, time = Math.Abs(randomFlyY - chargeStartX) * 0.0005f});
			}
			else if (gunpointY > -445)
			{
				path.Add(new ReboundPoint { x = 260, y = gunpointY, z = z, time = Math.Abs(260 - chargeStartX) * 0.0005f});
				path.Add(new ReboundPoint { x = randomFlyY, y = -new Random().Next(900, 1200), z = -0.5f, time = Math.Abs(randomFlyY - chargeStartX) * 0.0005f});
			}
			else
			{
				path.Add(new ReboundPoint { x = leftLimit - 50, y = gunpointY, z = z, time = Math.Abs((leftLimit - 50) - chargeStartX) * 0.0005f});
			}
			return path;
		}

		/// <summary>
		/// Scores a sandwich only when the carriage is undamaged and its garnishes match one recipe
		/// exactly, and only while that group is under its target; extra sandwiches of a full group
		/// score nothing.
		/// </summary>
		public async void UpdateScore(Carriage car)
		{
			int scoreType = -1;
			if (!car.Damaged)
			{
				if (car.Tomato && car.Cheese && (!car.Cucumber) && (!car.Sauce))
				{
					if (SCORE_BY_GROUPS[0] < Options.TomatoCheeseSandwiches)
					{
						scoreType = 0;
						SCORE_BY_GROUPS[0]++;

					}
				}
				else if ((!car.Tomato) && car.Cheese && car.Cucumber && (!car.Sauce))
				{
					if (SCORE_BY_GROUPS[1] < Options.CheeseCucumberSandwiches)
					{
						scoreType = 1;
						SCORE_BY_GROUPS[1]++;

					}
				}
				else if (car.Tomato && car.Cheese && (!car.Cucumber) && car.Sauce)
				{
					if (SCORE_BY_GROUPS[2] < Options.TomatoCheeseSauceSandwiches)
					{
						scoreType = 2;
						SCORE_BY_GROUPS[2]++;

					}
				}
			}

			if (scoreType >= 0)
			{
				// scoreType picks the matching score, flash and tick objects on the board.
				VisualObject scoreObject = scoreBoard.FindObjectByName("score" + scoreType);
				scoreBoard.FindComponent<SoundComponent>("scoreChange").Play(false);
				TransformAnimation anim = scoreObject.FindComponent<TransformAnimation>("reduce");
				if (anim != null)
					await anim.StartAsync();
				UILabel text = scoreObject.FindObjectByName("score") as UILabel;
				WidgetFunctions.SetUIText(text, SCORE_BY_GROUPS[scoreType].ToString());
				(scoreBoard.FindObjectByName("flash" + scoreType) as ParticlesEmitter).Restart();
				anim = scoreObject.FindComponent<TransformAnimation>("expand");
				if (anim != null)
					anim.Start();

				// The tick shows once the group's count reaches its target.
				if ((scoreType == 0 && SCORE_BY_GROUPS[scoreType] == Options.TomatoCheeseSandwiches) || (scoreType == 1 && SCORE_BY_GROUPS[scoreType] == Options.CheeseCucumberSandwiches)
				  || (scoreType == 2 && SCORE_BY_GROUPS[scoreType] == Options.TomatoCheeseSauceSandwiches))
				{
					VisualObject tick = scoreBoard.FindObjectByName("tick" + scoreType);
					if (tick != null)
						tick.Visible = true;
					anim = tick?.FindComponent<TransformAnimation>("popUp");
					anim?.Start();
				}
				// The game ends when all three groups are exactly at their targets; SetTime gets
				// the floored seconds and OnFinishScene gets the lost and bonus counts.
				GameOver = SCORE_BY_GROUPS[0] == Options.TomatoCheeseSandwiches && SCORE_BY_GROUPS[1] == Options.CheeseCucumberSandwiches && SCORE_BY_GROUPS[2] == Options.TomatoCheeseSauceSandwiches;
				if (GameOver)
				{
					Options.SetTime.Rise(Scene, new Dictionary<string, object>{
							["seconds"] = Math.Floor(seconds)}
							);
					Options.OnFinishScene.Rise(Scene, new Dictionary<string, object>{
							["numberOfLostCutlets"] = numberOfLostCutlets,
							["bonusNumber"] = bonusNumber}
							);
				}
			}
		}
	}
}
