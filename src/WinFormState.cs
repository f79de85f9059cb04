/*
 * Copies a form's window state and normal-size desktop bounds into public fields, then applies
 * them back to a form later.
 */
namespace Evmevan.FileQueryLanguage.Gui
{
	using System.Drawing;
	using System.Windows.Forms;

	public class WinFormState
	{
		public FormWindowState WindowState = FormWindowState.Normal;
		public int X = 0;
		public int Y = 0;
		public int Width = 0;
		public int Height = 0;
	
		public void SaveState(Form form)
		{
			// A minimized form is recorded as Normal, and the live form itself is switched to
			// Normal.
			if (form.WindowState == FormWindowState.Minimized)
			{
				form.WindowState = FormWindowState.Normal;
			}
			this.WindowState = form.WindowState;
			// Restoring the form first makes DesktopBounds report its normal size rather than the
			// maximized size.
			if (form.WindowState != FormWindowState.Normal)
			{
				form.WindowState = FormWindowState.Normal;
			}
			this.X = form.DesktopBounds.X;
			this.Y = form.DesktopBounds.Y;
			this.Width = form.DesktopBounds.Width;
			this.Height = form.DesktopBounds.Height;
		}
	
		public void LoadState(Form form)
		{	
			Rectangle scr = Screen.GetBounds(new Point(this.X, this.Y));
			// Only X is checked: a position past the screen's right edge moves to that screen's
			// top-left corner.
			if (this.X > scr.X + scr.Width)
			{
				this.X = scr.X;
				this.Y = scr.Y;
			}
			form.DesktopBounds = new Rectangle(this.X, this.Y, this.Width, this.Height);
			form.WindowState = this.WindowState;
		}
	}
}
