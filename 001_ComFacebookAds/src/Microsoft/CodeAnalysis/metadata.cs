/*
 * Declares the nullability attributes used in this assembly's metadata. NullableAttribute holds an
 * array of flag bytes, NullableContextAttribute holds one flag byte, and EmbeddedAttribute is an
 * empty marker type.
 */
using System;
using System.Runtime.CompilerServices;

namespace Microsoft.CodeAnalysis
{
	internal sealed class EmbeddedAttribute : global::System.Attribute
	{
	}
}

namespace System.Runtime.CompilerServices
{
	[global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Event | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.ReturnValue | global::System.AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
	internal sealed partial class NullableAttribute : global::System.Attribute
	{

		/// <summary>
		/// A single byte is wrapped in a one-element array, so new NullableAttribute(2) stores the
		/// same flags as new NullableAttribute(new byte[] { 2 }).
		/// </summary>
		public NullableAttribute(byte i)
		{
			this.NullableFlags = new global::System.Byte[1]
			{
				i
			};
		}

		public NullableAttribute(byte[] i)
		{
			// The caller's array reference is stored as given, not copied.
			this.NullableFlags = i;
		}
	}

	[global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Method | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
	internal sealed partial class NullableContextAttribute : global::System.Attribute
	{

		public NullableContextAttribute(byte i)
		{
			// Stores the single flag byte as passed.
			this.Flag = i;
		}
	}
}
