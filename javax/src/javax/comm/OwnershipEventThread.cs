/*
 * Background thread bound to one CommPortIdentifier. While that identifier's cpoList has
 * listeners, it keeps calling the identifier's ownershipThreadWaiter. It then clears the
 * identifier's oeThread field and ends.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace javax.comm
{
	[SourceFile("CommPortIdentifier.java")]
	[Modifiers(Modifiers.Super)]
	internal sealed class OwnershipEventThread : java.lang.Thread
	{
		internal CommPortIdentifier portId;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 162, 170, 104, 39 })]
		internal OwnershipEventThread(CommPortIdentifier p)
		{
			portId = p;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 162, 181, 130, 11, 242, 69, 236, 57 })]
		public override void run()
		{
			// The list is checked again after every return from ownershipThreadWaiter, so the loop
			// stops as soon as the last listener has been removed.
			while (!portId.cpoList.isEmpty())
			{
				portId.ownershipThreadWaiter();
			}
			portId.oeThread = null;
		}
	}
}
