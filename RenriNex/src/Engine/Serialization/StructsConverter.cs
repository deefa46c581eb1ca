/*
 * Static helpers that pass struct-to-byte conversion to the platform marshaller and convert enum
 * values to and from their underlying integer type.
 */
using System;
using RenriNex.Platform;

namespace RenriNex.Engine.Serialization
{
	public static class StructsConverter
	{
		public static byte[] StructToBytes(object value)
		{
			return PlatformFacade.Marshall.StructToBytes(value);
		}

		public static object BytesToStruct(byte[] bytes, Type type)
		{
			return PlatformFacade.Marshall.BytesToStruct(bytes, type);
		}

		/// <summary>
		/// Each cast is an unboxing, so source must be a boxed value of exactly that type or a
		/// boxed enum with that underlying type. A boxed long passed with typeof(int) throws
		/// InvalidCastException, and an underlying type outside the eight listed throws
		/// NotSupportedException.
		/// </summary>
		public static object ConvertEnumToValue(object source, Type enumUnderlyingType)
		{
			if (enumUnderlyingType == typeof (byte)) return (byte) source;
			if (enumUnderlyingType == typeof (sbyte)) return (sbyte) source;
			if (enumUnderlyingType == typeof (short)) return (short) source;
			if (enumUnderlyingType == typeof (ushort)) return (ushort) source;
			if (enumUnderlyingType == typeof (int)) return (int) source;
			if (enumUnderlyingType == typeof (uint)) return (uint) source;
			if (enumUnderlyingType == typeof (long)) return (long) source;
			if (enumUnderlyingType == typeof (ulong)) return (ulong) source;

			throw new NotSupportedException(string.Format("unsuppurted enum type {0}", enumUnderlyingType));
		}

		/// <summary>
		/// Every supported underlying type leads to the same Enum.ToObject call, so the checks only
		/// reject types outside the eight listed. Enum.ToObject takes any integral boxed value, so
		/// a long 2 becomes the enum value 2.
		/// </summary>
		public static object ConvertValueToEnum(Type enumType, Type enumUnderlyingType, object value)
		{
			if (enumUnderlyingType == typeof (byte)) return Enum.ToObject(enumType, value);
			if (enumUnderlyingType == typeof (sbyte)) return Enum.ToObject(enumType, value);
			if (enumUnderlyingType == typeof (short)) return Enum.ToObject(enumType, value);
			if (enumUnderlyingType == typeof (ushort)) return Enum.ToObject(enumType, value);
			if (enumUnderlyingType == typeof (int)) return Enum.ToObject(enumType, value);
			if (enumUnderlyingType == typeof (uint)) return Enum.ToObject(enumType, value);
			if (enumUnderlyingType == typeof (long)) return Enum.ToObject(enumType, value);
			if (enumUnderlyingType == typeof (ulong)) return Enum.ToObject(enumType, value);

			throw new NotSupportedException(string.Format("unsuppurted enum type {0}", enumUnderlyingType));
		}
	}
}
