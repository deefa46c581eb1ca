/*
 * Lets callers read and write the localized text members of
 * Platformer.Gui.GuiLocalizationBehaviorInternal by string name. The constructor passes 34 names
 * to AddAccessor, which is inherited from ReflectionAccessors. Each name is paired with a private
 * getter and setter written for one member. Every getter casts the incoming object with as and
 * returns the member typed as object. Every setter does the same cast on the instance, then casts
 * the value to ResourceText before assigning it. The methods keep no fields of their own, so
 * everything they read or change lives in the instance passed to each call.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Every accessor here expects instance to be a Platformer.Gui.GuiLocalizationBehaviorInternal.
	/// A null instance, or one of any other type, becomes null under as, and the member access that
	/// follows then throws NullReferenceException rather than returning a default.
	/// </summary>
	public class AccessorsPlatformerGuiGuiLocalizationBehaviorInternal : ReflectionAccessors
	{
		/// <summary>
		/// Registration runs once for each constructed object, in the order listed. A string key is
		/// tied to its member only by these calls. Renaming a member or its key on one side alone
		/// leaves the two out of step, and nothing here would detect it.
		/// </summary>
		public AccessorsPlatformerGuiGuiLocalizationBehaviorInternal ()
		{
			// Each call takes the key, the getter and the setter. For example, the getter
			// registered for "CongratsTitle" is GetCongratsTitle, which returns the CongratsTitle
			// member of whatever instance it is handed.
			AddAccessor ("CongratsTitle", GetCongratsTitle, SetCongratsTitle);
			AddAccessor ("AchtungTitle", GetAchtungTitle, SetAchtungTitle);
			AddAccessor ("DownloadContentFormat", GetDownloadContentFormat, SetDownloadContentFormat);
			AddAccessor ("WarningTitle", GetWarningTitle, SetWarningTitle);
			AddAccessor ("DisconnectText", GetDisconnectText, SetDisconnectText);
			AddAccessor ("NoInternetText", GetNoInternetText, SetNoInternetText);
			AddAccessor ("IAPFailed", GetIAPFailed, SetIAPFailed);
			AddAccessor ("HealthRestored", GetHealthRestored, SetHealthRestored);
			AddAccessor ("HeroRespawned", GetHeroRespawned, SetHeroRespawned);
			AddAccessor ("ThxForDonat", GetThxForDonat, SetThxForDonat);
			// Keys are spelled exactly like their member names, including IAPSucces,
			// PurchaseSucces and SkillWillBeLeraned below, so each key and its member stay
			// textually identical.
			AddAccessor ("IAPSucces", GetIAPSucces, SetIAPSucces);
			AddAccessor ("PurchaseSucces", GetPurchaseSucces, SetPurchaseSucces);
			// NotEnoughGoldByMore and NotEnoughGold are separate keys with separate accessor
			// pairs, so they read and write two different members.
			AddAccessor ("NotEnoughGoldByMore", GetNotEnoughGoldByMore, SetNotEnoughGoldByMore);
			AddAccessor ("NotEnoughComboPages", GetNotEnoughComboPages, SetNotEnoughComboPages);
			AddAccessor ("SkillWillBeLeraned", GetSkillWillBeLeraned, SetSkillWillBeLeraned);
			AddAccessor ("NotEnoughItems", GetNotEnoughItems, SetNotEnoughItems);
			AddAccessor ("NotEnoughGold", GetNotEnoughGold, SetNotEnoughGold);
			AddAccessor ("ItemNotFound", GetItemNotFound, SetItemNotFound);
			AddAccessor ("NegativeLootValue", GetNegativeLootValue, SetNegativeLootValue);
			AddAccessor ("OverflowLootValue", GetOverflowLootValue, SetOverflowLootValue);
			AddAccessor ("NotEnoughBronze", GetNotEnoughBronze, SetNotEnoughBronze);
			AddAccessor ("FullHealth", GetFullHealth, SetFullHealth);
			AddAccessor ("SkillUnlocked", GetSkillUnlocked, SetSkillUnlocked);
			AddAccessor ("ChapterDevelopment", GetChapterDevelopment, SetChapterDevelopment);
			AddAccessor ("ComingSoon", GetComingSoon, SetComingSoon);
			AddAccessor ("PurchaseGoldSlot", GetPurchaseGoldSlot, SetPurchaseGoldSlot);
			AddAccessor ("PurchaseBronzeSlot", GetPurchaseBronzeSlot, SetPurchaseBronzeSlot);
			// Gold and Bronze hold ResourceText values like every other key here, as the casts in
			// SetGold and SetBronze show. Assigning a number through these keys throws
			// InvalidCastException.
			AddAccessor ("Gold", GetGold, SetGold);
			AddAccessor ("Bronze", GetBronze, SetBronze);
			AddAccessor ("CodeActivatedEarlier", GetCodeActivatedEarlier, SetCodeActivatedEarlier);
			AddAccessor ("CodeActivationError", GetCodeActivationError, SetCodeActivationError);
			AddAccessor ("CodeWrong", GetCodeWrong, SetCodeWrong);
			AddAccessor ("GSLoginFail", GetGSLoginFail, SetGSLoginFail);
			AddAccessor ("InviteFailed", GetInviteFailed, SetInviteFailed);
		}

		/// <summary>
		/// Returns the stored member unchanged and typed as object, so every getter has the same
		/// signature. A member that holds null is returned as null.
		/// </summary>
		private object GetCongratsTitle (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).CongratsTitle;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException for a value of any other type. That
		/// happens before the assignment, so the instance keeps its old value.
		/// </summary>
		private void SetCongratsTitle (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).CongratsTitle = (ResourceText)value;
		}

		private object GetAchtungTitle (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).AchtungTitle;
		}

		private void SetAchtungTitle (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).AchtungTitle = (ResourceText)value;
		}

		private object GetDownloadContentFormat (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).DownloadContentFormat;
		}

		private void SetDownloadContentFormat (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).DownloadContentFormat = (ResourceText)value;
		}

		private object GetWarningTitle (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).WarningTitle;
		}

		private void SetWarningTitle (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).WarningTitle = (ResourceText)value;
		}

		private object GetDisconnectText (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).DisconnectText;
		}

		private void SetDisconnectText (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).DisconnectText = (ResourceText)value;
		}

		private object GetNoInternetText (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).NoInternetText;
		}

		private void SetNoInternetText (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).NoInternetText = (ResourceText)value;
		}

		/// <summary>
		/// This getter has the same shape as all the others. It does no lookup or fallback of its
		/// own and only returns what the instance currently holds.
		/// </summary>
		private object GetIAPFailed (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).IAPFailed;
		}

		/// <summary>
		/// Like every setter in this class, it returns nothing and reports failure only through
		/// exceptions from the casts or the member access.
		/// </summary>
		private void SetIAPFailed (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).IAPFailed = (ResourceText)value;
		}

		private object GetHealthRestored (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).HealthRestored;
		}

		private void SetHealthRestored (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).HealthRestored = (ResourceText)value;
		}

		private object GetHeroRespawned (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).HeroRespawned;
		}

		private void SetHeroRespawned (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).HeroRespawned = (ResourceText)value;
		}

		private object GetThxForDonat (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).ThxForDonat;
		}

		private void SetThxForDonat (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).ThxForDonat = (ResourceText)value;
		}

		private object GetIAPSucces (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).IAPSucces;
		}

		private void SetIAPSucces (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).IAPSucces = (ResourceText)value;
		}

		private object GetPurchaseSucces (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).PurchaseSucces;
		}

		private void SetPurchaseSucces (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).PurchaseSucces = (ResourceText)value;
		}

		private object GetNotEnoughGoldByMore (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).NotEnoughGoldByMore;
		}

		private void SetNotEnoughGoldByMore (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).NotEnoughGoldByMore = (ResourceText)value;
		}

		private object GetNotEnoughComboPages (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).NotEnoughComboPages;
		}

		private void SetNotEnoughComboPages (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).NotEnoughComboPages = (ResourceText)value;
		}

		private object GetSkillWillBeLeraned (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).SkillWillBeLeraned;
		}

		private void SetSkillWillBeLeraned (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).SkillWillBeLeraned = (ResourceText)value;
		}

		private object GetNotEnoughItems (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).NotEnoughItems;
		}

		private void SetNotEnoughItems (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).NotEnoughItems = (ResourceText)value;
		}

		private object GetNotEnoughGold (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).NotEnoughGold;
		}

		private void SetNotEnoughGold (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).NotEnoughGold = (ResourceText)value;
		}

		private object GetItemNotFound (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).ItemNotFound;
		}

		private void SetItemNotFound (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).ItemNotFound = (ResourceText)value;
		}

		/// <summary>
		/// The loot keys carry ResourceText too. These accessors do no range checks of any kind;
		/// they only move the text object in or out.
		/// </summary>
		private object GetNegativeLootValue (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).NegativeLootValue;
		}

		private void SetNegativeLootValue (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).NegativeLootValue = (ResourceText)value;
		}

		private object GetOverflowLootValue (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).OverflowLootValue;
		}

		/// <summary>
		/// Writing OverflowLootValue touches no other member. Each setter assigns exactly one
		/// member and never changes a neighbouring one.
		/// </summary>
		private void SetOverflowLootValue (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).OverflowLootValue = (ResourceText)value;
		}

		private object GetNotEnoughBronze (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).NotEnoughBronze;
		}

		private void SetNotEnoughBronze (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).NotEnoughBronze = (ResourceText)value;
		}

		private object GetFullHealth (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).FullHealth;
		}

		private void SetFullHealth (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).FullHealth = (ResourceText)value;
		}

		private object GetSkillUnlocked (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).SkillUnlocked;
		}

		private void SetSkillUnlocked (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).SkillUnlocked = (ResourceText)value;
		}

		private object GetChapterDevelopment (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).ChapterDevelopment;
		}

		private void SetChapterDevelopment (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).ChapterDevelopment = (ResourceText)value;
		}

		private object GetComingSoon (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).ComingSoon;
		}

		private void SetComingSoon (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).ComingSoon = (ResourceText)value;
		}

		/// <summary>
		/// The purchase-slot keys follow the same ResourceText pattern as the plain messages. They
		/// take no extra arguments beyond the instance and the value.
		/// </summary>
		private object GetPurchaseGoldSlot (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).PurchaseGoldSlot;
		}

		private void SetPurchaseGoldSlot (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).PurchaseGoldSlot = (ResourceText)value;
		}

		private object GetPurchaseBronzeSlot (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).PurchaseBronzeSlot;
		}

		private void SetPurchaseBronzeSlot (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).PurchaseBronzeSlot = (ResourceText)value;
		}

		private object GetGold (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).Gold;
		}

		private void SetGold (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).Gold = (ResourceText)value;
		}

		private object GetBronze (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).Bronze;
		}

		private void SetBronze (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).Bronze = (ResourceText)value;
		}

		private object GetCodeActivatedEarlier (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).CodeActivatedEarlier;
		}

		private void SetCodeActivatedEarlier (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).CodeActivatedEarlier = (ResourceText)value;
		}

		private object GetCodeActivationError (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).CodeActivationError;
		}

		private void SetCodeActivationError (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).CodeActivationError = (ResourceText)value;
		}

		private object GetCodeWrong (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).CodeWrong;
		}

		private void SetCodeWrong (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).CodeWrong = (ResourceText)value;
		}

		/// <summary>
		/// The key GSLoginFail is used as it stands. The getter reads that one member and does
		/// nothing else.
		/// </summary>
		private object GetGSLoginFail (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).GSLoginFail;
		}

		private void SetGSLoginFail (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).GSLoginFail = (ResourceText)value;
		}

		private object GetInviteFailed (object instance)
		{
			return (instance as Platformer.Gui.GuiLocalizationBehaviorInternal).InviteFailed;
		}

		/// <summary>
		/// This is the last of the 34 pairs. Adding a member means writing a getter and setter of
		/// this same shape and a matching AddAccessor call in the constructor, because nothing here
		/// discovers members by itself.
		/// </summary>
		private void SetInviteFailed (object instance, object value)
		{
			(instance as Platformer.Gui.GuiLocalizationBehaviorInternal).InviteFailed = (ResourceText)value;
		}
	}
}
