/*
 * Base classes for behaviors attached to scene objects. A behavior reaches its owner through
 * Sender, and its scene and package through that owner. The two-parameter form adds typed options
 * and a check for which object types it can attach to.
 */
using System;
using System.Reflection;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Scripting
{
	public abstract class Behavior<T>:IBehaviorSender<T>
		where T:BasicSceneObject
    {        
        public bool Loaded { get; set; }
        [BranoniaPropertyIgnore]
        public T Sender { get; set; }

        BasicSceneObject IBehaviorSender.SenderValue
        {
            get { return Sender; }
            // The cast uses "as", so assigning an object that is not a T sets Sender to null
            // rather than throwing.
            set { Sender = value as T; }
        }

        /// <summary>
        /// Scene and Package read through Sender, so they need Sender to be set and placed in a
        /// scene first.
        /// </summary>
        public BasicScene Scene { get { return Sender.ActualScene; } }

        public DataPackage Package { get { return Scene.Package; } }
    }


	public abstract class Behavior<TObject, TOptions>:Behavior<TObject>, IBehaviorSupportType
		where TObject:BasicSceneObject 
		where TOptions: BehaviorOptions
	{
		[BranoniaPropertyIgnore]
		public TOptions Options
		{
			get
			{
				// If the owner's options are missing or of another type, every read returns a new
				// default instance, so changes made to it are not kept.
				return (Sender.BehaviorOptions as TOptions) ?? Activator.CreateInstance<TOptions>();
			}
		}

		public virtual bool SupportType(Type type)
		{
			// Accepts TObject and its subclasses, but rejects Prefab itself.
			return typeof (TObject).GetTypeInfo().IsAssignableFrom(type.GetTypeInfo()) && type != typeof (Prefab);
		}
	}
}
