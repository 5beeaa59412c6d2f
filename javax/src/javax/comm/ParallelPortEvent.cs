/*
 * Event describing a change on a ParallelPort. It stores the port as its source, an event type
 * such as PAR_EV_ERROR (1) or PAR_EV_BUFFER (2), and the old and new boolean values of the changed
 * state. All of these are fixed in the constructor and read back through the getters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;

namespace javax.comm
{
	[Serializable]
	public class ParallelPortEvent : java.util.EventObject
	{
		/// <summary>
		/// Public and marked obsolete. getEventType returns this same field.
		/// </summary>
		[Obsolete]
		public int eventType;

		private bool newValue;

		private bool oldValue;

		public const int PAR_EV_ERROR = 1;

		public const int PAR_EV_BUFFER = 2;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 128, 163, 137, 135, 108, 231, 57 })]
		public ParallelPortEvent(ParallelPort source, int eventType, bool oldValue, bool newValue)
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
		protected ParallelPortEvent(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
