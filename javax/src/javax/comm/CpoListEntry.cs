/*
 * One node of a CpoList chain, holding a listener reference and the following node. A new node
 * starts unlinked, and CpoList sets next when it inserts the node.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace javax.comm
{
	[Modifiers(Modifiers.Super)]
	[SourceFile("CommPortIdentifier.java")]
	internal sealed class CpoListEntry : java.lang.Object
	{
		internal CommPortOwnershipListener listener;

		internal CpoListEntry next;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 162, 196, 104, 103, 7 })]
		internal CpoListEntry(CommPortOwnershipListener listener)
		{
			this.listener = listener;
			next = null;
		}
	}
}
