using System;
using System.Windows.Forms;

namespace Welrabex.Framework.UI
{
	/// <summary>A picture band whose image scrolls sideways and wraps round while it is active.</summary>
	public class Transition : PictureBox
	{
		#region Private Fields

		private readonly Timer timer = new Timer();
		private int offset;						// Where the image starts, from 0 to the width.

		#endregion
		//---------------------------------------------------------------------------
		#region Public Constructors

		public Transition()
		{
			timer.Tick += new EventHandler(Scroll);
		}

		#endregion
		//---------------------------------------------------------------------------
		#region Private and Protected Methods

		protected override void Dispose(bool disposing)
		{
			if(disposing)
				timer.Dispose();

			base.Dispose(disposing);
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			if(Image != null)
			{
				pe.Graphics.DrawImage(Image, offset, 0, Width, Height);
				pe.Graphics.DrawImage(Image, offset - Width, 0, Width, Height);
			}
		}

		private void Scroll(object sender, EventArgs e)
		{
			// A band shrunk to nothing (its form minimised) still scrolls without dividing by zero.
			int width = Math.Max(Width, 1);
			offset = ((offset + Velocity) % width + width) % width;
			Invalidate();
		}

		#endregion
		//---------------------------------------------------------------------------
		#region Public Methods

		/// <summary>
		/// Starts scrolling the band
		/// </summary>
		public void Activate()
		{
			timer.Start();
		}

		/// <summary>
		/// Stops scrolling the band where it stands
		/// </summary>
		public void Deactivate()
		{
			timer.Stop();
		}

		#endregion
		//---------------------------------------------------------------------------
		#region Public Properties

		/// <summary>
		/// Gets or sets the milliseconds between frames of the animation
		/// </summary>
		public double Delay
		{
			get
			{
				return timer.Interval;
			}
			set
			{
				timer.Interval = (int)value;
			}
		}

		/// <summary>
		/// Gets or sets the pixels the image moves each frame
		/// Use a negative number to reverse the direction
		/// </summary>
		public int Velocity { get; set; }

		#endregion
	}
}
