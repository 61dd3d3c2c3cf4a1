namespace VBOLock
{
	
	
	/// <summary>
	/// The licensing control's interface, as AxLockIt calls it through ocx. It holds only the
	/// members the wrapper uses, each with the accessors the wrapper uses. The control's type
	/// library cannot be had, so no GUID is given here.
	/// </summary>
	public interface IActiveFormX
	{
		
		bool Visible { get; set; }
		
		bool Active { get; }
		
		bool Enabled { get; set; }
		
		string ProductID { get; set; }
		
		bool MakeLicense { get; set; }
		
		bool Hidden { get; set; }
		
		string AssemblyName { get; set; }
		
		/// <summary>
		/// Write-only, like the other properties that follow.
		/// </summary>
		string optkey { set; }
		
		string SetButton1Text { set; }
		
		string SetButton2Text { set; }
		
		string SetButton3Text { set; }
		
		string SetButton4Text { set; }
		
		string SetButton5Text { set; }
		
		string Label1 { set; }
		
		string Label2 { set; }
		
		string Label4 { set; }
		
		string Label6 { set; }
		
		string Label8 { set; }
		
		string Label9 { set; }
		
		string Label10 { set; }
		
		string Label12 { set; }
		
		string BackGroundPic { set; }
		
		string LockCode { set; }
		
		string RegName { set; }
		
		string DemoExt { set; }
		
		string Expired { set; }
		
		void UseNetWork(int allow);
		
		void AntiDump();
		
		void EnhSoftIce();
		
		void SetSecurity(string value);
		
		void CancelButton(int allow);
		
		void AboutBox();
		
		int GetTrialStatus();
		
		void SetPath(string pathName);
		
		void SetOrderButton(int param1);
		
		string GetUserName();
		
		string GetRegNumber();
		
		string GetVBOVersion();
		
		void SetUserName(string userName);
		
		void SetUnlockCode(string code);
		
		string RegisterProduct();
		
		string DaysRemaining();
		
		string NumUses();
		
		string GetCompanyName();
		
		void AntiCode(bool value);
		
		void Events(bool events);
		
		void HideScreen(bool screen);
		
		void SetTimer(int mS);
		
		/// <summary>
		/// A day count that may hold a fraction of a day.
		/// </summary>
		double DaysInstalled();
		
		void ExpireLicense(int expire);
		
		void RevertLicense(int revert);
		
		void UseBios(int allow);
	}
	
	/// <summary>
	/// The control's event interface. AxLockItEventMulticaster implements it, and the control
	/// calls it once the sink is advised. No notification carries data.
	/// </summary>
	public interface IActiveFormXEvents
	{
		
		void OnRegistered();
		
		void OnMaxtimes();
		
		void OnIllegal();
		
		void OnExpired();
		
		void OnMissing();
		
		void OnRunning();
		
		void OnBackDate();
		
		void OnVerified();
		
		void OnCancel();
	}
}
