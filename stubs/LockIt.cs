namespace VBOLock
{
	
	
	/// <summary>
	/// Stand-in for the COM licensing control, which cannot be had on machines without COM. It
	/// always refuses: it registers nobody and grants no trial. It keeps every value and flag it
	/// is given, so a run can read them back, and raises its events, after Events(true), to the
	/// sinks advised on its connection point. It is compiled into the tests and the example,
	/// never into the library.
	/// </summary>
	[System.Runtime.InteropServices.Guid("25c91092-1613-11d3-aa3c-00e0291e4d4f")]
	public class LockIt : IActiveFormX, System.Runtime.InteropServices.ComTypes.IConnectionPointContainer, System.Runtime.InteropServices.ComTypes.IConnectionPoint
	{
		
		/// <summary>
		/// The status GetTrialStatus gives: not licensed.
		/// </summary>
		public const int NotLicensed = 0;
		
		/// <summary>
		/// CONNECT_E_NOCONNECTION, for an interface this control has no connection point for or a
		/// cookie it did not give.
		/// </summary>
		private const int NoConnection = unchecked((int)0x80040200);
		
		/// <summary>
		/// Controls created in this process, which NumUses reports.
		/// </summary>
		private static int created;
		
		private readonly System.DateTime installed = System.DateTime.Now;
		
		private readonly System.Collections.Generic.Dictionary<int, IActiveFormXEvents> sinks = new System.Collections.Generic.Dictionary<int, IActiveFormXEvents>();
		
		private int nextCookie;
		
		private string userName = "";
		
		public LockIt()
		{
			System.Threading.Interlocked.Increment(ref created);
		}
		
		public bool Visible { get; set; } = true;
		
		public bool Active
		{
			get
			{
				return (Visible && Enabled);
			}
		}
		
		public bool Enabled { get; set; } = true;
		
		public string ProductID { get; set; }
		
		public bool MakeLicense { get; set; }
		
		public bool Hidden { get; set; }
		
		public string AssemblyName { get; set; }
		
		public string optkey { get; set; }
		
		public string SetButton1Text { get; set; }
		
		public string SetButton2Text { get; set; }
		
		public string SetButton3Text { get; set; }
		
		public string SetButton4Text { get; set; }
		
		public string SetButton5Text { get; set; }
		
		public string Label1 { get; set; }
		
		public string Label2 { get; set; }
		
		public string Label4 { get; set; }
		
		public string Label6 { get; set; }
		
		public string Label8 { get; set; }
		
		public string Label9 { get; set; }
		
		public string Label10 { get; set; }
		
		public string Label12 { get; set; }
		
		public string BackGroundPic { get; set; }
		
		public string LockCode { get; set; }
		
		public string RegName { get; set; }
		
		public string DemoExt { get; set; }
		
		public string Expired { get; set; }
		
		public int NetWork { get; private set; }
		
		public bool AntiDumpSet { get; private set; }
		
		public bool EnhSoftIceSet { get; private set; }
		
		public string Security { get; private set; }
		
		public int CancelButtonAllowed { get; private set; }
		
		public int AboutBoxCalls { get; private set; }
		
		public string Path { get; private set; }
		
		public int OrderButton { get; private set; }
		
		public string UnlockCode { get; private set; }
		
		public bool AntiCodeSet { get; private set; }
		
		public bool EventsOn { get; private set; }
		
		public bool ScreenHidden { get; private set; }
		
		public int Timer { get; private set; }
		
		public int Expire { get; private set; }
		
		public int Revert { get; private set; }
		
		public int Bios { get; private set; }
		
		public void UseNetWork(int allow)
		{
			NetWork = allow;
		}
		
		public void AntiDump()
		{
			AntiDumpSet = true;
		}
		
		public void EnhSoftIce()
		{
			EnhSoftIceSet = true;
		}
		
		public void SetSecurity(string value)
		{
			Security = value;
		}
		
		public void CancelButton(int allow)
		{
			CancelButtonAllowed = allow;
		}
		
		/// <summary>
		/// Shows no dialog; it only counts the calls.
		/// </summary>
		public void AboutBox()
		{
			AboutBoxCalls++;
		}
		
		public int GetTrialStatus()
		{
			return NotLicensed;
		}
		
		public void SetPath(string pathName)
		{
			Path = pathName;
		}
		
		public void SetOrderButton(int param1)
		{
			OrderButton = param1;
		}
		
		public string GetUserName()
		{
			return userName;
		}
		
		public string GetRegNumber()
		{
			return "";
		}
		
		public string GetVBOVersion()
		{
			return "stand-in for the licensing control";
		}
		
		public void SetUserName(string userName)
		{
			this.userName = userName;
		}
		
		public void SetUnlockCode(string code)
		{
			UnlockCode = code;
		}
		
		/// <summary>
		/// Refuses every code: the registration number stays empty and OnIllegal is raised.
		/// </summary>
		public string RegisterProduct()
		{
			Raise(delegate(IActiveFormXEvents sink) { sink.OnIllegal(); });
			return "";
		}
		
		public string DaysRemaining()
		{
			return "0";
		}
		
		public string NumUses()
		{
			return created.ToString();
		}
		
		public string GetCompanyName()
		{
			return "";
		}
		
		public void AntiCode(bool value)
		{
			AntiCodeSet = value;
		}
		
		public void Events(bool events)
		{
			EventsOn = events;
		}
		
		public void HideScreen(bool screen)
		{
			ScreenHidden = screen;
		}
		
		public void SetTimer(int mS)
		{
			Timer = mS;
		}
		
		/// <summary>
		/// Days since this control was created, fractions kept.
		/// </summary>
		public double DaysInstalled()
		{
			return (System.DateTime.Now - installed).TotalDays;
		}
		
		public void ExpireLicense(int expire)
		{
			Expire = expire;
			Raise(delegate(IActiveFormXEvents sink) { sink.OnExpired(); });
		}
		
		/// <summary>
		/// Grants nothing; the value is only kept.
		/// </summary>
		public void RevertLicense(int revert)
		{
			Revert = revert;
		}
		
		public void UseBios(int allow)
		{
			Bios = allow;
		}
		
		public void EnumConnectionPoints(out System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppEnum)
		{
			throw new System.NotImplementedException();
		}
		
		/// <summary>
		/// This control is its own single connection point, for IActiveFormXEvents.
		/// </summary>
		public void FindConnectionPoint(ref System.Guid riid, out System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP)
		{
			if ((riid != typeof(IActiveFormXEvents).GUID))
			{
				throw new System.Runtime.InteropServices.COMException("No connection point for this interface.", NoConnection);
			}
			ppCP = this;
		}
		
		public void GetConnectionInterface(out System.Guid pIID)
		{
			pIID = typeof(IActiveFormXEvents).GUID;
		}
		
		public void GetConnectionPointContainer(out System.Runtime.InteropServices.ComTypes.IConnectionPointContainer ppCPC)
		{
			ppCPC = this;
		}
		
		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++nextCookie;
			sinks.Add(pdwCookie, (IActiveFormXEvents)(pUnkSink));
		}
		
		public void Unadvise(int dwCookie)
		{
			if (!sinks.Remove(dwCookie))
			{
				throw new System.Runtime.InteropServices.COMException("No connection for this cookie.", NoConnection);
			}
		}
		
		public void EnumConnections(out System.Runtime.InteropServices.ComTypes.IEnumConnections ppEnum)
		{
			throw new System.NotImplementedException();
		}
		
		/// <summary>
		/// Calls every advised sink, and none while events are off.
		/// </summary>
		private void Raise(System.Action<IActiveFormXEvents> notify)
		{
			if (EventsOn)
			{
				foreach (IActiveFormXEvents sink in new System.Collections.Generic.List<IActiveFormXEvents>(sinks.Values))
				{
					notify(sink);
				}
			}
		}
	}
}
