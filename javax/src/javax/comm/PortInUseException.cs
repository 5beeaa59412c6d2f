/*
 * Checked exception raised when a port already has an owner. Its message is "Port currently owned
 * by " followed by the owner name, and that name is also kept in the public currentOwner field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;

namespace javax.comm
{
	[Serializable]
	public class PortInUseException : java.lang.Exception
	{
		public string currentOwner;

		/// <summary>
		/// Internal, so only code inside this assembly can create it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 186, 125, 7 })]
		internal PortInUseException(string owner)
			: base(new java.lang.StringBuffer("Port currently owned by ").append(owner).toString())
		{
			currentOwner = owner;
		}

		[HideFromJava]
		protected PortInUseException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
