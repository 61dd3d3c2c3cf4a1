namespace System.Windows.Forms
{
	
	
	/// <summary>
	/// Stand-in for the container part of Windows Forms' AxHost, for machines without COM, where
	/// Mono's AxHost creates no control. It is compiled into the tests and the example in place of
	/// Mono's, never into the library. When the window handle is created it creates the class whose
	/// Guid is the CLSID, as CoCreateInstance would, then calls AttachInterfaces and CreateSink;
	/// when the handle is destroyed it calls DetachSink.
	/// </summary>
	public class AxHost : System.Windows.Forms.Control
	{
		
		private readonly System.Guid clsid;
		
		/// <summary>
		/// Null until the handle is created, and after that if no class has the CLSID.
		/// </summary>
		private object instance;
		
		private System.Windows.Forms.AxHost.AboutBoxDelegate aboutBoxDelegate;
		
		protected AxHost(string clsid)
		{
			this.clsid = new System.Guid(clsid);
		}
		
		public delegate void AboutBoxDelegate();
		
		public enum ActiveXInvokeKind
		{
			MethodInvoke,
			PropertyGet,
			PropertySet,
		}
		
		/// <summary>
		/// Marks the wrapper with its CLSID. The container takes the CLSID from the constructor.
		/// </summary>
		[System.AttributeUsage(System.AttributeTargets.Class)]
		public sealed class ClsidAttribute : System.Attribute
		{
			
			public ClsidAttribute(string clsid)
			{
			}
		}
		
		public class InvalidActiveXStateException : System.Exception
		{
			
			public InvalidActiveXStateException(string name, System.Windows.Forms.AxHost.ActiveXInvokeKind kind) : 
					base(kind + " of " + name + " is not valid: the ActiveX control is not attached.")
			{
			}
		}
		
		/// <summary>
		/// Advises a sink on the control's connection point for the event interface. Disconnect
		/// unadvises it.
		/// </summary>
		public class ConnectionPointCookie
		{
			
			private System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
			
			private int cookie;
			
			public ConnectionPointCookie(object source, object sink, System.Type eventInterface)
			{
				System.Guid riid = eventInterface.GUID;
				((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(source)).FindConnectionPoint(ref riid, out connectionPoint);
				connectionPoint.Advise(sink, out cookie);
			}
			
			public void Disconnect()
			{
				if ((connectionPoint != null))
				{
					connectionPoint.Unadvise(cookie);
					connectionPoint = null;
				}
			}
		}
		
		/// <summary>
		/// The About verb, as a host calls it. It runs the delegate the wrapper set.
		/// </summary>
		public void ShowAboutBox()
		{
			if ((aboutBoxDelegate != null))
			{
				aboutBoxDelegate();
			}
		}
		
		protected void SetAboutBoxDelegate(System.Windows.Forms.AxHost.AboutBoxDelegate d)
		{
			aboutBoxDelegate = d;
		}
		
		public new virtual bool Enabled
		{
			get
			{
				return base.Enabled;
			}
			set
			{
				base.Enabled = value;
			}
		}
		
		public object GetOcx()
		{
			return instance;
		}
		
		protected bool PropsValid()
		{
			return (instance != null);
		}
		
		protected virtual void AttachInterfaces()
		{
		}
		
		protected virtual void CreateSink()
		{
		}
		
		protected virtual void DetachSink()
		{
		}
		
		protected override void OnHandleCreated(System.EventArgs e)
		{
			if ((instance == null))
			{
				foreach (System.Reflection.Assembly assembly in System.AppDomain.CurrentDomain.GetAssemblies())
				{
					foreach (System.Type type in assembly.GetTypes())
					{
						if ((System.Attribute.IsDefined(type, typeof(System.Runtime.InteropServices.GuidAttribute)) 
									&& (type.GUID == clsid)))
						{
							instance = System.Activator.CreateInstance(type);
						}
					}
				}
			}
			AttachInterfaces();
			CreateSink();
			base.OnHandleCreated(e);
		}
		
		protected override void OnHandleDestroyed(System.EventArgs e)
		{
			DetachSink();
			base.OnHandleDestroyed(e);
		}
	}
}
