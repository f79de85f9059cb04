/*
 * Checks that WinFormState carries a form's window state and bounds onto another form, and that
 * minimized or off-screen values come back usable.
 */
namespace Evmevan.FileQueryLanguage.Gui
{
	using System.Drawing;
	using System.Windows.Forms;
	using Xunit;

	public class WinFormStateTests
	{
		[Fact]
		public void MaximizedFormComesBackMaximizedWithItsNormalBounds()
		{
			// Bounds are set before maximizing, so (40,50,300,200) are the normal bounds the
			// loaded form must get back.
			var form = new Form { DesktopBounds = new Rectangle(40, 50, 300, 200) };
			form.WindowState = FormWindowState.Maximized;
			var state = new WinFormState();
			state.SaveState(form);
			var other = new Form();
			state.LoadState(other);
			Assert.Equal(FormWindowState.Maximized, other.WindowState);
			Assert.Equal(new Rectangle(40, 50, 300, 200), other.DesktopBounds);
		}

		[Fact]
		public void MinimizedFormIsSavedAndLeftNormal()
		{
			var form = new Form { WindowState = FormWindowState.Minimized };
			var state = new WinFormState();
			state.SaveState(form);
			// Saving changes both the recorded state and the form itself to Normal.
			Assert.Equal(FormWindowState.Normal, state.WindowState);
			Assert.Equal(FormWindowState.Normal, form.WindowState);
		}

		[Fact]
		public void XBeyondTheRightEdgeMovesToTheScreensTopLeft()
		{
			var form = new Form();
			// An X of 100000 lies past any screen's right edge.
			var state = new WinFormState { X = 100000, Y = 30, Width = 300, Height = 200 };
			state.LoadState(form);
			Assert.Equal(Screen.GetBounds(form).Location, form.DesktopBounds.Location);
		}
	}
}
