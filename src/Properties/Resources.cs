using System.Drawing;

namespace Welrabex.Framework.UI.Properties
{
	/// <summary>The images that <c>Header</c> shows, embedded in the assembly beside this file.</summary>
	internal static class Resources
	{
		internal static Bitmap Bkrd6
		{
			get { return new Bitmap(typeof(Resources), "Bkrd6.png"); }
		}

		internal static Bitmap Connection_band
		{
			get { return new Bitmap(typeof(Resources), "Connection_band.png"); }
		}
	}
}
