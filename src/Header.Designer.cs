using System.ComponentModel;
using System.Drawing;

namespace Welrabex.Framework.UI
{
	partial class Header
	{
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();
			
			base.Dispose(disposing);
		}
		
		#region Private Methods

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not modify the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent()
		{
            this.transitionPicture = new Welrabex.Framework.UI.Transition();
            this.logoPicture = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.transitionPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // transitionPicture
            // 
            this.transitionPicture.Delay = 33D;
            this.transitionPicture.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.transitionPicture.ErrorImage = null;
            this.transitionPicture.Image = global::Welrabex.Framework.UI.Properties.Resources.Connection_band;
            this.transitionPicture.InitialImage = null;
            this.transitionPicture.Location = new System.Drawing.Point(0, 102);
            this.transitionPicture.Name = "transitionPicture";
            this.transitionPicture.Size = new System.Drawing.Size(406, 5);
            this.transitionPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.transitionPicture.TabIndex = 16;
            this.transitionPicture.TabStop = false;
            this.transitionPicture.Velocity = 1;
            // 
            // logoPicture
            // 
            this.logoPicture.BackColor = System.Drawing.Color.White;
            this.logoPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoPicture.ErrorImage = null;
            this.logoPicture.Image = global::Welrabex.Framework.UI.Properties.Resources.Bkrd6;
            this.logoPicture.InitialImage = null;
            this.logoPicture.Location = new System.Drawing.Point(0, 0);
            this.logoPicture.Name = "logoPicture";
            this.logoPicture.Size = new System.Drawing.Size(406, 107);
            this.logoPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.logoPicture.TabIndex = 15;
            this.logoPicture.TabStop = false;
            // 
            // Header
            // 
            this.Controls.Add(this.transitionPicture);
            this.Controls.Add(this.logoPicture);
            this.Name = "Header";
            this.Size = new System.Drawing.Size(406, 107);
            ((System.ComponentModel.ISupportInitialize)(this.transitionPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPicture)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion

		#region Private Fields

		private IContainer components = null;			// Required designer variable.
		private System.Windows.Forms.PictureBox logoPicture;
		private Welrabex.Framework.UI.Transition transitionPicture;
        
        #endregion
	}
}
