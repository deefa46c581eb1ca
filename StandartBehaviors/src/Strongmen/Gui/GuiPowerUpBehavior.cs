/*
 * Shows a row of power-up icons in the GUI and reports where the next icon would go. Load clones
 * the SlotBase sprite into a fixed number of hidden slots spaced along X and subscribes to magnet
 * and superpower events. Activation events fill the next free slot with the event's image name,
 * and deactivation events remove that image and close the gap. Filled slots are kept as a prefix
 * of Slots with ActualSlot counting them, and Update broadcasts the absolute position of the first
 * empty slot each frame.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using StandartBehaviors.Strongmen;
using RenriNex.Objects;

namespace StandartBehaviors.Strongmen.Gui {
	public class GuiPowerUpsBehavior : PrefabBehavior<GuiPowerUpsBehaviorSharedOptions>,
		ILoadBehavior, IUpdateBehavior, IBehaviorEventListener<EventDataMagnetActivated>,
		IBehaviorEventListener<EventDataMagnetDeactivated>, IBehaviorEventListener<EventDataSuperpowerActivated>,
		 IBehaviorEventListener<EventDataSuperpowerDeactivated> {
		/// <summary>
		/// One cloned sprite per GUI slot, created in Load and null until it runs.
		/// </summary>
		public SpriteItem[] Slots;
		/// <summary>
		/// Count of filled slots and index of the next free one, from 0 up to PowerUpsGuiSlots.
		/// </summary>
		public int ActualSlot;
		/// <summary>
		/// A single instance is refilled and raised on every Update instead of a new one each
		/// frame.
		/// </summary>
		readonly EventDataPowerUpSlotPosition _eventDataPowerUpSlotPosition = new EventDataPowerUpSlotPosition();


		public GuiPowerUpsBehavior() {
		}

		public void Load(LoadArgs e) {
			Slots = new SpriteItem[Constants.PowerUpsGuiSlots];
			for (int i = 0; i < Constants.PowerUpsGuiSlots; i++)
			{
				Slots[i] = Options.InternalOptions.SlotBase.AddClone() as SpriteItem;
				var slot = Slots[i];
				if (slot != null)
				{
					// Slot i sits i steps right of the template, so a template X of 100 and a step
					// of 50 put slot 2 at 200.
					slot.Transform.PositionX = Options.InternalOptions.SlotBase.Transform.PositionX +
				                                      i*Options.InternalOptions.SlotsStep;
					slot.Visible = false;
					slot.RiseChanged();
				}
			}
		    // The template only serves as the source of the clones, so it is hidden.
		    Options.InternalOptions.SlotBase.Visible = false;
			Package.CurrentScene.BehaviorEventsManager.AddEventListener(this);
		}

		public void Update(UpdateArgs e) {
			// ActivateSlot lets ActualSlot reach PowerUpsGuiSlots, so a full bar leaves no slot
			// at this index and no position is sent.
			if (ActualSlot >= Slots.Length)
				return;
			_eventDataPowerUpSlotPosition.Position = Slots[ActualSlot].AbsolutePosition;
			Package.CurrentScene.BehaviorEventsManager.RiseEvent(_eventDataPowerUpSlotPosition);
            
		}

	    public void ActivateSlot(string name)
        {
            // Only filled slots are searched, so an image already shown is not added twice.
            for (int a = 0; a < ActualSlot; a++)
            {
                var item = Slots[a];
                if (item.SpriteImage == name)
                    return;
            }
	        // When every slot is filled the activation is dropped.
	        if (ActualSlot >= Constants.PowerUpsGuiSlots)
	            return;
	        Slots[ActualSlot].Visible = true;
	        Slots[ActualSlot].SpriteImage = name;
	        Slots[ActualSlot].RiseChanged();
	        ActualSlot ++;
		}

        public void DeactivateSlot(string name) {

            var target = -1;
			for (int a = 0; a < ActualSlot; a ++) {
				var item = Slots[a];
				if (item.SpriteImage == name) {
                    target = a;
                    break;
				}
			}
		    // A name not shown in any filled slot is ignored.
		    if (target < 0) return;
            // Images after the removed one move one slot left, then the last filled slot is
            // hidden; removing A from A,B,C leaves B,C with slot 2 hidden and ActualSlot at 2.
            for (int a = target; a < ActualSlot - 1; a ++)
		        Slots[a].SpriteImage = Slots[a+1].SpriteImage;
			Slots[ActualSlot - 1].Visible = false;
		    ActualSlot --;
        }


		public void EventRised(BehaviorEventArgs<EventDataMagnetActivated> data) {
			ActivateSlot(data.Data.SlotName);
		}

		public void EventRised(BehaviorEventArgs<EventDataMagnetDeactivated> data) {
			DeactivateSlot(data.Data.SlotName);
		}

		public void EventRised(BehaviorEventArgs<EventDataSuperpowerActivated> data) {
			ActivateSlot(data.Data.SlotName);
		}

		public void EventRised(BehaviorEventArgs<EventDataSuperpowerDeactivated> data) {
			DeactivateSlot(data.Data.SlotName);
		}
		
	}

	public class GuiPowerUpsBehaviorSharedOptions : BasicPrefabBehaviorOptions<GuiPowerUpsBehaviorInternalOptions> {
	}

	public class GuiPowerUpsBehaviorInternalOptions : PrefabInternalOptions {
		[BranoniaTypeEditor("CustomVisualObject")]
		[BranoniaTypeConverter("CustomObject")]
		public SpriteItem SlotBase {
			get;
			set;
		}

	    /// <summary>
	    /// Default distance along X between neighbouring slots.
	    /// </summary>
	    float _slotsStep = 50;
		public float SlotsStep { 
			get { return _slotsStep; }
			set {_slotsStep = value;}
		}
	}
}
