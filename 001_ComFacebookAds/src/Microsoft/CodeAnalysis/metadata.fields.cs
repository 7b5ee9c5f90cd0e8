namespace System.Runtime.CompilerServices
{
	// The fields that the constructors in metadata.cs set, as the compiler declares them.
	internal sealed partial class NullableAttribute
	{
		public readonly byte[] NullableFlags;
	}

	internal sealed partial class NullableContextAttribute
	{
		public readonly byte Flag;
	}
}
