/*
 * Lets a Windows Forms form host a COM ActiveX control and call it from .NET. AxLockIt derives
 * from AxHost and passes the control's class identifier to its base. It forwards each property and
 * method to the typed interface pointer held in ocx. AxHost drives the lifecycle: AttachInterfaces
 * casts the running control to VBOLock.IActiveFormX, and CreateSink and DetachSink connect and
 * disconnect an AxLockItEventMulticaster on the control's event interface. When the control fires
 * one of its nine events, the multicaster calls the matching internal Raise method on its parent,
 * which invokes any .NET handlers subscribed through the public events. Until ocx is set, every
 * forwarding member except Enabled throws InvalidActiveXStateException instead of calling through.
 */
namespace AxVBOLock
{
	
	
	/// <summary>
	/// The class identifier in ClsidAttribute must match the string handed to the base constructor.
	/// DesignTimeVisible(true) lets the designer show this host as a component that can be placed
	/// on a form.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(true)]
	[System.Windows.Forms.AxHost.ClsidAttribute("{25c91092-1613-11d3-aa3c-00e0291e4d4f}")]
	public class AxLockIt : System.Windows.Forms.AxHost
	{
		
		/// <summary>
		/// Typed COM interface to the running control. It stays null until AttachInterfaces
		/// succeeds, and it also stays null if that cast fails, because the exception there is
		/// swallowed. Every forwarding member tests it first.
		/// </summary>
		private VBOLock.IActiveFormX ocx;
		
		/// <summary>
		/// Receives the control's event callbacks and relays them to this host. It is created in
		/// CreateSink and holds a back-reference to this instance.
		/// </summary>
		private AxLockItEventMulticaster eventMulticaster;
		
		/// <summary>
		/// Connection returned when the multicaster is registered with the control. DetachSink
		/// disconnects it. If CreateSink threw before assigning it, it is still null, and the
		/// resulting exception in DetachSink is caught there.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
		
		/// <summary>
		/// Only hands the class identifier to AxHost. The base class creates the COM object later,
		/// when the control is actually needed, rather than in this constructor.
		/// </summary>
		public AxLockIt() : 
				base("25c91092-1613-11d3-aa3c-00e0291e4d4f")
		{
			// Registers AboutBox as the handler AxHost uses to show the control's about box.
			// Because that call goes through AboutBox below, it throws if the control is not
			// attached yet.
			SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
		}
		
		/// <summary>
		/// Reads and writes the control's own Visible property (dispatch id 1), which is separate
		/// from the Visible that the host window inherits from Control. Hidden serialization keeps
		/// the designer from writing it into form code, and Browsable(false) keeps it out of the
		/// property grid.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(1)]
		[System.ComponentModel.Browsable(false)]
		public virtual bool CtlVisible
		{
			get
			{
				if ((ocx == null))
				{
					// The exception names the member and whether a get or a set failed, so the
					// caller can tell which access ran before the control existed.
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Visible;
			}
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Visible = value;
			}
		}
		
		/// <summary>
		/// Read-only: no setter is exposed, so .NET code can only query this state and never change
		/// it through the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual bool Active
		{
			get
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Active", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Active;
			}
		}
		
		/// <summary>
		/// Overrides the inherited Enabled and carries dispatch id -514, the standard OLE dispatch
		/// id for Enabled. Unlike the other members, neither accessor throws when ocx is null.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		[System.Runtime.InteropServices.DispId(-514)]
		public override bool Enabled
		{
			get
			{
				// The control's value is used only when the control is attached and PropsValid()
				// reports that its properties can be read. Otherwise the host's own value is
				// returned, for example during design-time setup.
				if (((ocx != null) 
							&& PropsValid()))
				{
					return ocx.Enabled;
				}
				return base.Enabled;
			}
			set
			{
				// The host's inherited state is set first, so it changes even while ocx is null.
				// The value is then pushed to the control only when the control is attached.
				base.Enabled = value;
				if ((ocx != null))
				{
					ocx.Enabled = value;
				}
			}
		}
		
		/// <summary>
		/// Hidden from serialization but not marked Browsable(false), so it still appears in the
		/// property grid without being written into generated form code. MakeLicense, Hidden and
		/// AssemblyName follow the same pattern.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(2)]
		public virtual string ProductID
		{
			get
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ProductID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ProductID;
			}
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ProductID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ProductID = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool MakeLicense
		{
			get
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MakeLicense", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MakeLicense;
			}
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MakeLicense", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MakeLicense = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool Hidden
		{
			get
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Hidden", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Hidden;
			}
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Hidden", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Hidden = value;
			}
		}
		
		/// <summary>
		/// Write-only: the wrapper defines no getter, so the value cannot be read back through this
		/// class. The remaining string properties through Expired are write-only in the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(202)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string optkey
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("optkey", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The wrapper does not check the value. Any string, including null or empty, goes
				// straight to the control, and what it does with it is up to the control.
				ocx.optkey = value;
			}
		}
		
		/// <summary>
		/// The DispId attribute records the control's dispatch id for this member. The call itself
		/// goes through the typed interface ocx, not through that id.
		/// </summary>
		[System.Runtime.InteropServices.DispId(203)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string SetButton1Text
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetButton1Text", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SetButton1Text = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(204)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string SetButton2Text
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetButton2Text", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SetButton2Text = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(205)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string SetButton3Text
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetButton3Text", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SetButton3Text = value;
			}
		}
		
		/// <summary>
		/// Unlike its neighbouring string properties, this one is read-write and browsable. The
		/// getter returns whatever string the control reports.
		/// </summary>
		[System.Runtime.InteropServices.DispId(207)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string AssemblyName
		{
			get
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AssemblyName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AssemblyName;
			}
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AssemblyName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AssemblyName = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(208)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string SetButton4Text
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetButton4Text", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SetButton4Text = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(209)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string SetButton5Text
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetButton5Text", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SetButton5Text = value;
			}
		}
		
		/// <summary>
		/// Forwards the text as given, with no length or null checks. Each label property maps to
		/// its own dispatch id.
		/// </summary>
		[System.Runtime.InteropServices.DispId(210)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string Label6
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label6", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label6 = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(211)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string BackGroundPic
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackGroundPic", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BackGroundPic = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(212)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string Label12
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label12", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label12 = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(213)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string Label2
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label2 = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(214)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string Label1
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label1", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label1 = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(215)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string Label4
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label4", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label4 = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(216)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string Label8
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label8", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label8 = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(217)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string Label9
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label9", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label9 = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(218)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string Label10
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Label10", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Label10 = value;
			}
		}
		
		/// <summary>
		/// Write-only like the properties above. After assigning a value, .NET code has no way to
		/// confirm what the control holds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(219)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string LockCode
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LockCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.LockCode = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(220)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string RegName
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RegName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.RegName = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(221)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string DemoExt
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DemoExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DemoExt = value;
			}
		}
		
		/// <summary>
		/// Last forwarding property. Its value goes unchanged to the control member of the same
		/// name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(222)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual string Expired
		{
			set
			{
				if ((ocx == null))
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Expired", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Expired = value;
			}
		}
		
		/// <summary>
		/// Holds the handlers for OnRegistered. This field and the eight after it start null and
		/// become null again when their last handler is removed, which is why each Raise method
		/// tests for null before invoking.
		/// </summary>
		private System.EventHandler OnOnRegisteredEvent;
		
		private System.EventHandler OnOnMaxtimesEvent;
		
		private System.EventHandler OnOnIllegalEvent;
		
		private System.EventHandler OnOnExpiredEvent;
		
		private System.EventHandler OnOnMissingEvent;
		
		private System.EventHandler OnOnRunningEvent;
		
		private System.EventHandler OnOnBackDateEvent;
		
		private System.EventHandler OnOnVerifiedEvent;
		
		private System.EventHandler OnOnCancelEvent;
		
		/// <summary>
		/// Custom add and remove accessors, marked MethodImplOptions.Synchronized, lock on this
		/// instance. Two threads subscribing at once therefore cannot lose a handler in the
		/// read-combine-write of the field. Example: adding A then B gives the list A+B; removing A
		/// leaves B; removing B leaves null.
		/// </summary>
		public event System.EventHandler OnRegistered
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				OnOnRegisteredEvent = ((System.EventHandler)(System.Delegate.Combine(OnOnRegisteredEvent, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				OnOnRegisteredEvent = ((System.EventHandler)(System.Delegate.Remove(OnOnRegisteredEvent, value)));
			}
		}
		
		/// <summary>
		/// Adding the same handler twice puts it in the list twice, so it runs twice per event.
		/// Delegate.Remove takes out only the last matching entry, so one removal leaves one copy
		/// in place.
		/// </summary>
		public event System.EventHandler OnMaxtimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				OnOnMaxtimesEvent = ((System.EventHandler)(System.Delegate.Combine(OnOnMaxtimesEvent, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				OnOnMaxtimesEvent = ((System.EventHandler)(System.Delegate.Remove(OnOnMaxtimesEvent, value)));
			}
		}
		
		public event System.EventHandler OnIllegal
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				OnOnIllegalEvent = ((System.EventHandler)(System.Delegate.Combine(OnOnIllegalEvent, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				OnOnIllegalEvent = ((System.EventHandler)(System.Delegate.Remove(OnOnIllegalEvent, value)));
			}
		}
		
		public event System.EventHandler OnExpired
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				OnOnExpiredEvent = ((System.EventHandler)(System.Delegate.Combine(OnOnExpiredEvent, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				OnOnExpiredEvent = ((System.EventHandler)(System.Delegate.Remove(OnOnExpiredEvent, value)));
			}
		}
		
		public event System.EventHandler OnMissing
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				OnOnMissingEvent = ((System.EventHandler)(System.Delegate.Combine(OnOnMissingEvent, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				OnOnMissingEvent = ((System.EventHandler)(System.Delegate.Remove(OnOnMissingEvent, value)));
			}
		}
		
		public event System.EventHandler OnRunning
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				OnOnRunningEvent = ((System.EventHandler)(System.Delegate.Combine(OnOnRunningEvent, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				OnOnRunningEvent = ((System.EventHandler)(System.Delegate.Remove(OnOnRunningEvent, value)));
			}
		}
		
		/// <summary>
		/// Same synchronized add/remove pattern as the other events. Its backing field is invoked
		/// only by RaiseOnOnBackDate.
		/// </summary>
		public event System.EventHandler OnBackDate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				OnOnBackDateEvent = ((System.EventHandler)(System.Delegate.Combine(OnOnBackDateEvent, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				OnOnBackDateEvent = ((System.EventHandler)(System.Delegate.Remove(OnOnBackDateEvent, value)));
			}
		}
		
		public event System.EventHandler OnVerified
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				OnOnVerifiedEvent = ((System.EventHandler)(System.Delegate.Combine(OnOnVerifiedEvent, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				OnOnVerifiedEvent = ((System.EventHandler)(System.Delegate.Remove(OnOnVerifiedEvent, value)));
			}
		}
		
		/// <summary>
		/// Removing a handler that was never added leaves the list unchanged, because
		/// Delegate.Remove returns the original list when nothing matches.
		/// </summary>
		public event System.EventHandler OnCancel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				OnOnCancelEvent = ((System.EventHandler)(System.Delegate.Combine(OnOnCancelEvent, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				OnOnCancelEvent = ((System.EventHandler)(System.Delegate.Remove(OnOnCancelEvent, value)));
			}
		}
		
		/// <summary>
		/// This method and the ones after it through UseBios share one pattern. Each checks that
		/// the control is attached, then passes its arguments through unchanged and returns the
		/// control's result without conversion.
		/// </summary>
		public virtual void UseNetWork(int allow)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseNetWork", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.UseNetWork(allow);
		}
		
		public virtual void AntiDump()
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AntiDump", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AntiDump();
		}
		
		public virtual void EnhSoftIce()
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnhSoftIce", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.EnhSoftIce();
		}
		
		public virtual void SetSecurity(string value)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSecurity", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetSecurity(value);
		}
		
		public virtual void CancelButton(int allow)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CancelButton", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.CancelButton(allow);
		}
		
		/// <summary>
		/// Also reached from AxHost through the delegate registered in the constructor.
		/// </summary>
		public virtual void AboutBox()
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}
		
		/// <summary>
		/// The integer comes straight from the control. This wrapper assigns no meaning to
		/// particular values.
		/// </summary>
		public virtual int GetTrialStatus()
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTrialStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetTrialStatus();
		}
		
		public virtual void SetPath(string pathName)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPath(pathName);
		}
		
		public virtual void SetOrderButton(int param1)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetOrderButton", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetOrderButton(param1);
		}
		
		public virtual string GetUserName()
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUserName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetUserName();
		}
		
		public virtual string GetRegNumber()
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRegNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetRegNumber();
		}
		
		public virtual string GetVBOVersion()
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVBOVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetVBOVersion();
		}
		
		public virtual void SetUserName(string userName)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetUserName(userName);
		}
		
		public virtual void SetUnlockCode(string code)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUnlockCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetUnlockCode(code);
		}
		
		public virtual string RegisterProduct()
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RegisterProduct", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.RegisterProduct();
		}
		
		/// <summary>
		/// Returns the control's result as a string rather than a number. Callers that need
		/// arithmetic must parse it themselves. NumUses below does the same.
		/// </summary>
		public virtual string DaysRemaining()
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DaysRemaining", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.DaysRemaining();
		}
		
		public virtual string NumUses()
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NumUses", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.NumUses();
		}
		
		public virtual string GetCompanyName()
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCompanyName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetCompanyName();
		}
		
		/// <summary>
		/// The .NET bool is marshalled to the control's boolean type by COM interop. No other
		/// conversion happens here.
		/// </summary>
		public virtual void AntiCode(bool value)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AntiCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AntiCode(value);
		}
		
		/// <summary>
		/// Only forwards the flag to the control. CreateSink does not read it, so the .NET event
		/// connection stays in place whatever value is passed.
		/// </summary>
		public virtual void Events(bool events)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Events", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Events(events);
		}
		
		public virtual void HideScreen(bool screen)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HideScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.HideScreen(screen);
		}
		
		/// <summary>
		/// The millisecond count is passed without a range check. Zero or negative values reach the
		/// control as given.
		/// </summary>
		public virtual void SetTimer(int mS)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTimer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetTimer(mS);
		}
		
		/// <summary>
		/// The control returns a double. A fractional day count therefore reaches the
		/// caller intact.
		/// </summary>
		public virtual double DaysInstalled()
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DaysInstalled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.DaysInstalled();
		}
		
		/// <summary>
		/// Forwards the integer to the control unchanged. The wrapper does not interpret or
		/// validate it.
		/// </summary>
		public virtual void ExpireLicense(int expire)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExpireLicense", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ExpireLicense(expire);
		}
		
		public virtual void RevertLicense(int revert)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RevertLicense", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RevertLicense(revert);
		}
		
		public virtual void UseBios(int allow)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseBios", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.UseBios(allow);
		}
		
		/// <summary>
		/// AxHost calls this to start receiving events. The multicaster is created first because
		/// the connection registers that object with the control's connection point for
		/// IActiveFormXEvents. The connection reads ocx, so it depends on AttachInterfaces having
		/// set it.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxLockItEventMulticaster(this);
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(VBOLock.IActiveFormXEvents));
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// Disconnecting stops the control from calling into the multicaster. A failure here,
		/// including a null cookie left by a failed CreateSink, is caught and ignored.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// GetOcx returns the underlying COM object. The cast asks it for IActiveFormX, and that
		/// interface pointer is what every forwarding member uses.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = ((VBOLock.IActiveFormX)(GetOcx()));
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// Internal so the multicaster can fire it without exposing raising to outside code. The
		/// sender it receives is passed through to handlers unchanged. The other eight Raise
		/// methods work the same way on their own fields.
		/// </summary>
		internal void RaiseOnOnRegistered(object sender, System.EventArgs e)
		{
			if ((OnOnRegisteredEvent != null))
			{
				OnOnRegisteredEvent(sender, e);
			}
		}
		
		internal void RaiseOnOnMaxtimes(object sender, System.EventArgs e)
		{
			if ((OnOnMaxtimesEvent != null))
			{
				OnOnMaxtimesEvent(sender, e);
			}
		}
		
		internal void RaiseOnOnIllegal(object sender, System.EventArgs e)
		{
			if ((OnOnIllegalEvent != null))
			{
				OnOnIllegalEvent(sender, e);
			}
		}
		
		internal void RaiseOnOnExpired(object sender, System.EventArgs e)
		{
			if ((OnOnExpiredEvent != null))
			{
				OnOnExpiredEvent(sender, e);
			}
		}
		
		internal void RaiseOnOnMissing(object sender, System.EventArgs e)
		{
			if ((OnOnMissingEvent != null))
			{
				OnOnMissingEvent(sender, e);
			}
		}
		
		internal void RaiseOnOnRunning(object sender, System.EventArgs e)
		{
			if ((OnOnRunningEvent != null))
			{
				OnOnRunningEvent(sender, e);
			}
		}
		
		internal void RaiseOnOnBackDate(object sender, System.EventArgs e)
		{
			if ((OnOnBackDateEvent != null))
			{
				OnOnBackDateEvent(sender, e);
			}
		}
		
		internal void RaiseOnOnVerified(object sender, System.EventArgs e)
		{
			if ((OnOnVerifiedEvent != null))
			{
				OnOnVerifiedEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Last of the relay methods. With no subscribers it does nothing, so the control's
		/// OnCancel callback has no effect.
		/// </summary>
		internal void RaiseOnOnCancel(object sender, System.EventArgs e)
		{
			if ((OnOnCancelEvent != null))
			{
				OnOnCancelEvent(sender, e);
			}
		}
	}
	
	/// <summary>
	/// ClassInterfaceType.None means COM sees only the implemented IActiveFormXEvents interface,
	/// with no generated class interface. The control calls these methods through that interface
	/// via the connection set up in CreateSink.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxLockItEventMulticaster : VBOLock.IActiveFormXEvents
	{
		
		/// <summary>
		/// Back-reference to the host whose events this object raises. Every callback dereferences
		/// it, so it must not be null.
		/// </summary>
		private AxLockIt parent;
		
		/// <summary>
		/// A single multicaster serves one host instance for the life of one connection.
		/// </summary>
		public AxLockItEventMulticaster(AxLockIt parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// The control's callbacks carry no arguments. Each method builds a new empty EventArgs and
		/// passes parent as the sender, so handlers see the AxLockIt rather than this object and
		/// learn only which event occurred.
		/// </summary>
		public virtual void OnRegistered()
		{
			parent.RaiseOnOnRegistered(parent, new System.EventArgs());
		}
		
		public virtual void OnMaxtimes()
		{
			parent.RaiseOnOnMaxtimes(parent, new System.EventArgs());
		}
		
		public virtual void OnIllegal()
		{
			parent.RaiseOnOnIllegal(parent, new System.EventArgs());
		}
		
		public virtual void OnExpired()
		{
			parent.RaiseOnOnExpired(parent, new System.EventArgs());
		}
		
		public virtual void OnMissing()
		{
			parent.RaiseOnOnMissing(parent, new System.EventArgs());
		}
		
		public virtual void OnRunning()
		{
			parent.RaiseOnOnRunning(parent, new System.EventArgs());
		}
		
		public virtual void OnBackDate()
		{
			parent.RaiseOnOnBackDate(parent, new System.EventArgs());
		}
		
		public virtual void OnVerified()
		{
			parent.RaiseOnOnVerified(parent, new System.EventArgs());
		}
		
		/// <summary>
		/// Relays the control's OnCancel callback in the same way as the methods above.
		/// </summary>
		public virtual void OnCancel()
		{
			parent.RaiseOnOnCancel(parent, new System.EventArgs());
		}
	}
}
