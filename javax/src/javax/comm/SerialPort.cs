/*
 * Abstract serial-port API built on CommPort. Subclasses implement line settings (baud rate, data
 * bits, stop bits, parity, flow control) and the modem lines DTR, RTS, CTS, DSR, RI and CD. They
 * also implement listener registration and a separate notification switch for each kind of event.
 * The only concrete members are the constants, an empty constructor and setRcvFifoTrigger, which
 * does nothing.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace javax.comm
{
	public abstract class SerialPort : CommPort
	{
		public const int DATABITS_5 = 5;

		public const int DATABITS_6 = 6;

		public const int DATABITS_7 = 7;

		public const int DATABITS_8 = 8;

		public const int STOPBITS_1 = 1;

		public const int STOPBITS_2 = 2;

		/// <summary>
		/// One and a half stop bits is encoded as the integer code 3, not as a fractional value.
		/// </summary>
		public const int STOPBITS_1_5 = 3;

		public const int PARITY_NONE = 0;

		public const int PARITY_ODD = 1;

		public const int PARITY_EVEN = 2;

		public const int PARITY_MARK = 3;

		public const int PARITY_SPACE = 4;

		/// <summary>
		/// The flow-control codes other than NONE are distinct powers of two (1, 2, 4, 8), so
		/// OR-ing them gives unique values, for example RTSCTS_IN | RTSCTS_OUT = 3.
		/// </summary>
		public const int FLOWCONTROL_NONE = 0;

		public const int FLOWCONTROL_RTSCTS_IN = 1;

		public const int FLOWCONTROL_RTSCTS_OUT = 2;

		public const int FLOWCONTROL_XONXOFF_IN = 4;

		public const int FLOWCONTROL_XONXOFF_OUT = 8;

		public abstract int getBaudRate();

		public abstract int getDataBits();

		public abstract int getStopBits();

		public abstract int getParity();

		public abstract void sendBreak(int duration);

		[Throws(new string[] { "javax.comm.UnsupportedCommOperationException" })]
		public abstract void setFlowControlMode(int flowcontrol);

		public abstract int getFlowControlMode();

		/// <summary>
		/// Sets baud rate, data bits, stop bits and parity together in one call. It is declared to
		/// throw UnsupportedCommOperationException.
		/// </summary>
		[Throws(new string[] { "javax.comm.UnsupportedCommOperationException" })]
		public abstract void setSerialPortParams(int baudRate, int dataBits, int stopBits, int parity);

		public abstract void setDTR(bool state);

		public abstract bool isDTR();

		public abstract void setRTS(bool state);

		public abstract bool isRTS();

		public abstract bool isCTS();

		public abstract bool isDSR();

		public abstract bool isRI();

		public abstract bool isCD();

		/// <summary>
		/// Declared to throw TooManyListenersException. The matching removeEventListener takes no
		/// argument.
		/// </summary>
		[Throws(new string[] { "java.util.TooManyListenersException" })]
		public abstract void addEventListener(SerialPortEventListener listener);

		public abstract void removeEventListener();

		public abstract void notifyOnDataAvailable(bool enable);

		public abstract void notifyOnOutputEmpty(bool enable);

		public abstract void notifyOnCTS(bool enable);

		public abstract void notifyOnDSR(bool enable);

		public abstract void notifyOnRingIndicator(bool enable);

		public abstract void notifyOnCarrierDetect(bool enable);

		/// <summary>
		/// Obsolete and empty here: the trigger value is ignored unless a subclass overrides this
		/// method.
		/// </summary>
		[Obsolete]
		public virtual void setRcvFifoTrigger(int trigger)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)36)]
		public SerialPort()
		{
		}

		/// <summary>
		/// These four error notification switches follow the same boolean enable pattern as the
		/// notifyOn methods above.
		/// </summary>
		public abstract void notifyOnOverrunError(bool enable);

		public abstract void notifyOnParityError(bool enable);

		public abstract void notifyOnFramingError(bool enable);

		public abstract void notifyOnBreakInterrupt(bool enable);
	}
}
