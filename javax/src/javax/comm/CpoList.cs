/*
 * Keeps a singly linked chain of port-ownership listeners, with every method locking on the list
 * instance. add puts a listener at the front unless that same object is already present, and
 * remove unlinks the first match. fireOwnershipEvent walks the chain from the head and calls each
 * listener. clonelist returns a separate chain that holds the same listener objects, and dump
 * prints each entry to standard error.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace javax.comm
{
	[Modifiers(Modifiers.Super)]
	[SourceFile("CommPortIdentifier.java")]
	internal sealed class CpoList : java.lang.Object
	{
		/// <summary>
		/// Head of the chain. Null means the list is empty, which is exactly what isEmpty tests.
		/// </summary>
		internal CpoListEntry listHead;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)829)]
		internal CpoList()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[LineNumberTable(new byte[] { 162, 209, 103, 98, 105, 129, 231, 60, 227, 71, 103, 108, 231, 52 })]
		internal void add(CommPortOwnershipListener commPortOwnershipListener)
		{
			for (CpoListEntry entry = listHead; entry != null; entry = entry.next)
			{
				// Listeners are compared by reference, so adding an object that is already present
				// does nothing and no equals override is consulted.
				if (entry.listener == commPortOwnershipListener)
				{
					return;
				}
			}
			// New entries are prepended, so the most recently added listener is the first one
			// fireOwnershipEvent calls.
			CpoListEntry newEntry = new CpoListEntry(commPortOwnershipListener);
			newEntry.next = listHead;
			listHead = newEntry;
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[LineNumberTable(new byte[] { 162, 243, 98, 130, 135, 130, 108, 103, 130, 231, 58, 227, 73, 102, 103 })]
		internal CpoList clonelist()
		{
			CpoListEntry head = null;
			for (CpoListEntry cpoListEntry = listHead; cpoListEntry != null; cpoListEntry = cpoListEntry.next)
			{
				// Each copy is prepended to the new chain, so the clone holds the listeners in
				// reverse order: A->B->C becomes C->B->A. The listener objects themselves are
				// shared, not copied.
				CpoListEntry copy = new CpoListEntry(cpoListEntry.listener);
				copy.next = head;
				head = copy;
			}
			CpoList clone = new CpoList();
			clone.listHead = head;
			return clone;
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[LineNumberTable(new byte[] { 163, 11, 103, 226, 72, 108, 231, 55, 3 })]
		internal void fireOwnershipEvent(int eventType)
		{
			for (CpoListEntry entry = listHead; entry != null; entry = entry.next)
			{
				// Each listener runs on the caller's thread while this list's lock is still held.
				entry.listener.ownershipChange(eventType);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[LineNumberTable(new byte[] { 162, 225, 98, 103, 98, 105, 99, 44, 162, 108,
			103, 103, 129, 98, 231, 53, 227, 60 })]
		internal void remove(CommPortOwnershipListener commPortOwnershipListener)
		{
			// Tracks the node before the current one, so a match can be unlinked by pointing its
			// predecessor past it.
			CpoListEntry previous = null;
			for (CpoListEntry entry = listHead; entry != null; entry = entry.next)
			{
				if (entry.listener != commPortOwnershipListener)
				{
					previous = entry;
					continue;
				}
				if (previous != null)
				{
					previous.next = entry.next;
				}
				else
				{
					// If the match is the first node, the head moves to its successor instead.
					listHead = entry.next;
				}
				// The detached node drops its references to the listener and to the rest of the
				// chain.
				entry.listener = null;
				entry.next = null;
				// Only the first match is removed. Since add refuses duplicates, there is at most
				// one.
				break;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal bool isEmpty()
		{
			return listHead == null;
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[LineNumberTable(new byte[] { 163, 26, 103, 98, 127, 10, 7, 3 })]
		internal void dump()
		{
			for (CpoListEntry entry = listHead; entry != null; entry = entry.next)
			{
				// One line per listener, in chain order, using the listener's ToString.
				java.lang.System.err.println(new java.lang.StringBuffer("    CpoListEntry - ").append(
					entry.listener.ToString()).toString());
			}
		}
	}
}
