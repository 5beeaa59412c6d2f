/*
 * Walks the shared linked list of port identifiers that starts at CommPortIdentifier.masterIdList,
 * returning one node per nextElement call. The enumerator holds only a cursor, curEntry, which
 * starts out null. Both methods take the static lock that the list's appends also take. Because
 * the cursor follows live next links, entries appended after the enumerator was made are still
 * reached.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace javax.comm
{
	[SourceFile("CommPortIdentifier.java")]
	[Modifiers(Modifiers.Super)]
	[Implements(new string[] { "java.util.Enumeration" })]
	internal sealed class CommPortEnumerator : Object, Enumeration
	{
		[LineNumberTable(747)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal CommPortEnumerator()
		{
		}

		[LineNumberTable(new byte[]
		{
			162,
			131,
			108,
			104,
			49,
			162,
			248,
			60,
			232,
			71
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public object nextElement()
		{
			object @lock;
			Monitor.Enter(@lock = CommPortIdentifier.@lock);
			try
			{
				// A null cursor means nothing has been returned yet, so the first call yields the
				// list head; stepping past the tail yields null rather than throwing.
				this.curEntry = ((this.curEntry != null) ? this.curEntry.next : CommPortIdentifier.masterIdList);
			}
			finally
			{
				Monitor.Exit(@lock);
			}
			return this.curEntry;
		}

		[LineNumberTable(new byte[]
		{
			162,
			147,
			108,
			104,
			24,
			205,
			240,
			60
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool hasMoreElements()
		{
			object @lock;
			Monitor.Enter(@lock = CommPortIdentifier.@lock);
			int num;
			try
			{
				if (this.curEntry != null)
				{
					int num2;
					if (this.curEntry.next == null)
					{
						num2 = 0;
					}
					else
					{
						num2 = 1;
					}
					num = num2;
				}
				else
				{
					bool flag = CommPortIdentifier.masterIdList != null;
					if (flag)
					{
						num = 1;
					}
					else
					{
						num = 0;
					}
				}
			}
			finally
			{
				Monitor.Exit(@lock);
			}
			return num != 0;
		}

		private CommPortIdentifier curEntry;
	}
}
