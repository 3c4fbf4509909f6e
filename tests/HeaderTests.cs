/*
 * Tests a Header by calling its public members and reading back what its band and logo paint. Band
 * gives the band a half-black, half-white image, so the column where black turns to white tracks
 * how far it has scrolled. EdgeOnceMoved pumps the message loop until that column changes or time
 * runs out. Band must run before StartTransition so the edge is measured on the known image.
 */
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Welrabex.Framework.UI.Tests
{
	/// <summary>Drives a <c>Header</c> as a caller's form would, and reads what it paints.</summary>
	public class HeaderTests
	{
		#region Band

		[Fact]
		public void StartTransitionScrollsTheBandAndANegativeVelocityTurnsItBack()
		{
			using(Header header = new Header())
			{
				Transition band = Band(header);
				int width = band.Width, start = Edge(band);

				header.StartTransition();
				int forward = EdgeOnceMoved(band, start, 2000);
				// The difference is wrapped to the width, so moving forward across the seam still
				// counts: for a width of 200, an edge going from 196 to 4 gives (4 - 196 + 200) %
				// 200 = 8. Up to half the width counts as forward.
				Assert.InRange((forward - start + width) % width, 1, width / 2);

				header.TransitionVelocity = -8;
				int back = EdgeOnceMoved(band, forward, 2000);
				// The subtraction is reversed here, so only leftward motion lands in range.
				Assert.InRange((forward - back + width) % width, 1, width / 2);
			}
		}

		[Fact]
		public void StopTransitionLeavesTheBandStanding()
		{
			using(Header header = new Header())
			{
				Transition band = Band(header);
				header.StartTransition();
				EdgeOnceMoved(band, Edge(band), 2000);

				header.StopTransition();
				int stopped = Edge(band);
				// If the edge never moves, EdgeOnceMoved returns its start value after 300 ms, so
				// equality means the band stayed still.
				Assert.Equal(stopped, EdgeOnceMoved(band, stopped, 300));
			}
		}

		[Fact]
		public void ReverseSpinnerNegatesOnlyAPositiveSpeedAndStartTransitionRunsForward()
		{
			using(Header header = new Header())
			{
				Assert.Equal(8, header.TransitionVelocity);
				header.ReverseSpinner();
				Assert.Equal(-8, header.TransitionVelocity);
				header.ReverseSpinner();
				// A speed that is already negative is left as it is.
				Assert.Equal(-8, header.TransitionVelocity);
				header.StartTransition();
				Assert.Equal(8, header.TransitionVelocity);
			}
		}

		#endregion
		//---------------------------------------------------------------------------
		#region Logo

		[Fact]
		public void LogoBackgroundTakesTheImagesTopLeftPixel()
		{
			using(Header header = new Header())
			{
				PictureBox logo = Logo(header);
				Assert.Equal(((Bitmap)logo.Image).GetPixel(0, 0).ToArgb(), logo.BackColor.ToArgb());
			}
		}

		[Fact]
		public void LogoStretchesWhenEitherSideIsShortAndCentresWhenBothFit()
		{
			using(Header header = new Header())
			{
				PictureBox logo = Logo(header);
				// Only the width is too small here, and that alone is enough for StretchImage.
				header.Size = new Size(logo.Image.Width - 100, logo.Image.Height + 100);
				Assert.Equal(PictureBoxSizeMode.StretchImage, logo.SizeMode);

				header.Size = new Size(logo.Image.Width + 100, logo.Image.Height + 100);
				Assert.Equal(PictureBoxSizeMode.CenterImage, logo.SizeMode);
			}
		}

		#endregion
		//---------------------------------------------------------------------------
		#region Helper Methods

		private static PictureBox Logo(Header header)
		{
			// The filter leaves Single exactly one match, and Single throws if there are none or
			// several.
			return header.Controls.OfType<PictureBox>().Single(c => !(c is Transition));
		}

		/// <summary>Finds the band and gives it an image black on the left half, white on the right.</summary>
		private static Transition Band(Header header)
		{
			Transition band = header.Controls.OfType<Transition>().Single();
			Bitmap image = new Bitmap(band.Width, band.Height);
			using(Graphics g = Graphics.FromImage(image))
			{
				g.Clear(Color.Black);
				// The rectangle starts at half the width and is clipped to the bitmap, so only the
				// right half turns white.
				g.FillRectangle(Brushes.White, band.Width / 2, 0, band.Width, band.Height);
			}
			band.Image = image;
			return band;
		}

		/// <summary>Where the band's painted picture turns from black to white.</summary>
		private static int Edge(Transition band)
		{
			using(Bitmap shot = new Bitmap(band.Width, band.Height))
			{
				band.DrawToBitmap(shot, new Rectangle(0, 0, band.Width, band.Height));
				// The search starts at 1 so that x - 1 is a valid column. If no edge is found,
				// FirstOrDefault returns 0.
				return Enumerable.Range(1, band.Width - 1).FirstOrDefault(
					x => shot.GetPixel(x, 2).R > 128 && shot.GetPixel(x - 1, 2).R <= 128);
			}
		}

		/// <summary>Pumps the band's timer until its edge leaves <paramref name="from"/>, or the time is up.</summary>
		private static int EdgeOnceMoved(Transition band, int from, int milliseconds)
		{
			Stopwatch clock = Stopwatch.StartNew();
			int edge = from;
			while(edge == from && clock.ElapsedMilliseconds < milliseconds)
			{
				Application.DoEvents();
				edge = Edge(band);
			}
			return edge;
		}

		#endregion
	}
}
