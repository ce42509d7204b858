/*
 * Bridges the dispatch events of a COM control to .NET delegates and declares the interop types
 * for that control. A caller subscribes through the event accessors. The event provider then finds
 * the control's connection point on first use, creates one sink helper per subscribed handler,
 * advises it to get a cookie, and keeps it in a list. When the control raises an event, it calls
 * the matching method on every advised sink, and each sink forwards only to the single delegate it
 * holds. Removing a handler unadvises its sink by cookie; removing the last sink, or disposing,
 * drops the connection point so the next subscription connects again.
 */
namespace PrimaryInterOp.UserStatKey {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Implements the source interface so the control can call into managed code.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so the control
    /// sees only _DUserStatKeyEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _DUserStatKeyEvents_SinkHelper : _DUserStatKeyEvents
    {

		/// <summary>
		/// The provider fills exactly one of these delegate fields per sink. An incoming event
		/// therefore reaches a handler only on the sink created for that event; on every other sink
		/// the same call finds null and does nothing.
		/// </summary>
		public _DUserStatKeyEvents_StateChangedEventHandler m_StateChangedDelegate;
		public _DUserStatKeyEvents_StatKeyUpEventHandler m_StatKeyUpDelegate;
		public _DUserStatKeyEvents_StatKeyDownEventHandler m_StatKeyDownDelegate;
		public _DUserStatKeyEvents_StatKeyClickEventHandler m_StatKeyClickDelegate;
		public _DUserStatKeyEvents_CheckModulProcEventHandler m_CheckModulProcDelegate;
		public _DUserStatKeyEvents_EnableModulProcEventHandler m_EnableModulProcDelegate;
		public _DUserStatKeyEvents_InitOKEventHandler m_InitOKDelegate;
		public _DUserStatKeyEvents_HelpEventHandler m_HelpDelegate;
        /// <summary>
        /// Cookie returned by Advise on the connection point. The remove accessors and Dispose pass
        /// it back to Unadvise to detach exactly this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the state value unchanged. If this sink holds no StateChanged handler, the call
        /// is ignored and nothing is reported back to the control.
        /// </summary>
        public void StateChanged(short nState)
        {
			if( m_StateChangedDelegate != null ) 
			{ 
				m_StateChangedDelegate(nState);
				return;
			}
        }

        /// <summary>
        /// The key up, down and click methods pass the state and flag through as received; they
        /// differ only in which delegate they read.
        /// </summary>
        public void StatKeyUp(short nState, bool bPlus)
        {
			if( m_StatKeyUpDelegate != null ) 
			{ 
				m_StatKeyUpDelegate(nState, bPlus);
				return;
			}
        }

        public void StatKeyDown(short nState, bool bPlus)
        {
			if( m_StatKeyDownDelegate != null ) 
			{ 
				m_StatKeyDownDelegate(nState, bPlus);
				return;
			}
        }

        public void StatKeyClick(short nState, bool bPlus)
        {
			if( m_StatKeyClickDelegate != null ) 
			{ 
				m_StatKeyClickDelegate(nState, bPlus);
				return;
			}
        }

        /// <summary>
        /// CheckModulProc and EnableModulProc forward a procedure ID with a flag, using the same
        /// null check as the key events.
        /// </summary>
        public void CheckModulProc(short nProcID, bool bCheck)
        {
			if( m_CheckModulProcDelegate != null ) 
			{ 
				m_CheckModulProcDelegate(nProcID, bCheck);
				return;
			}
        }

        public void EnableModulProc(short nProcID, bool bEnable)
        {
			if( m_EnableModulProcDelegate != null ) 
			{ 
				m_EnableModulProcDelegate(nProcID, bEnable);
				return;
			}
        }

        /// <summary>
        /// Passes the control's success flag through unchanged to the InitOK handler, if this sink
        /// has one.
        /// </summary>
        public void InitOK(bool bOK)
        {
			if( m_InitOKDelegate != null ) 
			{ 
				m_InitOKDelegate(bOK);
				return;
			}
        }

        /// <summary>
        /// Both strings arrive as BSTRs converted to managed strings by the interop layer and are
        /// handed to the handler as they are.
        /// </summary>
        public void Help(String strModule, String strKey)
        {
			if( m_HelpDelegate != null ) 
			{ 
				m_HelpDelegate(strModule, strKey);
				return;
			}
        }

        /// <summary>
        /// Starts with no cookie and no delegates. The provider sets the cookie after Advise and
        /// then assigns one delegate.
        /// </summary>
        internal _DUserStatKeyEvents_SinkHelper()
        {
            m_dwCookie = 0;
			m_StateChangedDelegate = null;
			m_StatKeyUpDelegate = null;
			m_StatKeyDownDelegate = null;
			m_StatKeyClickDelegate = null;
			m_CheckModulProcDelegate = null;
			m_EnableModulProcDelegate = null;
			m_InitOKDelegate = null;
			m_HelpDelegate = null;
        }
    }
}


namespace PrimaryInterOp.UserStatKey {
	using System;
	using System.Collections;
	using System.Threading;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Runtime.CompilerServices;
	using Microsoft.Win32;

    /// <summary>
    /// Manages the link between the control and its managed subscribers. Every add, remove and
    /// Dispose takes a lock on this instance before touching the list or the connection point.
    /// </summary>
    internal sealed class _DUserStatKeyEvents_EventProvider : _DUserStatKeyEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor from the object passed in. Init asks it for the connection
        /// point.
        /// </summary>
        UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one entry per successful subscription. It is null before the first add and again
        /// after the last removal or Dispose.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. Each add checks it and calls Init first. The remove and
        /// Dispose paths set it to null only together with the list.
        /// </summary>
        UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point by the interface ID of _DUserStatKeyEvents and creates an
        /// empty sink list. Callers hold the lock, and it runs again each time the connection point
        /// has been cleared.
        /// </summary>
        void Init()
        {
            Guid iid = typeof(_DUserStatKeyEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);

            // Replaces any earlier list. This runs only when the connection point is null, and the
            // code clears the connection point only together with the list, so no live sink is
            // discarded here.
            m_aEventSinkHelpers = new ArrayList();
        }

		/// <summary>
		/// Every add accessor takes the lock, connects if needed, creates a fresh sink, advises it,
		/// records the cookie, stores the handler and appends the sink. Adding the same handler
		/// twice creates two sinks, so it runs twice per event until it is removed twice.
		/// </summary>
		public void add_StateChanged(_DUserStatKeyEvents_StateChangedEventHandler handler)
		{
			// Locks on the provider itself so concurrent add and remove calls cannot interleave
			// their changes to the list and the connection point.
			Monitor.Enter(this);
            try
            {
                _DUserStatKeyEvents_SinkHelper Sink = null;
                if( m_ConnectionPoint == null ) { Init(); }

                int cookie;
                Sink = new _DUserStatKeyEvents_SinkHelper();
                // The sink is advised before its delegate is set, so an event raised in that short
                // window reaches a sink with no handler and is dropped. If Advise throws, the sink
                // is never added to the list, and the finally block still releases the lock.
                m_ConnectionPoint.Advise(Sink, out cookie);
                Sink.m_dwCookie = cookie;

				Sink.m_StateChangedDelegate = handler;
                // Appended only after Advise has returned a cookie, so every sink in the list has
                // a cookie that Unadvise can use.
                m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes at most one registration: the first sink, in subscription order, whose delegate
		/// for this event equals the handler. A handler that was never added, or a null handler,
		/// matches nothing, and the call returns with no change.
		/// </summary>
		public void remove_StateChanged(_DUserStatKeyEvents_StateChangedEventHandler handler)
		{
			Monitor.Enter(this);
            try
            {
				// A null list means nothing is subscribed, either before the first add or after
				// the last removal or Dispose.
				if( m_aEventSinkHelpers == null ) { return; }
				// The count is taken before any removal, so the len == 1 test below means this
				// sink was the only one left.
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DUserStatKeyEvents_SinkHelper sinkHelper 
						= (_DUserStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
					// Delegate equality compares target and method, so a new delegate built from
					// the same object and method matches the earlier subscription.
					if( 
						sinkHelper.m_StateChangedDelegate != null && 
						sinkHelper.m_StateChangedDelegate.Equals(handler) ) 
					{ 
						// Removing an entry shifts the later ones down. This does no harm because
						// the loop breaks right after.
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// With two sinks, removing one sees len 2 and keeps the connection.
						// Removing the other then sees len 1 and clears both fields, so the next
						// add calls Init again.
						if( len == 1 )
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break; 
					}//if
				}//for
            }
            finally 
            {
                Monitor.Exit(this);
            }
		}
		/// <summary>
		/// Same sequence as add_StateChanged, except that the handler is stored in the StatKeyUp
		/// field, so this sink reacts only to StatKeyUp calls.
		/// </summary>
		public void add_StatKeyUp(_DUserStatKeyEvents_StatKeyUpEventHandler handler)
		{
			Monitor.Enter(this);
            try
            {
                _DUserStatKeyEvents_SinkHelper Sink = null;
                if( m_ConnectionPoint == null ) { Init(); }

                int cookie;
                Sink = new _DUserStatKeyEvents_SinkHelper();
                m_ConnectionPoint.Advise(Sink, out cookie);
                Sink.m_dwCookie = cookie;

				Sink.m_StatKeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same search as remove_StateChanged, but it compares only the StatKeyUp field, so sinks
		/// created for other events are skipped.
		/// </summary>
		public void remove_StatKeyUp(_DUserStatKeyEvents_StatKeyUpEventHandler handler)
		{
			Monitor.Enter(this);
            try
            {
				if( m_aEventSinkHelpers == null ) { return; }
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DUserStatKeyEvents_SinkHelper sinkHelper 
						= (_DUserStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
					if( 
						sinkHelper.m_StatKeyUpDelegate != null && 
						sinkHelper.m_StatKeyUpDelegate.Equals(handler) ) 
					{ 
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if( len == 1 )
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break; 
					}//if
				}//for
            }
            finally 
            {
                Monitor.Exit(this);
            }
		}
		/// <summary>
		/// StatKeyDown subscription: a dedicated sink whose only non-null delegate is the
		/// StatKeyDown one.
		/// </summary>
		public void add_StatKeyDown(_DUserStatKeyEvents_StatKeyDownEventHandler handler)
		{
			Monitor.Enter(this);
            try
            {
                _DUserStatKeyEvents_SinkHelper Sink = null;
                if( m_ConnectionPoint == null ) { Init(); }

                int cookie;
                Sink = new _DUserStatKeyEvents_SinkHelper();
                m_ConnectionPoint.Advise(Sink, out cookie);
                Sink.m_dwCookie = cookie;

				Sink.m_StatKeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		public void remove_StatKeyDown(_DUserStatKeyEvents_StatKeyDownEventHandler handler)
		{
			Monitor.Enter(this);
            try
            {
				if( m_aEventSinkHelpers == null ) { return; }
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DUserStatKeyEvents_SinkHelper sinkHelper 
						= (_DUserStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
					if( 
						sinkHelper.m_StatKeyDownDelegate != null && 
						sinkHelper.m_StatKeyDownDelegate.Equals(handler) ) 
					{ 
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if( len == 1 )
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break; 
					}//if
				}//for
            }
            finally 
            {
                Monitor.Exit(this);
            }
		}
		/// <summary>
		/// StatKeyClick subscription, built and advised the same way as the other key events.
		/// </summary>
		public void add_StatKeyClick(_DUserStatKeyEvents_StatKeyClickEventHandler handler)
		{
			Monitor.Enter(this);
            try
            {
                _DUserStatKeyEvents_SinkHelper Sink = null;
                if( m_ConnectionPoint == null ) { Init(); }

                int cookie;
                Sink = new _DUserStatKeyEvents_SinkHelper();
                m_ConnectionPoint.Advise(Sink, out cookie);
                Sink.m_dwCookie = cookie;

				Sink.m_StatKeyClickDelegate = handler;
                m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		public void remove_StatKeyClick(_DUserStatKeyEvents_StatKeyClickEventHandler handler)
		{
			Monitor.Enter(this);
            try
            {
				if( m_aEventSinkHelpers == null ) { return; }
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DUserStatKeyEvents_SinkHelper sinkHelper 
						= (_DUserStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
					if( 
						sinkHelper.m_StatKeyClickDelegate != null && 
						sinkHelper.m_StatKeyClickDelegate.Equals(handler) ) 
					{ 
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if( len == 1 )
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break; 
					}//if
				}//for
            }
            finally 
            {
                Monitor.Exit(this);
            }
		}
		/// <summary>
		/// CheckModulProc subscription: the sink forwards the procedure ID and check flag to this
		/// handler.
		/// </summary>
		public void add_CheckModulProc(_DUserStatKeyEvents_CheckModulProcEventHandler handler)
		{
			Monitor.Enter(this);
            try
            {
                _DUserStatKeyEvents_SinkHelper Sink = null;
                if( m_ConnectionPoint == null ) { Init(); }

                int cookie;
                Sink = new _DUserStatKeyEvents_SinkHelper();
                m_ConnectionPoint.Advise(Sink, out cookie);
                Sink.m_dwCookie = cookie;

				Sink.m_CheckModulProcDelegate = handler;
                m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		public void remove_CheckModulProc(_DUserStatKeyEvents_CheckModulProcEventHandler handler)
		{
			Monitor.Enter(this);
            try
            {
				if( m_aEventSinkHelpers == null ) { return; }
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DUserStatKeyEvents_SinkHelper sinkHelper 
						= (_DUserStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
					if( 
						sinkHelper.m_CheckModulProcDelegate != null && 
						sinkHelper.m_CheckModulProcDelegate.Equals(handler) ) 
					{ 
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if( len == 1 )
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break; 
					}//if
				}//for
            }
            finally 
            {
                Monitor.Exit(this);
            }
		}
		/// <summary>
		/// EnableModulProc subscription, following the same steps as CheckModulProc with its own
		/// delegate field.
		/// </summary>
		public void add_EnableModulProc(_DUserStatKeyEvents_EnableModulProcEventHandler handler)
		{
			Monitor.Enter(this);
            try
            {
                _DUserStatKeyEvents_SinkHelper Sink = null;
                if( m_ConnectionPoint == null ) { Init(); }

                int cookie;
                Sink = new _DUserStatKeyEvents_SinkHelper();
                m_ConnectionPoint.Advise(Sink, out cookie);
                Sink.m_dwCookie = cookie;

				Sink.m_EnableModulProcDelegate = handler;
                m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		public void remove_EnableModulProc(_DUserStatKeyEvents_EnableModulProcEventHandler handler)
		{
			Monitor.Enter(this);
            try
            {
				if( m_aEventSinkHelpers == null ) { return; }
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DUserStatKeyEvents_SinkHelper sinkHelper 
						= (_DUserStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
					if( 
						sinkHelper.m_EnableModulProcDelegate != null && 
						sinkHelper.m_EnableModulProcDelegate.Equals(handler) ) 
					{ 
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if( len == 1 )
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break; 
					}//if
				}//for
            }
            finally 
            {
                Monitor.Exit(this);
            }
		}
		/// <summary>
		/// InitOK subscription. Like every add, it connects on first use if nothing is connected
		/// yet.
		/// </summary>
		public void add_InitOK(_DUserStatKeyEvents_InitOKEventHandler handler)
		{
			Monitor.Enter(this);
            try
            {
                _DUserStatKeyEvents_SinkHelper Sink = null;
                if( m_ConnectionPoint == null ) { Init(); }

                int cookie;
                Sink = new _DUserStatKeyEvents_SinkHelper();
                m_ConnectionPoint.Advise(Sink, out cookie);
                Sink.m_dwCookie = cookie;

				Sink.m_InitOKDelegate = handler;
                m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		public void remove_InitOK(_DUserStatKeyEvents_InitOKEventHandler handler)
		{
			Monitor.Enter(this);
            try
            {
				if( m_aEventSinkHelpers == null ) { return; }
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DUserStatKeyEvents_SinkHelper sinkHelper 
						= (_DUserStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
					if( 
						sinkHelper.m_InitOKDelegate != null && 
						sinkHelper.m_InitOKDelegate.Equals(handler) ) 
					{ 
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if( len == 1 )
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break; 
					}//if
				}//for
            }
            finally 
            {
                Monitor.Exit(this);
            }
		}
		/// <summary>
		/// Help subscription. The sink receives the two strings and passes them to this handler.
		/// </summary>
		public void add_Help(_DUserStatKeyEvents_HelpEventHandler handler)
		{
			Monitor.Enter(this);
            try
            {
                _DUserStatKeyEvents_SinkHelper Sink = null;
                if( m_ConnectionPoint == null ) { Init(); }

                int cookie;
                Sink = new _DUserStatKeyEvents_SinkHelper();
                m_ConnectionPoint.Advise(Sink, out cookie);
                Sink.m_dwCookie = cookie;

				Sink.m_HelpDelegate = handler;
                m_aEventSinkHelpers.Add(Sink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes one Help registration. When it is the last sink of any event type, the provider
		/// disconnects completely.
		/// </summary>
		public void remove_Help(_DUserStatKeyEvents_HelpEventHandler handler)
		{
			Monitor.Enter(this);
            try
            {
				if( m_aEventSinkHelpers == null ) { return; }
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DUserStatKeyEvents_SinkHelper sinkHelper 
						= (_DUserStatKeyEvents_SinkHelper) m_aEventSinkHelpers[i];
					if( 
						sinkHelper.m_HelpDelegate != null && 
						sinkHelper.m_HelpDelegate.Equals(handler) ) 
					{ 
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if( len == 1 )
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break; 
					}//if
				}//for
            }
            finally 
            {
                Monitor.Exit(this);
            }
		}

        /// <summary>
        /// The container must implement the connection point container interface, or the cast
        /// throws here. Connecting is deferred until the first add.
        /// </summary>
        public _DUserStatKeyEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises every sink still in the list and clears both fields, which returns the
        /// provider to its state before the first add; a later add would connect again. A second
        /// call does nothing because the connection point is already null.
        /// </summary>
        public void Dispose()
        {
			Monitor.Enter(this);
            try
            {
				if( m_ConnectionPoint != null )
				{
					// Cookies are released in list order, which is subscription order.
					foreach( _DUserStatKeyEvents_SinkHelper sinkHelper in m_aEventSinkHelpers )
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
            }
            finally 
            {
                Monitor.Exit(this);
            }
            // Tells the garbage collector not to finalize this provider. It is called after the
            // lock has been released.
            GC.SuppressFinalize(this);
        }
    }
}

namespace PrimaryInterOp.UserStatKey {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    using System.Threading;

	/// <summary>
	/// Managed signatures for the events. ComVisible(false) hides them from COM, and each one
	/// matches the parameters of the method with the same name on _DUserStatKeyEvents.
	/// </summary>
	[ComVisible(false)]
    public delegate void _DUserStatKeyEvents_CheckModulProcEventHandler(System.Int16 nProcID, bool bCheck);
	
	[ComVisible(false)]
    public delegate void _DUserStatKeyEvents_EnableModulProcEventHandler(System.Int16 nProcID, bool bEnable);
	
	/// <summary>
	/// BStr marshalling matches the string parameters of the Help method on the source interface.
	/// </summary>
	[ComVisible(false)]
    public delegate void _DUserStatKeyEvents_HelpEventHandler([MarshalAs(UnmanagedType.BStr)] System.String strModule, [MarshalAs(UnmanagedType.BStr)] System.String strKey);
	
	[ComVisible(false)]
    public delegate void _DUserStatKeyEvents_InitOKEventHandler(bool bOK);
	
	[ComVisible(false)]
    public delegate void _DUserStatKeyEvents_StatKeyClickEventHandler(System.Int16 nState, bool bPlus);
	
	[ComVisible(false)]
    public delegate void _DUserStatKeyEvents_StatKeyDownEventHandler(System.Int16 nState, bool bPlus);
	
	[ComVisible(false)]
    public delegate void _DUserStatKeyEvents_StatKeyUpEventHandler(System.Int16 nState, bool bPlus);
	
	[ComVisible(false)]
    public delegate void _DUserStatKeyEvents_StateChangedEventHandler(System.Int16 nState);

    /// <summary>
    /// Dispatch-only source interface that the control calls through IDispatch. Each event is
    /// matched by its DispId, so the IDs, not the order of declaration, must agree with what the
    /// control raises.
    /// </summary>
    [ComImport]
    [GuidAttribute("846E82A2-6D06-11CF-918D-0020AF3C12CE")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DUserStatKeyEvents
    {

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1004)]
		void Help (
			[MarshalAs(UnmanagedType.BStr)] System.String strModule,
			[MarshalAs(UnmanagedType.BStr)] System.String strKey);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1020)]
		void InitOK (
			bool bOK);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1030)]
		void EnableModulProc (
			System.Int16 nProcID,
			bool bEnable);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1031)]
		void CheckModulProc (
			System.Int16 nProcID,
			bool bCheck);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1100)]
		void StatKeyClick (
			short nState,
			bool bPlus);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1101)]
		void StatKeyDown (
			short nState,
			bool bPlus);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1102)]
		void StatKeyUp (
			short nState,
			bool bPlus);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1103)]
		void StateChanged (
			short nState);
    }

    /// <summary>
    /// Runtime class for the control. Its extern methods have no managed body, and the runtime
    /// carries each call to the COM object. ComSourceInterfaces names the outgoing event interface
    /// as a null-terminated list, and FCanCreate with FControl mark the class as a creatable
    /// control.
    /// </summary>
    [ComImport]
    [Guid("846E82A3-6D06-11CF-918D-0020AF3C12CE")]
    [ComSourceInterfaces("PrimaryInterOp.UserStatKey._DUserStatKeyEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    public class UserStatKeyClass : _DUserStatKey, UserStatKey, _DUserStatKeyEvents_Event
    {
		/// <summary>
		/// -552 is the standard dispatch ID for showing a control's About box.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual  extern  void AboutBox();
		/// <summary>
		/// Sends a procedure ID and a parameter list, passed as a BSTR, to the control and returns
		/// its 16-bit result.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1001)]
		public virtual  extern  System.Int16 ModulProc(
			[In] System.Int16 nProcID,
			[In, MarshalAs(UnmanagedType.BStr)] System.String strParaList);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1003)]
		public virtual  extern  void NewLanguage();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1010)]
		public virtual  extern  void InitOCX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1011)]
		public virtual  extern  void ExitOCX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1005)]
		public virtual  extern  void NewConDB();
    	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1110)]
		public virtual  extern  void SetText(
			[In, MarshalAs(UnmanagedType.BStr)] System.String strText);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1111)]
		public virtual  extern  void SetValue(
			[In, MarshalAs(UnmanagedType.BStr)] System.String strValue);
		/// <summary>
		/// The picture is passed as a COM interface pointer, together with a state value chosen by
		/// the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1112)]
		public virtual  extern  void SetPicture(
			[In] System.Int16 nState,
			[In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pPic);
		/// <summary>
		/// KeyDown has DispId 1114 and KeyUp has 1113, the reverse of their order here. Dispatch
		/// binds by ID, so the order of declaration has no effect.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1114)]
		public virtual  extern  void KeyDown(
			[In] bool bSecond);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1113)]
		public virtual  extern  void KeyUp(
			[In] bool bSecond);
		/// <summary>
		/// The event accessors are extern as well. The runtime routes them to the provider named on
		/// _DUserStatKeyEvents_Event and creates that provider with this object as its container.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual  extern  void add_StateChanged(
			_DUserStatKeyEvents_StateChangedEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual  extern  void remove_StateChanged(
			_DUserStatKeyEvents_StateChangedEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual  extern  void add_StatKeyUp(
			_DUserStatKeyEvents_StatKeyUpEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual  extern  void remove_StatKeyUp(
			_DUserStatKeyEvents_StatKeyUpEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual  extern  void add_StatKeyDown(
			_DUserStatKeyEvents_StatKeyDownEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual  extern  void remove_StatKeyDown(
			_DUserStatKeyEvents_StatKeyDownEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual  extern  void add_StatKeyClick(
			_DUserStatKeyEvents_StatKeyClickEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual  extern  void remove_StatKeyClick(
			_DUserStatKeyEvents_StatKeyClickEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual  extern  void add_CheckModulProc(
			_DUserStatKeyEvents_CheckModulProcEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual  extern  void remove_CheckModulProc(
			_DUserStatKeyEvents_CheckModulProcEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual  extern  void add_EnableModulProc(
			_DUserStatKeyEvents_EnableModulProcEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual  extern  void remove_EnableModulProc(
			_DUserStatKeyEvents_EnableModulProcEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual  extern  void add_InitOK(
			_DUserStatKeyEvents_InitOKEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual  extern  void remove_InitOK(
			_DUserStatKeyEvents_InitOKEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual  extern  void add_Help(
			_DUserStatKeyEvents_HelpEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual  extern  void remove_Help(
			_DUserStatKeyEvents_HelpEventHandler handler);
 	}

    /// <summary>
    /// Dispatch interface for the control's methods, hidden in the type library. Its dispatch IDs
    /// are the same as those on UserStatKeyClass, so both bind to the same members.
    /// </summary>
    [ComImport]
    [GuidAttribute("846E82A1-6D06-11CF-918D-0020AF3C12CE")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DUserStatKey
    {
    	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1001)]
		System.Int16 ModulProc(
			[In] System.Int16 nProcID,
			[In, MarshalAs(UnmanagedType.BStr)] System.String strParaList);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1003)]
		void NewLanguage();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1010)]
		void InitOCX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1011)]
		void ExitOCX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1005)]
		void NewConDB();
    	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1110)]
		void SetText(
			[In, MarshalAs(UnmanagedType.BStr)] System.String strText);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1111)]
		void SetValue(
			[In, MarshalAs(UnmanagedType.BStr)] System.String strValue);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1112)]
		void SetPicture(
			[In] System.Int16 nState,
			[In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pPic);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1114)]
		void KeyDown(
			[In] bool bSecond);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1113)]
		void KeyUp(
			[In] bool bSecond);
	}
}

namespace PrimaryInterOp.UserStatKey {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComEventInterface ties this managed event interface to the source interface and to the
    /// provider type. This is how subscriptions made on the class reach
    /// _DUserStatKeyEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DUserStatKeyEvents), typeof(_DUserStatKeyEvents_EventProvider))]
    [ComVisible(false)]
    public interface _DUserStatKeyEvents_Event
    {
		void add_StateChanged(_DUserStatKeyEvents_StateChangedEventHandler handler);
		void remove_StateChanged(_DUserStatKeyEvents_StateChangedEventHandler handler);
		void add_StatKeyUp(_DUserStatKeyEvents_StatKeyUpEventHandler handler);
		void remove_StatKeyUp(_DUserStatKeyEvents_StatKeyUpEventHandler handler);
		void add_StatKeyDown(_DUserStatKeyEvents_StatKeyDownEventHandler handler);
		void remove_StatKeyDown(_DUserStatKeyEvents_StatKeyDownEventHandler handler);
		void add_StatKeyClick(_DUserStatKeyEvents_StatKeyClickEventHandler handler);
		void remove_StatKeyClick(_DUserStatKeyEvents_StatKeyClickEventHandler handler);
		void add_CheckModulProc(_DUserStatKeyEvents_CheckModulProcEventHandler handler);
		void remove_CheckModulProc(_DUserStatKeyEvents_CheckModulProcEventHandler handler);
		void add_EnableModulProc(_DUserStatKeyEvents_EnableModulProcEventHandler handler);
		void remove_EnableModulProc(_DUserStatKeyEvents_EnableModulProcEventHandler handler);
		void add_InitOK(_DUserStatKeyEvents_InitOKEventHandler handler);
		void remove_InitOK(_DUserStatKeyEvents_InitOKEventHandler handler);
		void add_Help(_DUserStatKeyEvents_HelpEventHandler handler);
		void remove_Help(_DUserStatKeyEvents_HelpEventHandler handler);
    }

    /// <summary>
    /// Shares its GUID with _DUserStatKey and names UserStatKeyClass as its coclass. Code can
    /// therefore write new UserStatKey() to create the control and use both its methods and its
    /// events through one type.
    /// </summary>
    [ComImport]
    [Guid("846E82A1-6D06-11CF-918D-0020AF3C12CE")]
    [CoClass(typeof(UserStatKeyClass))]
    public interface UserStatKey : _DUserStatKey, _DUserStatKeyEvents_Event
    {
    }
}
