/*
 * Lets the RenriNex serialization engine create, describe, copy, write and read
 * OneDay.QuestionDialogues.QuestionDialogShared objects, which carry a single member,
 * InternalOptions, a reference to a QuestionDialogInternal. Every access to that member goes
 * through a cast to PrefabBehaviorOptions<QuestionDialogInternal>, so it always reaches the
 * InternalOptions declared on that type, whatever QuestionDialogShared itself declares.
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
	public class ExtensionSerializerOneDayQuestionDialoguesQuestionDialogShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		
		public object Instanciate()
		{
			return new global::OneDay.QuestionDialogues.QuestionDialogShared();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "OneDay.QuestionDialogues.QuestionDialogInternal", typeof(global::OneDay.QuestionDialogues.QuestionDialogInternal), null);
		}
		
		/// <summary>
		/// Returns null for a null value; otherwise it builds a new QuestionDialogShared and fills
		/// it through CloneMembers.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			
			global::OneDay.QuestionDialogues.QuestionDialogShared target = new global::OneDay.QuestionDialogues.QuestionDialogShared();
			CloneMembers(value, target, e);
			return target;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			global::OneDay.QuestionDialogues.QuestionDialogShared sourceVal = source as global::OneDay.QuestionDialogues.QuestionDialogShared;
			global::OneDay.QuestionDialogues.QuestionDialogShared targetVal = target as global::OneDay.QuestionDialogues.QuestionDialogShared;
			
			if (sourceVal == null) {
				return;
			}
			if (targetVal == null) {
				return;
			}
			// Registering first means e already links source to this target when InternalOptions
			// is cloned below; a null or mismatched argument has returned above with nothing
			// registered.
			e.RegisterClone(source, targetVal);
			
			((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::OneDay.QuestionDialogues.QuestionDialogInternal>)targetVal).InternalOptions = e.CloneRef<global::OneDay.QuestionDialogues.QuestionDialogInternal>(((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::OneDay.QuestionDialogues.QuestionDialogInternal>)sourceVal).InternalOptions);
		}
		
		/// <summary>
		/// Writes exactly one reference, so Deserialize must read exactly one. The hard cast throws
		/// InvalidCastException for a value of another type.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			global::OneDay.QuestionDialogues.QuestionDialogShared val = (global::OneDay.QuestionDialogues.QuestionDialogShared)value;
			
			e.WriteRef<global::OneDay.QuestionDialogues.QuestionDialogInternal>(((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::OneDay.QuestionDialogues.QuestionDialogInternal>)val).InternalOptions);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			global::OneDay.QuestionDialogues.QuestionDialogShared val = (global::OneDay.QuestionDialogues.QuestionDialogShared)value;
			
			((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::OneDay.QuestionDialogues.QuestionDialogInternal>)val).InternalOptions = e.ReadRef<global::OneDay.QuestionDialogues.QuestionDialogInternal>();
		}
	}
}
