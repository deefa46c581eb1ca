/*
 * Extension helpers that search a physics body's contacts for the first one meeting a condition,
 * returning the contact, a yes/no, the body from the contact's FindBody, or that body's UserData
 * cast to a type. Every search runs through FindEnabledContact, which walks the body's contact
 * iterator and skips disabled contacts. The condition-only and group-only overloads never return
 * sensor contacts; the group-and-isSensor overloads look only at sensors or only at non-sensors,
 * as asked.
 */
using System;

namespace RenriNex.NativePhysics
{
	public static class PhysicalBodyExtensions
	{
		public static IContact FindContact(this IPhysicalBody body, Func<IContact, bool> condition)
		{
			// The sensor check runs before the caller's condition, so the condition is never
			// evaluated for sensor contacts.
			return FindEnabledContact(body, (IContact it) => !it.IsSensor && condition(it));
		}

		public static bool HasContact(this IPhysicalBody body, Func<IContact, bool> condition)
		{
			return body.FindContact(condition) != null;
		}

		public static IPhysicalBody FindContactBody(this IPhysicalBody body, Func<IContact, bool> condition)
		{
			return body.FindContact(condition)?.FindBody();
		}

		public static T FindContactData<T>(this IPhysicalBody body, Func<IContact, bool> condition) where T : class
		{
			// Null when no contact matches, when FindBody gives null, or when UserData is not a T.
			return body.FindContactBody(condition)?.UserData as T;
		}

		public static IContact FindContact(this IPhysicalBody body, PhysicalGroup group)
		{
			// A contact matches when its CollisionGroup shares any bit with group: groups 0b0110
			// match 0b0010 but not 0b1000.
			return body.FindContact((IContact it) => (it.CollisionGroup & group) != 0);
		}

		public static bool HasContact(this IPhysicalBody body, PhysicalGroup group)
		{
			return body.HasContact((IContact it) => (it.CollisionGroup & group) != 0);
		}

		public static IPhysicalBody FindContactBody(this IPhysicalBody body, PhysicalGroup group)
		{
			return body.FindContactBody((IContact it) => (it.CollisionGroup & group) != 0);
		}

		public static T FindContactData<T>(this IPhysicalBody body, PhysicalGroup group) where T : class
		{
			return body.FindContactData<T>((IContact it) => (it.CollisionGroup & group) != 0);
		}

		public static IContact FindContact(this IPhysicalBody body, PhysicalGroup group, bool isSensor)
		{
			// Sensor status must equal isSensor, so passing true finds only sensor contacts, which
			// the other overloads never return.
			return FindEnabledContact(body, (IContact it) => (it.CollisionGroup & group) != 0 && ((isSensor && it.IsSensor) || (!isSensor && !it.IsSensor)));
		}

		/// <summary>
		/// Returns the first match in iterator order, advancing only past contacts that are
		/// disabled or fail the condition, and null once the iterator reaches its end.
		/// </summary>
		private static IContact FindEnabledContact(IPhysicalBody body, Func<IContact, bool> condition)
		{
			IContactIterator contactIterator = body.GetContactIterator();
			while (!contactIterator.IsEnd)
			{
				if (contactIterator.IsEnabled && condition(contactIterator.Contact))
				{
					return contactIterator.Contact;
				}
				contactIterator.Next();
			}
			return null;
		}

		public static bool HasContact(this IPhysicalBody body, PhysicalGroup group, bool isSensor)
		{
			return body.FindContact(group, isSensor) != null;
		}

		public static IPhysicalBody FindContactBody(this IPhysicalBody body, PhysicalGroup group, bool isSensor)
		{
			return body.FindContact(group, isSensor)?.FindBody();
		}

		public static T FindContactData<T>(this IPhysicalBody body, PhysicalGroup group, bool isSensor) where T : class
		{
			return body.FindContactBody(group, isSensor)?.UserData as T;
		}
	}
}
