/*
 * Each test builds an AxLockIt, and most host it through Host, whose Show creates the handle so
 * that AxHost makes the LockIt whose Guid matches the CLSID and then calls AttachInterfaces and
 * CreateSink. Control casts GetOcx back to LockIt, so a test can read what the wrapper passed on,
 * including write-only values. LockIt raises nothing until Events(true) is called. Disposing the
 * form destroys the handle and makes AxHost call DetachSink. Tests that skip Host check how the
 * wrapper behaves before it is attached.
 */
namespace AxVBOLock.Tests
{
	
	
	/// <summary>
	/// The tests host AxLockIt on a form as a Windows Forms program does, with the stand-ins
	/// for the container and the licensing control, and reach the control through the wrapper,
	/// except to read back what the wrapper handed on.
	/// </summary>
	public class AxLockItTests
	{
		
		/// <summary>
		/// Shows a form holding a new AxLockIt, so that its handle is created and the control
		/// attached.
		/// </summary>
		private static System.Windows.Forms.Form Host(AxLockIt lockIt)
		{
			System.Windows.Forms.Form form = new System.Windows.Forms.Form();
			form.Controls.Add(lockIt);
			// Show creates the handle; without it GetOcx stays null and the wrapper's members
			// throw.
			form.Show();
			return form;
		}
		
		/// <summary>
		/// The licensing control that the container created for the wrapper.
		/// </summary>
		private static VBOLock.LockIt Control(AxLockIt lockIt)
		{
			// Before the handle exists GetOcx returns null, so this returns null instead of
			// throwing.
			return ((VBOLock.LockIt)(lockIt.GetOcx()));
		}
		
		[Xunit.Fact]
		public void HostingCreatesAndAttachesTheControl()
		{
			AxLockIt lockIt = new AxLockIt();
			// Leaving the using block disposes the form, which destroys the handle and runs
			// DetachSink.
			using (Host(lockIt))
			{
				VBOLock.LockIt control = Control(lockIt);
				Xunit.Assert.True(lockIt.CtlVisible);
				Xunit.Assert.True(lockIt.Active);
				lockIt.CtlVisible = false;
				// LockIt's Active is Visible && Enabled, so hiding the control through the wrapper
				// also clears Active.
				Xunit.Assert.False(control.Visible);
				Xunit.Assert.False(lockIt.Active);
				control.Enabled = false;
				// The value was set on the control directly, so this checks that the wrapper reads
				// the control's value and not a copy it keeps.
				Xunit.Assert.False(lockIt.Enabled);
				lockIt.Enabled = true;
				Xunit.Assert.True(control.Enabled);
				lockIt.ShowAboutBox();
				// ShowAboutBox runs the delegate the wrapper registered, and LockIt.AboutBox only
				// counts calls, so a count of 1 means the call reached the control.
				Xunit.Assert.Equal(1, control.AboutBoxCalls);
			}
		}
		
		[Xunit.Fact]
		public void ConfigurationReachesTheControl()
		{
			AxLockIt lockIt = new AxLockIt();
			using (Host(lockIt))
			{
				lockIt.ProductID = "P-100";
				lockIt.MakeLicense = true;
				lockIt.AssemblyName = "App";
				lockIt.Label12 = "Order now";
				lockIt.Expired = "Trial over";
				Xunit.Assert.Equal("P-100", lockIt.ProductID);
				Xunit.Assert.True(lockIt.MakeLicense);
				Xunit.Assert.Equal("App", lockIt.AssemblyName);
				// Label12 and Expired are write-only on IActiveFormX, so they can only be read
				// back through LockIt.
				Xunit.Assert.Equal("Order now", Control(lockIt).Label12);
				Xunit.Assert.Equal("Trial over", Control(lockIt).Expired);
			}
		}
		
		[Xunit.Fact]
		public void RegistrationIsRefusedWithOnIllegal()
		{
			AxLockIt lockIt = new AxLockIt();
			using (Host(lockIt))
			{
				int illegal = 0;
				lockIt.OnIllegal += delegate { illegal++; };
				// LockIt's Raise calls no sink while EventsOn is false, so this call has to come
				// before RegisterProduct.
				lockIt.Events(true);
				lockIt.SetUserName("Ann Example");
				lockIt.SetUnlockCode("ABCD-1234");
				Xunit.Assert.Equal("Ann Example", lockIt.GetUserName());
				Xunit.Assert.Equal("ABCD-1234", Control(lockIt).UnlockCode);
				// RegisterProduct returns "" and raises OnIllegal once for each advised sink,
				// which gives 1 here.
				Xunit.Assert.Equal("", lockIt.RegisterProduct());
				Xunit.Assert.Equal(1, illegal);
				Xunit.Assert.Equal("", lockIt.GetRegNumber());
				Xunit.Assert.Equal("", lockIt.GetCompanyName());
			}
		}
		
		[Xunit.Fact]
		public void TrialStateGrantsNothingAndKeepsFractionsOfADay()
		{
			AxLockIt lockIt = new AxLockIt();
			using (Host(lockIt))
			{
				Xunit.Assert.Equal(VBOLock.LockIt.NotLicensed, lockIt.GetTrialStatus());
				Xunit.Assert.Equal("0", lockIt.DaysRemaining());
				// created is static and counts every LockIt made in the process, including those
				// from other tests, so only a lower bound holds.
				Xunit.Assert.True((int.Parse(lockIt.NumUses()) >= 1));
				Xunit.Assert.Contains("stand-in", lockIt.GetVBOVersion());
				double days = lockIt.DaysInstalled();
				// installed is set when LockIt is constructed, just before this call, so 50 ms
				// gives about 0.00000058 days.
				Xunit.Assert.True(((days > 0) && (days < 1)), days.ToString());
			}
		}
		
		[Xunit.Fact]
		public void SettingsReachTheControlAndExpiringRaisesOnExpired()
		{
			AxLockIt lockIt = new AxLockIt();
			using (Host(lockIt))
			{
				int expired = 0;
				lockIt.OnExpired += delegate { expired++; };
				lockIt.Events(true);
				lockIt.SetTimer(500);
				lockIt.UseNetWork(1);
				lockIt.SetPath("licences");
				Xunit.Assert.Equal(500, Control(lockIt).Timer);
				Xunit.Assert.Equal(1, Control(lockIt).NetWork);
				Xunit.Assert.Equal("licences", Control(lockIt).Path);
				// ExpireLicense stores the value and raises OnExpired through the advised sink.
				lockIt.ExpireLicense(1);
				Xunit.Assert.Equal(1, expired);
			}
		}
		
		[Xunit.Fact]
		public void EventsReachHandlersWithTheWrapperAsSenderWhileSwitchedOn()
		{
			AxLockIt lockIt = new AxLockIt();
			using (Host(lockIt))
			{
				System.Collections.Generic.List<object> senders = new System.Collections.Generic.List<object>();
				System.EventHandler handler = delegate(object sender, System.EventArgs e) { senders.Add(sender); };
				lockIt.OnIllegal += handler;
				lockIt.RegisterProduct();
				// Events are still off, so Raise skips the sink and no handler runs.
				Xunit.Assert.Empty(senders);
				lockIt.Events(true);
				lockIt.RegisterProduct();
				Xunit.Assert.Equal(new object[] { lockIt }, senders);
				lockIt.OnIllegal -= handler;
				lockIt.RegisterProduct();
				// The sink stays advised, but with no handler attached the count stays at 1.
				Xunit.Assert.Single(senders);
			}
		}
		
		/// <summary>
		/// Each of the control's nine notifications raises the .NET event of the same name, and no
		/// other.
		/// </summary>
		[Xunit.Fact]
		public void EachNotificationRaisesItsOwnEvent()
		{
			// An unhosted AxLockIt is enough here, because the multicaster is called directly and
			// never goes through the control.
			foreach (System.Reflection.MethodInfo notification in typeof(VBOLock.IActiveFormXEvents).GetMethods())
			{
				AxLockIt lockIt = new AxLockIt();
				System.Collections.Generic.List<string> raised = new System.Collections.Generic.List<string>();
				foreach (System.Reflection.EventInfo ev in typeof(AxLockIt).GetEvents())
				{
					// Only On* events are handled, so the Control events that AxLockIt inherits
					// are ignored.
					if (ev.Name.StartsWith("On"))
					{
						string name = ev.Name;
						ev.AddEventHandler(lockIt, new System.EventHandler(delegate(object sender, System.EventArgs e) { raised.Add(name); }));
					}
				}
				notification.Invoke(new AxLockItEventMulticaster(lockIt), null);
				Xunit.Assert.Equal(new string[] { notification.Name }, raised);
			}
		}
		
		[Xunit.Fact]
		public void MembersThrowUntilTheControlIsAttached()
		{
			AxLockIt lockIt = new AxLockIt();
			// The message is the invoke kind, " of " and the member name, for example "PropertyGet
			// of ProductID is not valid: …".
			System.Exception thrown = Xunit.Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => lockIt.ProductID);
			Xunit.Assert.Contains("ProductID", thrown.Message);
			Xunit.Assert.Contains("PropertyGet", thrown.Message);
			thrown = Xunit.Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => lockIt.Label1 = "x");
			Xunit.Assert.Contains("Label1", thrown.Message);
			Xunit.Assert.Contains("PropertySet", thrown.Message);
			thrown = Xunit.Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => lockIt.GetTrialStatus());
			Xunit.Assert.Contains("GetTrialStatus", thrown.Message);
			Xunit.Assert.Contains("MethodInvoke", thrown.Message);
			Xunit.Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => lockIt.ShowAboutBox());
			// Enabled keeps working unattached; neither setting nor reading it throws.
			lockIt.Enabled = false;
			Xunit.Assert.False(lockIt.Enabled);
		}
		
		/// <summary>
		/// Stands for a control whose cast in AttachInterfaces failed: ocx stays null.
		/// </summary>
		private class Unattached : AxLockIt
		{
			
			/// <summary>
			/// Skipping the base AttachInterfaces leaves ocx unset, even though AxHost still
			/// creates the instance.
			/// </summary>
			protected override void AttachInterfaces()
			{
			}
		}
		
		[Xunit.Fact]
		public void AFailedAttachLeavesTheMembersThrowingAndSinksSwallowTheirFailures()
		{
			System.Collections.Generic.List<System.Exception> failures = new System.Collections.Generic.List<System.Exception>();
			// Any failure raised by CreateSink or DetachSink during handle creation or destruction
			// would be collected here.
			System.Threading.ThreadExceptionEventHandler failed = delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { failures.Add(e.Exception); };
			System.Windows.Forms.Application.ThreadException += failed;
			try
			{
				AxLockIt lockIt = new Unattached();
				System.Windows.Forms.Form form = Host(lockIt);
				// AxHost set its instance even though ocx is unset, so a non-null GetOcx does not
				// prove the control is attached.
				Xunit.Assert.NotNull(lockIt.GetOcx());
				Xunit.Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => lockIt.Events(true));
				Xunit.Assert.True(lockIt.Enabled);
				form.Dispose();
			}
			finally
			{
				System.Windows.Forms.Application.ThreadException -= failed;
			}
			Xunit.Assert.Empty(failures);
		}
		
		[Xunit.Fact]
		public void NoEventReachesAHandlerAfterTheWindowGoes()
		{
			AxLockIt lockIt = new AxLockIt();
			System.Windows.Forms.Form form = Host(lockIt);
			int illegal = 0;
			lockIt.OnIllegal += delegate { illegal++; };
			lockIt.Events(true);
			lockIt.RegisterProduct();
			// Destroying the handle runs DetachSink, so the second RegisterProduct reaches no
			// handler and the count stays at 1.
			form.Dispose();
			lockIt.RegisterProduct();
			Xunit.Assert.Equal(1, illegal);
		}
	}
}
