/*
 * Reads the Branonia attributes on types, members and parameters to supply display names,
 * descriptions, categories, visibility and link flags. Every lookup goes through a GetAttribute<T>
 * overload. It asks reflection to include inherited attributes, takes the first match, and returns
 * null when there is none. Each public query then applies its own fallback when the attribute is
 * missing, and the fallbacks differ between overloads.
 */
using System;
using System.Linq;
using System.Reflection;

namespace RenriNex.Core
{
	public static class ReflectionHelper
	{

        /// <summary>
        /// A type with no BranoniaBrowsable attribute counts as browsable. It is hidden only when the
        /// attribute is present and set to false.
        /// </summary>
        public static bool IsBrowsable(Type type)
        {
            var attribute = GetAttribute<BranoniaBrowsableAttribute>(type);
            return attribute == null || attribute.Browsable;
        }

        public static bool IsBrowsable(ParameterInfo parameter)
        {
            var attribute = GetAttribute<BranoniaBrowsableAttribute>(parameter);
            return attribute == null || attribute.Browsable;
        }

        public static bool IsBrowsable(MemberInfo member)
        {
            var attribute = GetAttribute<BranoniaBrowsableAttribute>(member);
            return attribute == null || attribute.Browsable;
        }

        public static string GetDisplayName(ParameterInfo parameter)
        {
            var attribute = GetAttribute<BranoniaDisplayNameAttribute>(parameter);
            // Without the attribute the reflected name is used; for example, a parameter named
            // speed shows as "speed".
            return attribute != null ? attribute.Value : parameter.Name;
        }

        public static string GetDisplayName(Type type)
        {
            var attribute = GetAttribute<BranoniaDisplayNameAttribute>(type);
            return attribute != null ? attribute.Value : type.Name;
        }

        public static string GetDisplayNameKey(Type type)
        {
            var attribute = GetAttribute<BranoniaDisplayNameAttribute>(type);
            // Returns the attribute's KeyValue instead of Value, with the same type-name fallback
            // as GetDisplayName.
            return attribute != null ? attribute.KeyValue : type.Name;
        }

        public static string GetCategory(MemberInfo member)
        {
            var attribute = GetAttribute<BranoniaCategoryAttribute>(member);
	        // The member overloads return null when the attribute is missing. The ParameterInfo
	        // overload returns the parameter name instead, and the Type overload returns "Misc".
	        return attribute == null ? null : attribute.Value;
        }

        public static string GetCategoryKey(MemberInfo member)
        {
            var attribute = GetAttribute<BranoniaCategoryAttribute>(member);
            return attribute == null ? null : attribute.KeyValue;
        }

        public static string GetCategory(ParameterInfo parameter)
        {
            var attribute = GetAttribute<BranoniaCategoryAttribute>(parameter);
            // Unlike the MemberInfo overload, a missing category here falls back to the parameter
            // name.
            return attribute != null ? attribute.Value : parameter.Name;
        }

        public static string GetDescription(ParameterInfo parameter)
        {
            var attribute = GetAttribute<BranoniaDescriptionAttribute>(parameter);
            return attribute != null ? attribute.Value : parameter.Name;
        }

        public static string GetDisplayName(MemberInfo member)
        {
            var attribute = GetAttribute<BranoniaDisplayNameAttribute>(member);
            return attribute != null ? attribute.Value : member.Name;
        }

        public static string GetDescription(MemberInfo member)
        {
            var attribute = GetAttribute<BranoniaDescriptionAttribute>(member);
            return attribute != null ? attribute.Value : member.Name;
        }

        public static string GetObsolete(Type type)
        {
            var attribute = GetAttribute<ObsoleteAttribute>(type);
            // Null both when the type is not obsolete and when ObsoleteAttribute was applied
            // without a message.
            return attribute != null ? attribute.Message : null;
        }

        public static string GetDescription(Type type)
        {
            var attribute = GetAttribute<BranoniaDescriptionAttribute>(type);
            return attribute != null ? attribute.Value : type.Name;
        }

        public static string GetCategory(Type type)
        {
            var attribute = GetAttribute<BranoniaCategoryAttribute>(type);
            // Types without a category all fall under the fixed text "Misc"; GetCategoryKey uses
            // the same fallback.
            return attribute != null ? attribute.Value : "Misc";
        }

        public static string GetCategoryKey(Type type)
        {
            var attribute = GetAttribute<BranoniaCategoryAttribute>(type);
            return attribute != null ? attribute.KeyValue : "Misc";
        }

		/// <summary>
		/// The non-short-circuit | evaluates both sides. A property counts as a link if either the
		/// property or its declared type carries BranoniaLinkAttribute.
		/// </summary>
		public static bool IsLink(PropertyInfo property)
		{
		    return GetAttribute<BranoniaLinkAttribute>(property) != null | IsLink(property.PropertyType);
		}

        public static bool IsLink(FieldInfo field)
		{
            // For fields the same rule applies: an attribute on the field or on its declared type
            // makes it a link.
            return GetAttribute<BranoniaLinkAttribute>(field) != null | IsLink(field.FieldType);
		}

        /// <summary>
        /// For Type arguments this extension is chosen over the MemberInfo one, since Type derives
        /// from MemberInfo.
        /// </summary>
        public static bool IsLink(this Type type)
        {
          return GetAttribute<BranoniaLinkAttribute>(type) != null;
        }

        public static bool IsLink(this MemberInfo memberInfo)
        {
            return GetAttribute<BranoniaLinkAttribute>(memberInfo) != null;
        }

        public static T GetAttribute<T>(ParameterInfo parameter) where T : Attribute
		{
			// Passes inherit=true and keeps only the first attribute found; any further matches
			// are ignored.
			return parameter.GetCustomAttributes(typeof(T), true).FirstOrDefault() as T;
		}

		public static T GetAttribute<T>(Type type) where T : Attribute
		{
		    // This is the only overload that accepts null. The others call reflection on their
		    // argument directly and throw on null.
		    if (type != null)
		    {
		        return type.GetTypeInfo().GetCustomAttributes(typeof (T), true).FirstOrDefault() as T;

            }
            return null;
		}

		public static T GetAttribute<T>(PropertyInfo property) where T : Attribute
		{
			// For properties, GetCustomAttributes ignores the inherit flag, so an attribute
			// declared on an overridden base property is not found.
			return property.GetCustomAttributes(typeof(T), true).FirstOrDefault() as T;
		}

		public static T GetAttribute<T>(FieldInfo field) where T : Attribute
		{
			return field.GetCustomAttributes(typeof(T), true).FirstOrDefault() as T;
		}

        public static T GetAttribute<T>(MemberInfo member) where T : Attribute
        {
            return member.GetCustomAttributes(typeof(T), true).FirstOrDefault() as T;
        }
    }
}
