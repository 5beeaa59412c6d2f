/*
 * Event describing a change on a SerialPort. It stores the port as its source, one of the ten type
 * codes DATA_AVAILABLE (1) through BI (10), and the old and new boolean values. All of these are
 * set once in the constructor and read back through the getters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;

namespace javax.comm
{
	[Serializable]
	public class SerialPortEvent : java.util.EventObject
	{
		/// <summary>
		/// Public and marked obsolete. getEventType returns this same field.
		/// </summary>
		[Obsolete]
		public int eventType;

		private bool newValue;

		private bool oldValue;

		public const int DATA_AVAILABLE = 1;

		public const int OUTPUT_BUFFER_EMPTY = 2;

		public const int CTS = 3;

		public const int DSR = 4;

		public const int RI = 5;

		public const int CD = 6;

		public const int OE = 7;

		public const int PE = 8;

		public const int FE = 9;

		public const int BI = 10;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 128, 131, 137, 135, 108, 231, 56 })]
		public SerialPortEvent(SerialPort source, int eventType, bool oldValue, bool newValue)
			: base(source)
		{
			this.eventType = eventType;
			this.oldValue = oldValue;
			this.newValue = newValue;
		}

		public virtual int getEventType()
		{
			return eventType;
		}

		public virtual bool getNewValue()
		{
			return newValue;
		}

		public virtual bool getOldValue()
		{
			return oldValue;
		}

		/// <summary>
		/// Deserialization constructor that only hands info and context to the base class.
		/// </summary>
		[HideFromJava]
		protected SerialPortEvent(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
