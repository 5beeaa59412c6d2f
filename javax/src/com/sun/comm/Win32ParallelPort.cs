/*
 * Presents a file path as an output-only parallel port through the javax.comm ParallelPort API.
 * The constructor opens a FileOutputStream on the port name, and getOutputStream returns that one
 * stream for every write. Callers are expected to construct the port, write through
 * getOutputStream, and call close once. Almost every other method first checks the shared closed
 * flag and throws IllegalStateException("Port Closed") once close has run. Past that check, they
 * either do nothing or return a fixed value, so settings and status never reflect the device.
 */
namespace com.sun.comm
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super)]
    internal sealed class Win32ParallelPort : javax.comm.ParallelPort
    {
        /// <summary>
        /// Starts false in the constructor and is set true only at the end of close. Every method
        /// except getInputStream checks it first.
        /// </summary>
        private bool closed;

        /// <summary>
        /// Opened once in the constructor and never replaced. Every getOutputStream call returns
        /// it, and close closes it.
        /// </summary>
        private java.io.OutputStream outstream;

        /// <summary>
        /// Used only inside the constructor to build outstream. Nothing reads it afterwards.
        /// </summary>
        private java.io.File prfile;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			175,
			8,
			199,
			135,
			95,
			4,
			130,
			97,
			191,
			11,
			246,
			54
		})]
        [global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
        internal Win32ParallelPort(string portName)
        {
            this.closed = false;
            // Stores the port name in the inherited name field before any file work. If opening
            // then fails, the constructor throws, so the caller never receives a half-built port.
            this.name = portName;
            try
            {
                // java.io.File throws NullPointerException for a null path, so this try block
                // exists to turn a null portName into the IOException this constructor declares.
                this.prfile = new java.io.File(portName);
            }
            catch (java.lang.NullPointerException nullPointerException)
            {
                // The message is the exception's own text plus a suffix, for example
                // "java.lang.NullPointerException while opening port".
                string message = new java.lang.StringBuffer(java.lang.String.valueOf(nullPointerException)).append(" while opening port").toString();
                throw new java.io.IOException(message);
            }
            // FileOutputStream opens the path for writing and creates or truncates a regular file.
            // If the path cannot be opened, its FileNotFoundException, an IOException, leaves the
            // constructor unchanged.
            this.outstream = new java.io.FileOutputStream(this.prfile);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			191,
			24
		})]
        [global::IKVM.Attributes.Throws(new string[] { "java.util.TooManyListenersException" })]
        public sealed override void addEventListener(javax.comm.ParallelPortEventListener javax_comm_ParallelPortEventListener)
        {
            // The listener argument is never stored, so no events are delivered through this
            // object. The declared TooManyListenersException is never thrown here, so repeated
            // calls succeed while the port is open.
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			3,
			56
		})]
        public sealed override void removeEventListener()
        {
            // Nothing is registered by addEventListener, so removal has no state to clear beyond
            // the closed check.
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			7,
			56
		})]
        public sealed override void notifyOnError(bool flag)
        {
            // The flag is discarded. notifyOnBuffer below behaves the same way, so no error or
            // buffer notification can be switched on.
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			10,
			56
		})]
        public sealed override void notifyOnBuffer(bool flag)
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			14,
			120
		})]
        public sealed override int getOutputBufferFree()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
            // A constant that does not track bytes written to outstream. It also differs from the
            // 1024 that getOutputBufferSize reports.
            return 512;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			19,
			120
		})]
        public sealed override bool isPaperOut()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
            // No device status is read. This method and the four status queries after it all
            // return false for as long as the port is open.
            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			23,
			120
		})]
        public sealed override bool isPrinterBusy()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			27,
			120
		})]
        public sealed override bool isPrinterSelected()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			31,
			120
		})]
        public sealed override bool isPrinterTimedOut()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			35,
			120
		})]
        public sealed override bool isPrinterError()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			40,
			56
		})]
        public sealed override void restart()
        {
            // restart and suspend below only enforce the closed rule. Neither touches outstream or
            // the file.
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			43,
			56
		})]
        public sealed override void suspend()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			47,
			120
		})]
        public sealed override int getMode()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
            // Matches the only value setMode accepts, so getMode stays consistent with any setMode
            // call that succeeded.
            return 1;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable((ushort)102)]
        [global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
        public sealed override java.io.InputStream getInputStream()
        {
            // Has no closed check, so it reports this IOException even after close, rather than
            // the IllegalStateException the other methods give.
            string message = "Unsupported operation. Output only mode";
            throw new java.io.IOException(message);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			55,
			120
		})]
        [global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
        public sealed override java.io.OutputStream getOutputStream()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
            // Callers share this single instance. If a caller closes it directly, later writes
            // fail while closed stays false, and close then swallows the IOException from closing
            // it again.
            return this.outstream;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			61,
			24
		})]
        [global::IKVM.Attributes.Throws(new string[] { "javax.comm.UnsupportedCommOperationException" })]
        public sealed override void enableReceiveThreshold(int i)
        {
            // The threshold value is discarded. UnsupportedCommOperationException is declared but
            // never raised, so any int is accepted silently.
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			64,
			56
		})]
        public sealed override void disableReceiveThreshold()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			67,
			120
		})]
        public sealed override bool isReceiveThresholdEnabled()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
            // Always false, even right after enableReceiveThreshold, because that call records
            // nothing.
            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			71,
			120
		})]
        public sealed override int getReceiveThreshold()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
            // Fixed at 1 regardless of any earlier enableReceiveThreshold argument.
            return 1;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			76,
			24
		})]
        [global::IKVM.Attributes.Throws(new string[] { "javax.comm.UnsupportedCommOperationException" })]
        public sealed override void enableReceiveTimeout(int i)
        {
            // The timeout argument is dropped like the threshold one. Only the closed check can
            // make this call fail.
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			79,
			56
		})]
        public sealed override void disableReceiveTimeout()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			82,
			120
		})]
        public sealed override bool isReceiveTimeoutEnabled()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			86,
			120
		})]
        public sealed override int getReceiveTimeout()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
            // Fixed at 0 whatever enableReceiveTimeout was given.
            return 0;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			91,
			24
		})]
        [global::IKVM.Attributes.Throws(new string[] { "javax.comm.UnsupportedCommOperationException" })]
        public sealed override void enableReceiveFraming(int i)
        {
            // The framing byte is discarded. disableReceiveFraming below likewise changes nothing.
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			94,
			56
		})]
        public sealed override void disableReceiveFraming()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			97,
			120
		})]
        public sealed override int getReceiveFramingByte()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
            // Fixed at 0, because enableReceiveFraming stores nothing.
            return 0;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			101,
			120
		})]
        public sealed override bool isReceiveFramingEnabled()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			106,
			56
		})]
        public sealed override void setInputBufferSize(int i)
        {
            // The requested size is ignored. getInputBufferSize keeps returning its constant.
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			109,
			120
		})]
        public sealed override int getInputBufferSize()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
            // Fixed at 1024 even though this port never reads input.
            return 1024;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			113,
			56
		})]
        public sealed override void setOutputBufferSize(int i)
        {
            // The size is ignored. For example, setOutputBufferSize(4096) followed by
            // getOutputBufferSize() still returns 1024.
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			116,
			120
		})]
        public sealed override int getOutputBufferSize()
        {
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
            // Constant 1024, independent of setOutputBufferSize and of the 512 that
            // getOutputBufferFree reports.
            return 1024;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			121,
			120,
			100,
			139
		})]
        [global::IKVM.Attributes.Throws(new string[] { "javax.comm.UnsupportedCommOperationException" })]
        public sealed override int setMode(int i)
        {
            // Runs before the value check, so a closed port reports IllegalStateException even
            // when given an unsupported mode.
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
            // Only the value 1 is accepted. setMode(1) returns 1, while setMode(2) throws
            // UnsupportedCommOperationException and leaves the port unchanged.
            if (i != 1)
            {
                throw new javax.comm.UnsupportedCommOperationException();
            }
            return 1;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160,
			66,
			120,
			86,
			130,
			129,
			103,
			230,
			56
		})]
        public sealed override void close()
        {
            // A second close fails here with IllegalStateException instead of closing the stream
            // or calling base.close again.
            if (this.closed)
            {
                string message = "Port Closed";
                throw new java.lang.IllegalStateException(message);
            }
            try
            {
                // An IOException from closing the stream is swallowed so the flag update and
                // base.close below still run.
                this.outstream.close();
            }
            catch (java.io.IOException)
            {
            }
            // Set only after the stream close is attempted. From here on, every method that checks
            // the flag rejects the call.
            this.closed = true;
            // Runs last, once outstream is closed and the flag is set, so base-class cleanup sees
            // a fully closed port.
            base.close();
        }
    }
}
