/*
 * Thrown by both getPortIdentifier lookups when no registered identifier matches the given name or
 * CommPort. Apart from the serialization constructor its constructors are internal, so code
 * outside this assembly can catch it but not create it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using java.lang;

namespace javax.comm
{
	[System.Serializable]
	public class NoSuchPortException : Exception
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			191,
			38
		})]
		internal NoSuchPortException()
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			184,
			39
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal NoSuchPortException(string S)
			: base(S)
		{
		}

		[HideFromJava]
		protected NoSuchPortException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
