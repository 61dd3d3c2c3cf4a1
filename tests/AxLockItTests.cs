namespace AxVBOLock.Tests
{
	
	
	/// <summary>
	/// Each test hosts AxLockIt on a form as a Windows Forms program does, with the stand-ins for
	/// the container and the licensing control, and reaches the control only through the wrapper,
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
			form.Show();
			return form;
		}
		
		[Xunit.Fact]
		public void J7_MembersThrowUntilTheControlIsAttached()
		{
			AxLockIt lockIt = new AxLockIt();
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
			lockIt.Enabled = false;
			Xunit.Assert.False(lockIt.Enabled);
		}
	}
}
