namespace AxVBOLock.Example
{
	
	
	/// <summary>
	/// Hosts AxLockIt on a form as a Windows Forms program does. Once the control is attached it
	/// sets the product id, switches events on, tries to register the user with the unlock code,
	/// and prints what comes back and each event raised. Then it closes.
	/// Usage: AxLockItExample productId userName unlockCode
	/// </summary>
	public static class Program
	{
		
		[System.STAThread]
		public static int Main(string[] args)
		{
			if ((args.Length != 3))
			{
				System.Console.Error.WriteLine("usage: AxLockItExample productId userName unlockCode");
				return 2;
			}
			AxLockIt lockIt = new AxLockIt();
			System.Windows.Forms.Form form = new System.Windows.Forms.Form();
			form.Controls.Add(lockIt);
			// Shown comes after the handles are created, so the control is attached by then.
			form.Shown += delegate
			{
				lockIt.ProductID = args[0];
				lockIt.Events(true);
				lockIt.OnRegistered += delegate { System.Console.WriteLine("event: OnRegistered"); };
				lockIt.OnMaxtimes += delegate { System.Console.WriteLine("event: OnMaxtimes"); };
				lockIt.OnIllegal += delegate { System.Console.WriteLine("event: OnIllegal"); };
				lockIt.OnExpired += delegate { System.Console.WriteLine("event: OnExpired"); };
				lockIt.OnMissing += delegate { System.Console.WriteLine("event: OnMissing"); };
				lockIt.OnRunning += delegate { System.Console.WriteLine("event: OnRunning"); };
				lockIt.OnBackDate += delegate { System.Console.WriteLine("event: OnBackDate"); };
				lockIt.OnVerified += delegate { System.Console.WriteLine("event: OnVerified"); };
				lockIt.OnCancel += delegate { System.Console.WriteLine("event: OnCancel"); };
				lockIt.SetUserName(args[1]);
				lockIt.SetUnlockCode(args[2]);
				string registration = lockIt.RegisterProduct();
				System.Console.WriteLine("ProductID: " + lockIt.ProductID);
				System.Console.WriteLine("GetUserName: " + lockIt.GetUserName());
				System.Console.WriteLine("RegisterProduct: \"" + registration + "\"");
				System.Console.WriteLine("GetRegNumber: \"" + lockIt.GetRegNumber() + "\"");
				System.Console.WriteLine("GetTrialStatus: " + lockIt.GetTrialStatus());
				System.Console.WriteLine("DaysRemaining: " + lockIt.DaysRemaining());
				System.Console.WriteLine("NumUses: " + lockIt.NumUses());
				System.Console.WriteLine("DaysInstalled: " + lockIt.DaysInstalled());
				form.Close();
			};
			System.Windows.Forms.Application.Run(form);
			return 0;
		}
	}
}
