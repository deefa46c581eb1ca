/*
 * Adapts a reflected field to MemberCache reads and writes. It marks the member as a link when its
 * field type counts as one, keeping any link flag the base constructor already set.
 */
using System;
using System.Reflection;
using RenriNex.Core;

namespace RenriNex.Engine.Serialization.Boost.MembersCache {
	public class FieldCache : MemberCache
	{
		public FieldInfo FieldInfo;

		public FieldCache(FieldInfo fieldInfo) : base(fieldInfo)
		{
			FieldInfo = fieldInfo;
			Link |= ReflectionHelper.IsLink(fieldInfo.FieldType);
		}

		public override object GetValue(object source)
		{
			return FieldInfo.GetValue(source);
		}

		public override void SetValue(object dest, object value)
		{
			FieldInfo.SetValue(dest, value);
		}

		public override Type GetMemeberType()
		{
			return FieldInfo != null ? FieldInfo.FieldType : null;
		}
	}
}
