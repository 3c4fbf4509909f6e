using System;
using System.Windows.Forms;

namespace Welrabex.Framework.UI.Example
{
	/// <summary>A form with a <c>Header</c> docked at its top, its band scrolling.</summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Header header = new Header();
			header.Dock = DockStyle.Top;
			header.StartTransition();

			Form form = new Form();
			form.Controls.Add(header);
			Application.Run(form);
		}
	}
}
