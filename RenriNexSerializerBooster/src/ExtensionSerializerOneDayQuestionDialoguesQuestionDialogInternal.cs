/*
 * Lets the RenriNex serialization engine create, describe, copy, write and read
 * OneDay.QuestionDialogues.QuestionDialogInternal objects through twenty-two reference members: UI
 * buttons, UI labels and two VisualObject layers. SerializeHeader names those members with their
 * types. Serialize writes them one reference at a time, and Deserialize reads them back into an
 * existing object, all three in one fixed order. Serialize writes no member names, so each read is
 * matched to a write only by its position. Clone builds a fresh instance and hands it to
 * CloneMembers, which registers the source-to-copy pair with the CloneArgs and then copies each
 * member through CloneRef.
 */
using RenriNex.Extensions;
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;
using RenriNex.Objects.Models.Abstracts;
using Ivan;
using RenriNex.SerializerBooster;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// The class has no fields and each method works only on its arguments, so one instance can
	/// serve any number of calls.
	/// </summary>
	public class ExtensionSerializerOneDayQuestionDialoguesQuestionDialogInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		
		/// <summary>
		/// Returns a new QuestionDialogInternal from its parameterless constructor; its reference
		/// members keep whatever that constructor leaves until Deserialize or CloneMembers assigns
		/// them.
		/// </summary>
		public object Instanciate()
		{
			return new global::OneDay.QuestionDialogues.QuestionDialogInternal();
		}
		/// <summary>
		/// Declares each member as a name, a full type name string and the matching runtime Type,
		/// with null as the fourth argument for every one. The entries follow the same order in
		/// which Serialize writes and Deserialize reads. Keep the three lists aligned when a member
		/// is added, removed or moved.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("AnswerButton1", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton), null);
			e.AddProperty("AnswerButton2", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton), null);
			e.AddProperty("ResultButton", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton), null);
			e.AddProperty("QuestionLabel", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
			e.AddProperty("StudiesTotal", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
			e.AddProperty("StudiesDelta", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
			e.AddProperty("FriendsTotal", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
			e.AddProperty("FriendsDelta", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
			e.AddProperty("ClassmatesTotal", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
			e.AddProperty("ClassmatesDelta", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
			e.AddProperty("PopularityTotal", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
			e.AddProperty("PopularityDelta", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
			e.AddProperty("MoneyTotal", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
			e.AddProperty("MoneyDelta", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
			e.AddProperty("ParentsTotal", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
			e.AddProperty("ParentsDelta", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
			e.AddProperty("LoveTotal", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
			e.AddProperty("LoveDelta", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
			// Both layers are declared as the abstract VisualObject rather than as a GUI control
			// type, so the fields may hold any VisualObject subtype.
			e.AddProperty("QuestionLayer", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("ResultLayer", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
			// TitleLabel and CharacterLabel come after the layers rather than with the other
			// labels. Their place here matches their place in Serialize and Deserialize, so
			// regrouping them by type in only one of those two methods would make each of them
			// read the other's value.
			e.AddProperty("TitleLabel", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
			e.AddProperty("CharacterLabel", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
		}
		
		/// <summary>
		/// Returns null for a null value. Otherwise it constructs a QuestionDialogInternal directly
		/// rather than through Instanciate and fills it with CloneMembers, so the copy is a plain
		/// QuestionDialogInternal even when value is a subclass.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			
			global::OneDay.QuestionDialogues.QuestionDialogInternal target = new global::OneDay.QuestionDialogues.QuestionDialogInternal();
			CloneMembers(value, target, e);
			return target;
		}
		/// <summary>
		/// Copies the twenty-two references from source to target. If either argument is null or
		/// not a QuestionDialogInternal, the method returns at once with nothing registered and
		/// target unchanged, so a type mismatch passes without an error.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			global::OneDay.QuestionDialogues.QuestionDialogInternal sourceVal = source as global::OneDay.QuestionDialogues.QuestionDialogInternal;
			global::OneDay.QuestionDialogues.QuestionDialogInternal targetVal = target as global::OneDay.QuestionDialogues.QuestionDialogInternal;
			
			if (sourceVal == null) {
				return;
			}
			if (targetVal == null) {
				return;
			}
			// Registration happens before any CloneRef call below, so e already links source to
			// this target while the members are copied; doing it after the copies would leave that
			// link missing while they run.
			e.RegisterClone(source, targetVal);
			
			// Each member goes through e.CloneRef with its declared type instead of a plain
			// assignment. The target therefore receives whatever CloneRef returns for that
			// reference, which need not be the object the source holds.
			targetVal.AnswerButton1 = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(sourceVal.AnswerButton1);
			targetVal.AnswerButton2 = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(sourceVal.AnswerButton2);
			targetVal.ResultButton = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(sourceVal.ResultButton);
			targetVal.QuestionLabel = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(sourceVal.QuestionLabel);
			targetVal.StudiesTotal = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(sourceVal.StudiesTotal);
			targetVal.StudiesDelta = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(sourceVal.StudiesDelta);
			targetVal.FriendsTotal = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(sourceVal.FriendsTotal);
			targetVal.FriendsDelta = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(sourceVal.FriendsDelta);
			targetVal.ClassmatesTotal = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(sourceVal.ClassmatesTotal);
			targetVal.ClassmatesDelta = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(sourceVal.ClassmatesDelta);
			targetVal.PopularityTotal = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(sourceVal.PopularityTotal);
			targetVal.PopularityDelta = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(sourceVal.PopularityDelta);
			targetVal.MoneyTotal = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(sourceVal.MoneyTotal);
			targetVal.MoneyDelta = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(sourceVal.MoneyDelta);
			targetVal.ParentsTotal = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(sourceVal.ParentsTotal);
			targetVal.ParentsDelta = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(sourceVal.ParentsDelta);
			targetVal.LoveTotal = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(sourceVal.LoveTotal);
			targetVal.LoveDelta = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(sourceVal.LoveDelta);
			// The layers are cloned with VisualObject as the type argument, the same type the
			// header declares for them.
			targetVal.QuestionLayer = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(sourceVal.QuestionLayer);
			targetVal.ResultLayer = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(sourceVal.ResultLayer);
			targetVal.TitleLabel = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(sourceVal.TitleLabel);
			targetVal.CharacterLabel = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(sourceVal.CharacterLabel);
		}
		/// <summary>
		/// Writes the members as twenty-two typed references with nothing between them. The hard
		/// cast throws InvalidCastException when value is some other type, and a null value passes
		/// the cast but throws NullReferenceException on the first member access.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			global::OneDay.QuestionDialogues.QuestionDialogInternal val = (global::OneDay.QuestionDialogues.QuestionDialogInternal)value;
			
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(val.AnswerButton1);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(val.AnswerButton2);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(val.ResultButton);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(val.QuestionLabel);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(val.StudiesTotal);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(val.StudiesDelta);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(val.FriendsTotal);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(val.FriendsDelta);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(val.ClassmatesTotal);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(val.ClassmatesDelta);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(val.PopularityTotal);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(val.PopularityDelta);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(val.MoneyTotal);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(val.MoneyDelta);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(val.ParentsTotal);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(val.ParentsDelta);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(val.LoveTotal);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(val.LoveDelta);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(val.QuestionLayer);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(val.ResultLayer);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(val.TitleLabel);
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(val.CharacterLabel);
		}
		/// <summary>
		/// Reads the references back into the object it is given rather than creating one,
		/// assigning each ReadRef result in turn. The Nth read fills the Nth member Serialize
		/// wrote. For example, the third read lands in ResultButton only because ResultButton was
		/// the third write.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			global::OneDay.QuestionDialogues.QuestionDialogInternal val = (global::OneDay.QuestionDialogues.QuestionDialogInternal)value;
			
			val.AnswerButton1 = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>();
			val.AnswerButton2 = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>();
			val.ResultButton = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>();
			val.QuestionLabel = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
			val.StudiesTotal = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
			val.StudiesDelta = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
			val.FriendsTotal = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
			val.FriendsDelta = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
			val.ClassmatesTotal = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
			val.ClassmatesDelta = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
			val.PopularityTotal = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
			val.PopularityDelta = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
			val.MoneyTotal = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
			val.MoneyDelta = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
			val.ParentsTotal = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
			val.ParentsDelta = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
			val.LoveTotal = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
			val.LoveDelta = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
			// The two layers are read with VisualObject as the type argument, the same one
			// Serialize used to write them.
			val.QuestionLayer = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			val.ResultLayer = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			val.TitleLabel = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
			val.CharacterLabel = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
		}
	}
}
