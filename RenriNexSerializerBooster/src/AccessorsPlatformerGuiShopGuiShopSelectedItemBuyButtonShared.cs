/*
 * Provides string-keyed, object-typed access to thirteen properties of
 * GuiShopSelectedItemBuyButtonShared: its Mode, a ButtonBasis string, nine ResourceText values and
 * two ResourceSoundEffect values. The constructor registers every key with two lambdas. Each
 * lambda calls a private method below that casts the instance and reads or assigns the property of
 * the same name. No method here checks the values it passes on beyond the casts, which throw
 * InvalidCastException on a mismatched type.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StandartBehaviors;
    using RenriNex.Engine.StaticReflection;
    using RenriNex.Objects.Models.Resources;

    using Platformer.Gui.Shop;

    public class AccessorsPlatformerGuiShopGuiShopSelectedItemBuyButtonShared :
        ReflectionAccessors
    {
        /// <summary>
        /// Every entry is added here and only here, and each key string equals its property name
        /// exactly, for example "TakeOffEquipment".
        /// </summary>
        public AccessorsPlatformerGuiShopGuiShopSelectedItemBuyButtonShared() :
            base()
        {
            // Mode is the only entry cast to GuiShopSelectedItemBuyButtonMode. If that type is an
            // enum, the getter returns it boxed, and the setter needs a boxed value of that enum
            // or of its underlying integer type.
            AddAccessor("Mode",
                (Instance) => GetMode(Instance),
                (Instance, Value) => SetMode(Instance, Value));

            // ButtonBasis is a plain string rather than a resource object.
            AddAccessor("ButtonBasis",
                (Instance) => GetButtonBasis(Instance),
                (Instance, Value) => SetButtonBasis(Instance, Value));

            // Buy and the eight keys after it, down to UseSkillPotion, all reach ResourceText
            // properties, each assigned independently.
            AddAccessor("Buy",
                (Instance) => GetBuy(Instance),
                (Instance, Value) => SetBuy(Instance, Value));

            AddAccessor("ApplyEquipment",
                (Instance) => GetApplyEquipment(Instance),
                (Instance, Value) => SetApplyEquipment(Instance, Value));

            AddAccessor("ApplyWeapon",
                (Instance) => GetApplyWeapon(Instance),
                (Instance, Value) => SetApplyWeapon(Instance, Value));

            AddAccessor("TakeOffEquipment",
                (Instance) => GetTakeOffEquipment(Instance),
                (Instance, Value) => SetTakeOffEquipment(Instance, Value));

            AddAccessor("NewSkill",
                (Instance) => GetNewSkill(Instance),
                (Instance, Value) => SetNewSkill(Instance, Value));

            AddAccessor("Join",
                (Instance) => GetJoin(Instance),
                (Instance, Value) => SetJoin(Instance, Value));

            AddAccessor("ViewAd",
                (Instance) => GetViewAd(Instance),
                (Instance, Value) => SetViewAd(Instance, Value));

            AddAccessor("UpgradeSkill",
                (Instance) => GetUpgradeSkill(Instance),
                (Instance, Value) => SetUpgradeSkill(Instance, Value));

            AddAccessor("UseSkillPotion",
                (Instance) => GetUseSkillPotion(Instance),
                (Instance, Value) => SetUseSkillPotion(Instance, Value));

            // The last two keys reach ResourceSoundEffect properties.
            AddAccessor("SoundNotEnoughGold",
                (Instance) => GetSoundNotEnoughGold(Instance),
                (Instance, Value) => SetSoundNotEnoughGold(Instance, Value));

            AddAccessor("SoundNotEnoughBronze",
                (Instance) => GetSoundNotEnoughBronze(Instance),
                (Instance, Value) => SetSoundNotEnoughBronze(Instance, Value));
        }

        #region GetAccessor and SetAccessor

        /// <summary>
        /// Getters cast Instance with no type test: another type throws InvalidCastException, and
        /// null throws NullReferenceException when the property is read.
        /// </summary>
        private object GetMode(object Instance)
        {
            return ((GuiShopSelectedItemBuyButtonShared)Instance).Mode;
        }

        /// <summary>
        /// The setter casts Instance before Value, so a wrong Instance is reported first; a failed
        /// cast leaves Mode as it was.
        /// </summary>
        private void SetMode(object Instance, object Value)
        {
            ((GuiShopSelectedItemBuyButtonShared)Instance).Mode =
                (GuiShopSelectedItemBuyButtonMode)Value;
        }

        private object GetButtonBasis(object Instance)
        {
            return ((GuiShopSelectedItemBuyButtonShared)Instance).ButtonBasis;
        }

        /// <summary>
        /// (string)Value accepts null and stores it; any non-string, such as a ResourceText, throws
        /// InvalidCastException.
        /// </summary>
        private void SetButtonBasis(object Instance, object Value)
        {
            ((GuiShopSelectedItemBuyButtonShared)Instance).ButtonBasis = (string)Value;
        }

        private object GetBuy(object Instance)
        {
            return ((GuiShopSelectedItemBuyButtonShared)Instance).Buy;
        }

        /// <summary>
        /// ResourceText setters accept any object assignable to ResourceText; a ResourceTextPack
        /// passes only if it derives from ResourceText.
        /// </summary>
        private void SetBuy(object Instance, object Value)
        {
            ((GuiShopSelectedItemBuyButtonShared)Instance).Buy = (ResourceText)Value;
        }

        private object GetApplyEquipment(object Instance)
        {
            return ((GuiShopSelectedItemBuyButtonShared)Instance).ApplyEquipment;
        }

        private void SetApplyEquipment(object Instance, object Value)
        {
            ((GuiShopSelectedItemBuyButtonShared)Instance).ApplyEquipment = (ResourceText)Value;
        }

        private object GetApplyWeapon(object Instance)
        {
            return ((GuiShopSelectedItemBuyButtonShared)Instance).ApplyWeapon;
        }

        private void SetApplyWeapon(object Instance, object Value)
        {
            ((GuiShopSelectedItemBuyButtonShared)Instance).ApplyWeapon = (ResourceText)Value;
        }

        private object GetTakeOffEquipment(object Instance)
        {
            return ((GuiShopSelectedItemBuyButtonShared)Instance).TakeOffEquipment;
        }

        private void SetTakeOffEquipment(object Instance, object Value)
        {
            ((GuiShopSelectedItemBuyButtonShared)Instance).TakeOffEquipment = (ResourceText)Value;
        }

        /// <summary>
        /// NewSkill and UpgradeSkill are separate entries, each with its own ResourceText.
        /// </summary>
        private object GetNewSkill(object Instance)
        {
            return ((GuiShopSelectedItemBuyButtonShared)Instance).NewSkill;
        }

        private void SetNewSkill(object Instance, object Value)
        {
            ((GuiShopSelectedItemBuyButtonShared)Instance).NewSkill = (ResourceText)Value;
        }

        private object GetJoin(object Instance)
        {
            return ((GuiShopSelectedItemBuyButtonShared)Instance).Join;
        }

        private void SetJoin(object Instance, object Value)
        {
            ((GuiShopSelectedItemBuyButtonShared)Instance).Join = (ResourceText)Value;
        }

        private object GetViewAd(object Instance)
        {
            return ((GuiShopSelectedItemBuyButtonShared)Instance).ViewAd;
        }

        private void SetViewAd(object Instance, object Value)
        {
            ((GuiShopSelectedItemBuyButtonShared)Instance).ViewAd = (ResourceText)Value;
        }

        private object GetUpgradeSkill(object Instance)
        {
            return ((GuiShopSelectedItemBuyButtonShared)Instance).UpgradeSkill;
        }

        private void SetUpgradeSkill(object Instance, object Value)
        {
            ((GuiShopSelectedItemBuyButtonShared)Instance).UpgradeSkill = (ResourceText)Value;
        }

        private object GetUseSkillPotion(object Instance)
        {
            return ((GuiShopSelectedItemBuyButtonShared)Instance).UseSkillPotion;
        }

        /// <summary>
        /// UseSkillPotion is the last ResourceText entry. Adding another text means a new
        /// AddAccessor call and a matching Get and Set pair.
        /// </summary>
        private void SetUseSkillPotion(object Instance, object Value)
        {
            ((GuiShopSelectedItemBuyButtonShared)Instance).UseSkillPotion = (ResourceText)Value;
        }

        private object GetSoundNotEnoughGold(object Instance)
        {
            return ((GuiShopSelectedItemBuyButtonShared)Instance).SoundNotEnoughGold;
        }

        /// <summary>
        /// A Value of another type, such as a ResourceText, throws InvalidCastException unless it
        /// derives from ResourceSoundEffect.
        /// </summary>
        private void SetSoundNotEnoughGold(object Instance, object Value)
        {
            ((GuiShopSelectedItemBuyButtonShared)Instance).SoundNotEnoughGold =
                (ResourceSoundEffect)Value;
        }

        private object GetSoundNotEnoughBronze(object Instance)
        {
            return ((GuiShopSelectedItemBuyButtonShared)Instance).SoundNotEnoughBronze;
        }

        private void SetSoundNotEnoughBronze(object Instance, object Value)
        {
            ((GuiShopSelectedItemBuyButtonShared)Instance).SoundNotEnoughBronze =
                (ResourceSoundEffect)Value;
        }

        #endregion
    }
}
