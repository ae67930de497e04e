using System;
using System.Windows.Forms;

namespace Veltelio.Postprocessor.Controls.uicDialogs
{
	// Stands for the desktop as the owner of a dialog that the host shows without a window of its
	// own. Only managed Windows Forms calls are used, so it runs under Mono as well.
	public class uicDesktopWindowHelper : IWin32Window
	{
		// The desktop has no window of this process, so its handle is zero.
		public IntPtr Handle
		{
			get
			{
				return IntPtr.Zero;
			}
		}

		// Activates the form that the handle belongs to.
		public static void SetForegroundWindow( IntPtr a_handle )
		{
			Form form = Control.FromHandle( a_handle ) as Form;
			if( form != null )
			{
				form.Activate();
			}
		}

		// Keeps the form above the other windows.
		public static void ShowInactiveTopmost( Form a_form )
		{
			a_form.TopMost = true;
			a_form.BringToFront();
		}
	}
}
