// Placeholder art: the images of the parameter prompt are missing, so each of them is the blank
// Blank.png embedded beside this file until the real icons are added.
using System.Drawing;

namespace Veltelio.Postprocessor.Controls.uicDialogs.Properties
{
	internal static class Resources
	{
		private static Bitmap Blank
		{
			get
			{
				return new Bitmap( typeof( Resources ).Assembly.GetManifestResourceStream( "Blank.png" ) );
			}
		}

		internal static Bitmap UserGroup { get { return Blank; } }
		internal static Bitmap ParamGroup { get { return Blank; } }
		internal static Bitmap UserDuration { get { return Blank; } }
		internal static Bitmap ParamDuration { get { return Blank; } }
		internal static Bitmap UserNumber { get { return Blank; } }
		internal static Bitmap ParamNumber { get { return Blank; } }
		internal static Bitmap UserString { get { return Blank; } }
		internal static Bitmap ParamString { get { return Blank; } }
		internal static Bitmap UserTime { get { return Blank; } }
		internal static Bitmap ParamTime { get { return Blank; } }
		internal static Bitmap UserDate { get { return Blank; } }
		internal static Bitmap ParamDate { get { return Blank; } }
		internal static Bitmap GroupFolded { get { return Blank; } }
		internal static Bitmap GroupUnfolded { get { return Blank; } }
	}
}
