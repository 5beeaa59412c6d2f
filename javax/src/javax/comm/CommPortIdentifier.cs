/*
 * Keeps a process-wide, singly linked registry of port identifiers, headed by masterIdList and
 * guarded by the static lock object, and arbitrates ownership of each port. The static constructor
 * loads the drivers named in a properties file. addPortName and addPort append entries, while
 * lookups and enumeration walk the same list under that lock. open asks the identifier's driver
 * for a CommPort, polling while the driver returns none, then records the owner both in fields and
 * in a native owner record keyed by shname. Ownership changes travel through three named native
 * events, which ownershipThreadWaiter turns into listener calls through cpoList.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.io;
using java.util;

namespace javax.comm
{
	public partial class CommPortIdentifier : Object
	{
		/// <summary>
		/// Finds the identifier whose port field refers to this very CommPort object, comparing by
		/// reference. Entries made by addPortName hold no port until open succeeds, and
		/// internalClosePort clears it again, so only ports opened through this class can match.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{ 70, 102, 99, 171, 130, 108, 102, 98, 137, 231, 61, 16, 232, 72, 99, 130 })]
		[Throws(new string[] { "javax.comm.NoSuchPortException" })]
		public static CommPortIdentifier getPortIdentifier(CommPort cp)
		{
			SecurityManager securityManager;
			// Every registry entry point first asks the SecurityManager for delete permission on
			// propfilename; a denial propagates before any lock is taken.
			if ((securityManager = java.lang.System.getSecurityManager()) != null)
			{
				securityManager.checkDelete(CommPortIdentifier.propfilename);
			}
			object portLock;
			Monitor.Enter(portLock = CommPortIdentifier.@lock);
			CommPortIdentifier commPortIdentifier;
			try
			{
				commPortIdentifier = CommPortIdentifier.masterIdList;
				for (; commPortIdentifier != null; commPortIdentifier = commPortIdentifier.next)
				{
					if (commPortIdentifier.port == cp)
					{
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(portLock);
			}
			// The loop leaves the variable null only when it ran off the end of the list, which is
			// how a miss is told apart from a hit.
			if (commPortIdentifier != null)
			{
				return commPortIdentifier;
			}
			throw new NoSuchPortException();
		}

		/// <summary>
		/// Undoes what open set up: clears the in-process owner fields and port, removes the owner
		/// from the native record for shname, and signals unownedEvent, which ownershipThreadWaiter
		/// reports to listeners as code 2. Runs under this identifier's monitor, the same one open
		/// holds.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161,
			117,
			103,
			103,
			103,
			108,
			237,
			59
		})]
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		internal virtual void internalClosePort()
		{
			this.owned = false;
			this.owner = null;
			this.port = null;
			this.nUnsetOwner(this.shname);
			this.nSetEvent(this.unownedEvent);
		}

		/// <summary>
		/// Builds an identifier that is not yet linked; the caller appends it to masterIdList. The
		/// native owner record is keyed by shname, e.g. "javax.comm-COM1" for name COM1, and starts
		/// with an empty owner and false as the third argument, whereas open writes a real name
		/// with true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161,
			128,
			232,
			159,
			163,
			235,
			160,
			94,
			103,
			103,
			103,
			103,
			136,
			123,
			248,
			56
		})]
		internal CommPortIdentifier(string name, CommPort port, int portType, CommDriver driver)
		{
			this.cpoList = new CpoList();
			this.name = name;
			this.port = port;
			this.portType = portType;
			this.next = null;
			this.driver = driver;
			this.shname = new StringBuffer("javax.comm-").append(name).toString();
			this.shmem = this.nSetOwner(this.shname, "", false);
		}

		/// <summary>
		/// Creates the three named events for this port, e.g. "javax.comm.COM1-ownedEvent". A
		/// handle is created only while it is still 0, and nativeObjectsCreated is set afterwards
		/// regardless of the returned values, so open calls this only until one pass completes.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160,
			142,
			104,
			97,
			63,
			11,
			165,
			104,
			159,
			17,
			104,
			159,
			17,
			231,
			51
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void createNativeObjects()
		{
			if (this.ownershipRequestedEvent == 0)
			{
				this.ownershipRequestedEvent = this.nCreateEvent(new StringBuffer("javax.comm.").append(this.name).append("-ownershipRequestedEvent").toString());
			}
			if (this.ownedEvent == 0)
			{
				this.ownedEvent = this.nCreateEvent(new StringBuffer("javax.comm.").append(this.name).append("-ownedEvent").toString());
			}
			if (this.unownedEvent == 0)
			{
				this.unownedEvent = this.nCreateEvent(new StringBuffer("javax.comm.").append(this.name).append("-unownedEvent").toString());
			}
			this.nativeObjectsCreated = true;
		}

		/// <summary>
		/// Searches java.class.path for an entry containing "comm.jar" that exists on disk, then
		/// looks for javax.comm.properties in that entry's directory. Example: the entry
		/// "/opt/lib/comm.jar" gives index 9, prefix "/opt/lib/" and candidate
		/// "/opt/lib/./javax.comm.properties".
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161,
			247,
			139,
			140,
			112,
			112,
			104,
			138,
			197,
			130,
			109,
			152,
			140,
			136,
			108,
			138,
			100,
			63,
			23,
			194,
			191,
			6,
			105,
			105,
			171,
			229,
			38,
			29,
			226,
			97,
			193
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string findPropFile()
		{
			string property = java.lang.System.getProperty("java.class.path");
			StreamTokenizer streamTokenizer = new StreamTokenizer(new StringReader(property));
			// Splitting on the path separator while making the file separator and '.' word
			// characters lets a whole classpath entry arrive as a single word token (ttype -3).
			streamTokenizer.whitespaceChars((int)File.pathSeparatorChar, (int)File.pathSeparatorChar);
			streamTokenizer.wordChars((int)File.separatorChar, (int)File.separatorChar);
			streamTokenizer.ordinaryChar(46);
			streamTokenizer.wordChars(46, 46);
			try
			{
				while (streamTokenizer.nextToken() != -1)
				{
					if (streamTokenizer.ttype == -3)
					{
						int num;
						if ((num = String.instancehelper_indexOf(streamTokenizer.sval, "comm.jar")) != -1)
						{
							string text;
							File file = new File(text = String.newhelper(streamTokenizer.sval));
							if (file.exists())
							{
								text = String.instancehelper_substring(text, 0, num);
								if (text != null)
								{
									text = new StringBuffer(String.valueOf(text)).append(".").append(File.separator).append("javax.comm.properties").toString();
								}
								else
								{
									text = new StringBuffer(".").append(File.separator).append("javax.comm.properties").toString();
								}
								file = new File(text);
								if (file.exists())
								{
									return String.newhelper(text);
								}
								// The search ends at the first existing comm.jar match, so a
								// missing properties file beside it returns null without trying
								// later entries.
								return null;
							}
						}
					}
				}
			}
			catch (IOException)
			{
			}
			return null;
		}

		/// <summary>
		/// Passes the event code unchanged to the list that cpoList.clonelist returns, rather than
		/// calling cpoList directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161,
			146,
			108,
			231,
			56
		})]
		internal virtual void fireOwnershipEvent(int _event)
		{
			CpoList cpoList = this.cpoList.clonelist();
			cpoList.fireOwnershipEvent(_event);
		}

		/// <summary>
		/// Opens the file and, for each parsed line that starts with "driver=" in any letter case,
		/// loads the named class, instantiates it and calls initialize. Example:
		/// "Driver=my.pkg.SerialDriver" yields class name "my.pkg.SerialDriver". A missing file
		/// raises an IOException, which the static constructor relies on to try the next location.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161,
			212,
			231,
			69,
			145,
			135,
			102,
			103,
			118,
			107,
			104,
			118,
			135,
			251,
			61,
			194,
			98,
			118,
			106,
			12,
			229,
			59,
			226,
			60,
			236,
			52
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.io.IOException" })]
		private static void loadDriver(string dirlib_locn)
		{
			File file = new File(dirlib_locn);
			BufferedInputStream bufferedInputStream = new BufferedInputStream(new FileInputStream(file));
			string[] array = CommPortIdentifier.parsePropsFile(bufferedInputStream);
			if (array != null)
			{
				for (int i = 0; i < array.Length; i++)
				{
					if (String.instancehelper_regionMatches(array[i], true, 0, "driver=", 0, 7))
					{
						string text = String.instancehelper_substring(array[i], 7);
						String.instancehelper_trim(text);
						try
						{
							// A failure for one driver, including a class that is not a
							// CommDriver, is printed to System.err and the remaining lines are
							// still processed.
							CommDriver commDriver = (CommDriver)Class.forName(text, CommPortIdentifier.getCallerID()).newInstance(CommPortIdentifier.getCallerID());
							commDriver.initialize();
						}
						catch (System.Exception ex)
						{
							System.Exception ex2 = ByteCodeHelper.MapException<System.Exception>(ex, ByteCodeHelper.MapFlags.None);
							java.lang.System.err.println(new StringBuffer("Caught ").append(ex2).append(" while loading driver ").append(text).toString());
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads the stream byte by byte into lines ended by CR or LF, returning them as an array,
		/// or null when no line has content. Each byte becomes one char with a high byte of 0.
		/// Example: "  driver = a.B  # note" becomes "driver=a.B". A read error stops parsing but
		/// keeps the lines gathered so far.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161,
			153,
			134,
			171,
			98,
			130,
			133,
			255,
			20,
			70,
			100,
			107,
			136,
			98,
			98,
			130,
			98,
			100,
			107,
			136,
			98,
			130,
			107,
			234,
			39,
			255,
			4,
			58,
			226,
			98,
			98,
			255,
			11,
			69,
			105,
			109,
			100,
			48,
			173,
			131
		})]
		private static string[] parsePropsFile(InputStream fin)
		{
			Vector vector = new Vector();
			try
			{
				byte[] array = new byte[4096];
				int num = 0;
				int num2 = 0;
				int num3;
				while ((num3 = fin.read()) != -1)
				{
					int num4 = num3;
					// Tab (9) and space (32) are dropped wherever they occur, so whitespace never
					// reaches a stored line.
					if (num3 != 9)
					{
						switch (num4)
						{
						case 10:
						case 13:
							// Empty lines and the second half of a CRLF pair produce no entry
							// because num is already 0.
							if (num > 0)
							{
								string str = String.newhelper(array, 0, 0, num);
								vector.addElement(str);
							}
							num = 0;
							num2 = 0;
							break;
						default:
							if (num4 != 32)
							{
								if (num4 == 35)
								{
									// Text before '#' is kept as a line; everything after it is
									// skipped until the next line break clears num2.
									num2 = 1;
									if (num > 0)
									{
										string str2 = String.newhelper(array, 0, 0, num);
										vector.addElement(str2);
									}
									num = 0;
								}
								else
								{
									// Bytes beyond the 4096-byte buffer are dropped, so a longer
									// line is truncated to its first 4096 bytes.
									if (num2 == 0 && num < 4096)
									{
										array[num++] = (byte)num3;
									}
								}
							}
							break;
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				System.Exception ex2 = ByteCodeHelper.MapException<System.Exception>(ex, ByteCodeHelper.MapFlags.None);
				java.lang.System.err.println(new StringBuffer("Caught ").append(ex2).append(" parsing prop file.").toString());
			}
			// An empty result is reported as null, which loadDriver treats as no drivers.
			if (vector.size() > 0)
			{
				string[] array3 = new string[vector.size()];
				for (int num6 = 0; num6 < vector.size(); num6++)
				{
					array3[num6] = (string)vector.elementAt(num6);
				}
				return array3;
			}
			return null;
		}

		/// <summary>
		/// Returns a fresh enumerator after the same delete-permission check the lookups use; the
		/// enumerator reads the list as it advances instead of copying it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			18,
			102,
			99,
			171
		})]
		public static Enumeration getPortIdentifiers()
		{
			SecurityManager securityManager;
			if ((securityManager = java.lang.System.getSecurityManager()) != null)
			{
				securityManager.checkDelete(CommPortIdentifier.propfilename);
			}
			return new CommPortEnumerator();
		}

		/// <summary>
		/// Looks a port up by exact, case-sensitive name. The first match in list order wins, so a
		/// name registered twice resolves to its earlier entry, and a null name matches nothing and
		/// ends in NoSuchPortException.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			37,
			102,
			99,
			171,
			130,
			108,
			102,
			98,
			142,
			231,
			61,
			16,
			232,
			72,
			99,
			130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "javax.comm.NoSuchPortException" })]
		public static CommPortIdentifier getPortIdentifier(string str)
		{
			SecurityManager securityManager;
			if ((securityManager = java.lang.System.getSecurityManager()) != null)
			{
				securityManager.checkDelete(CommPortIdentifier.propfilename);
			}
			object portLock;
			Monitor.Enter(portLock = CommPortIdentifier.@lock);
			CommPortIdentifier commPortIdentifier;
			try
			{
				commPortIdentifier = CommPortIdentifier.masterIdList;
				for (; commPortIdentifier != null; commPortIdentifier = commPortIdentifier.next)
				{
					if (String.instancehelper_equals(commPortIdentifier.name, str))
					{
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(portLock);
			}
			if (commPortIdentifier != null)
			{
				return commPortIdentifier;
			}
			throw new NoSuchPortException();
		}

		/// <summary>
		/// Wraps an existing CommPort in a new identifier, named by port.getName() and with no
		/// driver, and appends it at the tail so that registration order is kept.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			97,
			102,
			99,
			203,
			46,
			129,
			136,
			110,
			98,
			98,
			7,
			195,
			99,
			39,
			162,
			244,
			56
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void addPort(CommPort port, int portType)
		{
			SecurityManager securityManager;
			if ((securityManager = java.lang.System.getSecurityManager()) != null)
			{
				securityManager.checkDelete(CommPortIdentifier.propfilename);
			}
			CommPortIdentifier commPortIdentifier = new CommPortIdentifier(port.getName(), port, portType, null);
			CommPortIdentifier commPortIdentifier2 = CommPortIdentifier.masterIdList;
			CommPortIdentifier commPortIdentifier3 = null;
			object portLock;
			Monitor.Enter(portLock = CommPortIdentifier.@lock);
			try
			{
				// Walks to the last node; with no tail pointer, each append traverses the whole
				// list.
				while (commPortIdentifier2 != null)
				{
					commPortIdentifier3 = commPortIdentifier2;
					commPortIdentifier2 = commPortIdentifier2.next;
				}
				// A null trailing pointer means the list was empty, so the new node becomes the
				// head.
				if (commPortIdentifier3 != null)
				{
					commPortIdentifier3.next = commPortIdentifier;
				}
				else
				{
					CommPortIdentifier.masterIdList = commPortIdentifier;
				}
			}
			finally
			{
				Monitor.Exit(portLock);
			}
		}

		/// <summary>
		/// Registers a port by name alone and stores cd as the driver that open later asks for the
		/// CommPort. Nothing checks for an existing entry with the same name, so a repeated name is
		/// appended too.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			66,
			102,
			99,
			203,
			41,
			129,
			136,
			110,
			98,
			98,
			7,
			195,
			99,
			39,
			162,
			244,
			56
		})]
		public static void addPortName(string str, int i, CommDriver cd)
		{
			SecurityManager securityManager;
			if ((securityManager = java.lang.System.getSecurityManager()) != null)
			{
				securityManager.checkDelete(CommPortIdentifier.propfilename);
			}
			CommPortIdentifier commPortIdentifier = new CommPortIdentifier(str, null, i, cd);
			CommPortIdentifier commPortIdentifier2 = CommPortIdentifier.masterIdList;
			CommPortIdentifier commPortIdentifier3 = null;
			object portLock;
			Monitor.Enter(portLock = CommPortIdentifier.@lock);
			try
			{
				while (commPortIdentifier2 != null)
				{
					commPortIdentifier3 = commPortIdentifier2;
					commPortIdentifier2 = commPortIdentifier2.next;
				}
				if (commPortIdentifier3 != null)
				{
					commPortIdentifier3.next = commPortIdentifier;
				}
				else
				{
					CommPortIdentifier.masterIdList = commPortIdentifier;
				}
			}
			finally
			{
				Monitor.Exit(portLock);
			}
		}

		public virtual string getName()
		{
			return this.name;
		}

		public virtual int getPortType()
		{
			return this.portType;
		}

		/// <summary>
		/// Claims the port for the caller under this identifier's monitor. If this process already
		/// owns it, listeners first receive code 3, the same code ownershipThreadWaiter fires for
		/// ownershipRequestedEvent. PortInUseException naming the recorded owner follows only if
		/// owned is still true afterwards.
		/// </summary>
		[Throws(new string[] { "javax.comm.PortInUseException" })]
		[LineNumberTable(new byte[]
		{
			160,
			186,
			104,
			166,
			104,
			103,
			97,
			33,
			133,
			103,
			104,
			209,
			157,
			235,
			70,
			109,
			115,
			87,
			130,
			129,
			125,
			104,
			226,
			57,
			236,
			73,
			104,
			141,
			107,
			102,
			236,
			69,
			103,
			135,
			107,
			56,
			162,
			244,
			72,
			110,
			175
		})]
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public virtual CommPort open(string str, int i)
		{
			if (!this.nativeObjectsCreated)
			{
				this.createNativeObjects();
			}
			if (this.owned)
			{
				this.maskOwnershipEvents = true;
				this.fireOwnershipEvent(3);
				this.maskOwnershipEvents = false;
				if (this.owned)
				{
					string text = this.owner;
					throw new PortInUseException(text);
				}
			}
			// The driver returning null means the port could not be had, so
			// ownershipRequestedEvent is signalled and the driver is polled every 200 ms. The
			// timeout i is raised to at least 200: i = 500 polls three times (num 500, 300, 100),
			// and i = 0 polls once.
			this.port = this.driver.getCommPort(this.name, this.portType);
			if (this.port == null)
			{
				this.nSetEvent(this.ownershipRequestedEvent);
				int num = (i > 200) ? i : 200;
				while (num > 0)
				{
					try
					{
						// wait releases this object's monitor for up to 200 ms, so other
						// synchronized calls on this identifier can run in between; an interrupt
						// only shortens that pause.
						this.wait(200L);
					}
					catch (InterruptedException)
					{
					}
					this.port = this.driver.getCommPort(this.name, this.portType);
					if (this.port != null)
					{
						break;
					}
					num -= 200;
				}
				if (this.port == null)
				{
					string text2;
					// When polling gives up, the owner name comes from the native record for
					// shname, or a fixed text when that record is null or empty.
					text2 = ((text2 = this.nGetOwner(this.shname)) != null && String.instancehelper_length(text2) != 0) ? text2 : "Unknown Windows Application";
					string owner = text2;
					throw new PortInUseException(owner);
				}
			}
			// On success the owner goes into the fields and into the native record, using a
			// placeholder when str is null or empty. A failed ownedEvent signal is only logged,
			// and the port is still returned.
			this.owned = true;
			this.owner = str;
			this.shmem = ((str != null && String.instancehelper_length(str) != 0) ? this.nSetOwner(this.shname, str, true) : this.nSetOwner(this.shname, "Unspecified Java Application", true));
			if (!this.nSetEvent(this.ownedEvent))
			{
				java.lang.System.err.println("Error pulsing ownedEvent");
			}
			return this.port;
		}

		/// <summary>
		/// Prefers the owner recorded by this process; otherwise reads the native record for
		/// shname. The constructor writes an empty owner there, so an identifier never opened falls
		/// through to the fixed not-owned text.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161,
			4,
			104,
			135,
			109,
			107,
			134
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getCurrentOwner()
		{
			if (this.owned)
			{
				return this.owner;
			}
			string text = this.nGetOwner(this.shname);
			if (text != null && String.instancehelper_length(text) != 0)
			{
				return text;
			}
			return "Port currently not owned";
		}

		/// <summary>
		/// Uses the same two sources as getCurrentOwner: true when owned here or when the native
		/// record holds a non-empty name.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161,
			22,
			104,
			130,
			109,
			107,
			130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isCurrentlyOwned()
		{
			if (this.owned)
			{
				return true;
			}
			string text = this.nGetOwner(this.shname);
			return text != null && String.instancehelper_length(text) != 0;
		}

		/// <summary>
		/// Adds the listener and, on the first call for this identifier, starts one
		/// OwnershipEventThread bound to it; later calls only add to cpoList.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161,
			58,
			140,
			104,
			108,
			235,
			58
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addPortOwnershipListener(CommPortOwnershipListener cpol)
		{
			this.cpoList.add(cpol);
			if (this.oeThread == null)
			{
				this.oeThread = new OwnershipEventThread(this);
				this.oeThread.start();
			}
		}

		/// <summary>
		/// Leaves oeThread untouched; only the listener list changes.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161,
			76,
			12
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void removePortOwnershipListener(CommPortOwnershipListener cpol)
		{
			this.cpoList.remove(cpol);
		}

		/// <summary>
		/// Blocks in nWaitForEvents on the three events and maps the returned index to a listener
		/// code: 0 (ownedEvent) fires 1, 1 (unownedEvent) fires 2, and 2 (ownershipRequestedEvent)
		/// fires 3. The argument order fixes this mapping, and a negative result fires nothing.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			161,
			96,
			109,
			38,
			103,
			99,
			103,
			148,
			103,
			130,
			103,
			130,
			97,
			33,
			133,
			130,
			231,
			46
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal virtual void ownershipThreadWaiter()
		{
			int num;
			if ((num = this.nWaitForEvents(this.ownedEvent, this.unownedEvent, this.ownershipRequestedEvent)) >= 0)
			{
				this.maskOwnershipEvents = true;
				switch (num)
				{
				case 0:
					this.fireOwnershipEvent(1);
					break;
				case 1:
					this.fireOwnershipEvent(2);
					break;
				case 2:
					this.fireOwnershipEvent(3);
					break;
				}
				this.maskOwnershipEvents = false;
			}
		}

		/// <summary>
		/// Opening from a file descriptor is not supported; every call throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "javax.comm.UnsupportedCommOperationException" })]
		[LineNumberTable(735)]
		public virtual CommPort open(FileDescriptor fd)
		{
			throw new UnsupportedCommOperationException();
		}

		/// <summary>
		/// Loads drivers from java.home/lib/javax.comm.properties, e.g.
		/// "/usr/java/lib/javax.comm.properties". If that file cannot be opened, the IOException
		/// sends control to findPropFile's classpath search. propfilename ends up as the path that
		/// loaded, null when neither location is found, or a single space when the fallback file
		/// fails. The javax.comm.properties system property is only printed, not used to find the
		/// file.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			162,
			45,
			234,
			71,
			110,
			159,
			0,
			121,
			106,
			106,
			106,
			42,
			229,
			61,
			225,
			70,
			134,
			22,
			161,
			129,
			138,
			167,
			255,
			1,
			61,
			225,
			69,
			97,
			175,
			235,
			55,
			225,
			157,
			129
		})]
		static CommPortIdentifier()
		{
			// Set first so the lock exists before any driver code runs from loadDriver.
			CommPortIdentifier.@lock = new object();
			string property;
			if ((property = java.lang.System.getProperty("javax.comm.properties")) != null)
			{
				java.lang.System.err.println(new StringBuffer("Comm Drivers: ").append(property).toString());
			}
			string text = new StringBuffer(String.valueOf(java.lang.System.getProperty("java.home"))).append(File.separator).append("lib").append(File.separator).append("javax.comm.properties").toString();
			try
			{
				CommPortIdentifier.loadDriver(text);
				CommPortIdentifier.propfilename = String.newhelper(text);
				return;
			}
			catch (IOException)
			{
			}
			CommPortIdentifier.propfilename = CommPortIdentifier.findPropFile();
			try
			{
				if (CommPortIdentifier.propfilename != null)
				{
					CommPortIdentifier.loadDriver(CommPortIdentifier.propfilename);
				}
			}
			catch (IOException ex)
			{
				IOException ex2 = ByteCodeHelper.MapException<IOException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
				CommPortIdentifier.propfilename = String.newhelper(" ");
				java.lang.System.err.println(ex2);
			}
		}

		public const int PORT_SERIAL = 1;

		public const int PORT_PARALLEL = 2;

		/// <summary>
		/// Supplies the CommPort in open; addPort leaves it null.
		/// </summary>
		private CommDriver driver;

		internal string name;

		private int portType;

		/// <summary>
		/// True only while open has claimed the port in this process; ownership held elsewhere
		/// shows up only in the native record for shname.
		/// </summary>
		internal bool owned;

		internal string owner;

		/// <summary>
		/// Link to the following identifier in masterIdList; appends write it only while holding
		/// the static lock.
		/// </summary>
		internal CommPortIdentifier next;

		private CommPort port;

		internal CpoList cpoList;

		/// <summary>
		/// Head of the registry; null until the first registration.
		/// </summary>
		internal static CommPortIdentifier masterIdList;

		internal OwnershipEventThread oeThread;

		private bool maskOwnershipEvents;

		/// <summary>
		/// Path that the static constructor settled on; the security checks in the registry methods
		/// test delete permission on it.
		/// </summary>
		internal static string propfilename;

		/// <summary>
		/// Guards masterIdList and every next link; separate from the per-identifier monitor that
		/// open and internalClosePort use.
		/// </summary>
		internal static object @lock;

		/// <summary>
		/// Holds the value most recently returned by nSetOwner.
		/// </summary>
		private int shmem;

		private string shname;

		/// <summary>
		/// Native event handles stay 0 until createNativeObjects assigns them.
		/// </summary>
		private int ownershipRequestedEvent;

		private int ownedEvent;

		private int unownedEvent;

		private bool nativeObjectsCreated;

		/// <summary>
		/// Created on first use by getCallerID and passed to Class.forName and newInstance when
		/// drivers are loaded.
		/// </summary>
		private static ikvm.@internal.CallerID callerID;

		private static ikvm.@internal.CallerID getCallerID()
		{
			if (CommPortIdentifier.callerID == null)
			{
				CommPortIdentifier.callerID = new CallerIdentity();
			}
			return CommPortIdentifier.callerID;
		}

		private sealed class CallerIdentity : ikvm.@internal.CallerID
		{
			internal CallerIdentity()
			{
			}
		}
	}
}
