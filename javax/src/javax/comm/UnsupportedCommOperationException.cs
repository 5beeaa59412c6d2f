/*
 * Thrown for port operations that are not supported; in this code only open(FileDescriptor) throws
 * it, always without a message. Its constructors are public, unlike NoSuchPortException's, and the
 * protected one restores it from serialization data.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using java.lang;

namespace javax.comm
{
	[System.Serializable]
	public class UnsupportedCommOperationException : Exception
	{
		[LineNumberTable(new byte[] { 159, 182, 39 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UnsupportedCommOperationException(string S)
			: base(S)
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			190,
			38
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UnsupportedCommOperationException()
		{
		}

		[HideFromJava]
		protected UnsupportedCommOperationException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
