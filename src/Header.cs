using System;
using System.Drawing;
using System.Windows.Forms;

namespace Welrabex.Framework.UI
{
	/// <summary>Summary description for <c>Header</c>.</summary>
	public partial class Header : UserControl
	{
		#region Public Constructors

		public Header()
		{
			InitializeComponent();

            InitializeImages();
            
            // Overrides the designer's Velocity of 1, so every Header starts with a band speed of
            // 8. This must come after InitializeComponent or the designer value would win.
            transitionPicture.Velocity = 8;

            // Subscribed after InitializeComponent, so the designer's initial sizing does not
            // trigger it, and the logo keeps CenterImage until its first resize.
            logoPicture.SizeChanged += new EventHandler(CheckSize);
		}

        #endregion
        //---------------------------------------------------------------------------
        #region Private and Protected Methods

        #region Events

        private void CheckSize(object sender, EventArgs e)
        {
            // expand to StretchImage if too small
            if ((logoPicture.Size.Height < logoPicture.Image.Height)
            ||  (logoPicture.Size.Width  < logoPicture.Image.Width))
            {
                // Stretches when the box is smaller than the image in height or width, so the
                // whole logo stays visible; only a box large enough both ways keeps CenterImage.
                logoPicture.SizeMode = PictureBoxSizeMode.StretchImage;
            }

            // shrink to CenterImage when large enough
            else
            {
                logoPicture.SizeMode = PictureBoxSizeMode.CenterImage;
            }
        }

        #endregion
        //---------------------------------------------------------------------------
        #region Helper Methods

        private static Color GetBackgroundColor(Bitmap image)
        {
            return image.GetPixel(0, 0);
        }

		private void InitializeImages()
		{
			try
			{
				logoPicture.BackColor = GetBackgroundColor((Bitmap)logoPicture.Image);
			}
			catch(Exception)
			{
			}
		}

        #endregion
        #endregion
        //---------------------------------------------------------------------------
        #region Public Methods

        /// <summary>
        /// Reverses the transition line scroll direction if the velocity is positive
        /// </summary>
        public void ReverseSpinner()
        {
            // Only a positive velocity is negated, so repeated calls do not flip back: 8 becomes
            // -8, and a second call leaves -8.
            if (TransitionVelocity > 0)
            {
                transitionPicture.Velocity = -transitionPicture.Velocity;
            }            
        }

        /// <summary>
        /// Enables the horizontal progress bar
        /// </summary>
        public void StartTransition()
        {
            // Starting always runs forward, which undoes an earlier ReverseSpinner: -8 becomes 8,
            // and zero stays zero.
            if (transitionPicture.Velocity < 0)
            {
                transitionPicture.Velocity = -transitionPicture.Velocity;
            }

            transitionPicture.Activate();
        }

        /// <summary>
        /// Disables the horizontal progress bar
        /// </summary>
        public void StopTransition()
        {
            transitionPicture.Deactivate();
        }
        #endregion
        //---------------------------------------------------------------------------
        #region Public Properties

        /// <summary>
        /// Gets or sets the speed of the animation
        /// Use a negative number to reverse the direction
        /// </summary>
        public int TransitionVelocity
        {
            get
            {
                return transitionPicture.Velocity;
            }
            set
            {
                transitionPicture.Velocity = value;
            }
        }
        #endregion
	}
}
