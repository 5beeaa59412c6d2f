/*
 * Abstract parallel-port API built on CommPort. Subclasses supply listener registration,
 * notification switches, printer status queries, output restart and suspend, and mode selection.
 * This class itself only adds the LPT_MODE_* codes 0 to 5 and an empty constructor.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace javax.comm
{
	public abstract class ParallelPort : CommPort
	{
		public const int LPT_MODE_ANY = 0;

		public const int LPT_MODE_SPP = 1;

		public const int LPT_MODE_PS2 = 2;

		public const int LPT_MODE_EPP = 3;

		public const int LPT_MODE_ECP = 4;

		public const int LPT_MODE_NIBBLE = 5;

		/// <summary>
		/// Declared to throw TooManyListenersException, so an implementation may refuse a
		/// registration.
		/// </summary>
		[Throws(new string[] { "java.util.TooManyListenersException" })]
		public abstract void addEventListener(ParallelPortEventListener parallelPortEventListener);

		public abstract void removeEventListener();

		public abstract void notifyOnError(bool flag);

		public abstract void notifyOnBuffer(bool flag);

		public abstract int getOutputBufferFree();

		public abstract bool isPaperOut();

		public abstract bool isPrinterBusy();

		public abstract bool isPrinterSelected();

		public abstract bool isPrinterTimedOut();

		public abstract bool isPrinterError();

		public abstract void restart();

		public abstract void suspend();

		public abstract int getMode();

		/// <summary>
		/// Takes one of the LPT_MODE_* codes and returns an int. It is declared to throw
		/// UnsupportedCommOperationException.
		/// </summary>
		[Throws(new string[] { "javax.comm.UnsupportedCommOperationException" })]
		public abstract int setMode(int mode);

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)39)]
		public ParallelPort()
		{
		}
	}
}
