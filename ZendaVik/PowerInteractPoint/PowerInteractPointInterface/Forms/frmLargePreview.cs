#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

#endregion

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms
{
	/// <summary>
	/// General form class.
	/// </summary>
    public class frmLargePreview : DevComponents.DotNetBar.Office2007Form
	{
		/// <summary>
		/// Flash file to play.
		/// </summary>
		public string m_sFlashMovie;
		
		#region Private members
		
		/// <summary>
		/// formSize holds the slide size from the constructor until a width-only or height-only
		/// SetPreviewSize replaces it with an intermediate client size, so a later SetPreviewSize
		/// compares against that instead.
		/// </summary>
		Size formSize;
		int formY;
		int nFlashWidth;
		int nFlashHeight;
		int nFlashY;
		
		#endregion

		#region Constructors
		
		/// <summary>
		/// Creates the preview form.
		/// </summary>
		public frmLargePreview( Size newSize, 
								int newY )
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			formSize = newSize;
			formY = newY;
			// nFlashY keeps the constructor's Y so each SetCntrlSize can reset formY before
			// SetPreviewSize rescales it again.
			nFlashY = formY;
		}
		
		#endregion
		
		#region Form members
		
		#region OnLoad

		private void frmLargePreview_Load( object sender, 
										   EventArgs e )
		{
			// String.Replace swaps every ".dpf" in the path, not only the extension.
			sFlashLPreview.Movie = m_sFlashMovie.Replace( ".dpf", ".swf" );
		}
		
		#endregion
		
		#region OnFormClosing

		private void frmLargePreview_FormClosing( object sender, 
												  System.ComponentModel.CancelEventArgs e )
		{
			// Points the control away from the preview movie before the form closes.
			sFlashLPreview.Movie = "undefined";
		}
		
		#endregion
		
		#endregion
		
		#region Flash members
		
		#region OnFSCommand

		private void sFlashLPreview_FSCommand( object sender, 
											   AxShockwaveFlashObjects._IShockwaveFlashEvents_FSCommandEvent e )
		{
			// Handle specific calls to resize the flash preview
			if( e.command == "SetCntrlSize" )
			{
				// Reset the form and movie control to predefined size.
				ClientSize = new Size( 740, 555 );
				formY = nFlashY;

				// Parse the width and height from e.args
				String[] sArgs = e.args.Split( new char[] { ',' } );

				// Try to parse the width value, set it to a default if we cannot
				if( sArgs[0].Length <= 0 || 
					int.TryParse( sArgs[0], out nFlashWidth ) == false )
					nFlashWidth = 800;

				// Try to parse the height value, set it to a default if we cannot
				if( sArgs.Length < 2 || sArgs[1].Length <= 0 || 
					int.TryParse( sArgs[1], out nFlashHeight ) == false )
					nFlashHeight = 600;

				// Only width is derived from this ratio; height stays at 555. For example,
				// 1280,720 gives 1.777 and a client width of 555 * 1.777 = 986, while 1024,768
				// equals 4/3 and leaves 740 x 555.
				float fXtoY = (float) nFlashWidth / nFlashHeight;
				
				// Only do something if it needs doing...
				if( fXtoY != ( 4f / 3 ) )
				{
					// Resize the client area & flash control to correct size
					Size newClientSize = new Size();
					newClientSize.Width = 
						(int) ( ClientSize.Height * fXtoY );
					newClientSize.Height = ClientSize.Height;
					ClientSize = newClientSize;
					sFlashLPreview.Size = ClientSize;
					sFlashLPreview.Location = new Point( 0, 0 );
					// Keeps the hidden OK button pinned to the bottom-right corner after every
					// client resize.
					btnOK.Location = 
						new Point( newClientSize.Width - btnOK.Width, 
								   newClientSize.Height - btnOK.Height );
				}
			}
			
			// Handle specific calls to resize the flash preview
			if( e.command == "SetPreviewSize" && 
				bool.Parse( e.args ) && !formSize.IsEmpty )
			{
				// Do nothing if the source image is 
				// smaller on both sizes.
				if( formSize.Width <= nFlashWidth && 
					formSize.Height <= nFlashHeight )
				{
					// Multiply the flash X/Y by the slide X/Y 
					// divided by the flash X/Y
					nFlashWidth = ( ClientSize.Width * 
									formSize.Width ) / 
									nFlashWidth;
					// Client size scales by slide/movie. For example, client 740 x 555, slide 960
					// x 720 and movie 1024 x 768 give 740*960/1024 = 693 and 555*720/768 = 520,
					// truncated by integer division.
					nFlashHeight = ( ClientSize.Height * 
									 formSize.Height ) / 
									 nFlashHeight;
					
					// Resize the client area & flash control to correct size
					ClientSize = 
						new Size( nFlashWidth, nFlashHeight );
					
					btnOK.Location = 
						new Point( ClientSize.Width - btnOK.Width, 
								   ClientSize.Height - btnOK.Height );
					
					// Do the same for the Y position(s)
					if( formY != 0 )
						formY = ( ClientSize.Height * 
								  formY ) / 
								  formSize.Height;
					
					// Negative offsets crop the control. X centres the oversized control, and Y
					// shifts it up by formY scaled to the client, e.g. 520*72/720 = 52.
					sFlashLPreview.Location = 
						new Point( -( sFlashLPreview.Width - 
									  nFlashWidth ) / 2, 
								   -formY );
				}
				else
				{
					// nNewWidth and nNewHeight hold the client size before this pass; the window
					// is later put back to that width or height.
					int nXAdj = 0;
					int nYAdj = 0;
					int nNewWidth = ClientSize.Width;
					int nNewHeight = ClientSize.Height;
					
					// Modify width only
					if( formSize.Width > nFlashWidth && 
						formSize.Height <= nFlashHeight )
					{
						// Extra slide width beyond the movie, in slide pixels; it is converted to
						// client pixels further down.
						nXAdj = formSize.Width - nFlashWidth;
						
						// Multiply the flash X/Y by the slide X/Y 
						// divided by the flash X/Y
						nFlashWidth = ( ClientSize.Width * 
										formSize.Width ) / 
										nFlashWidth;
						nFlashHeight = ( ClientSize.Height * 
										 formSize.Height ) / 
										 nFlashHeight;
						
						// Resize the client area & flash control to correct size
						ClientSize = 
							new Size( nFlashWidth, nFlashHeight );
						
						btnOK.Location = 
							new Point( ClientSize.Width - btnOK.Width, 
									   ClientSize.Height - btnOK.Height );
						
						// Do the same for the Y position(s)
						if( formY != 0 )
							formY = ( ClientSize.Height * 
									  formY ) / 
									  formSize.Height;
						
						nXAdj = ( ClientSize.Width * nXAdj ) / formSize.Width;
						sFlashLPreview.Location = 
							new Point( -( ( sFlashLPreview.Width - 
											nFlashWidth ) / 2 + nXAdj ), 
									   -formY );
						// Widens the control by the converted excess so the extra slide width is
						// cropped off the left edge.
						sFlashLPreview.Width = ClientSize.Width + nXAdj;
						nFlashWidth = nNewWidth;
						// Restores the earlier client width and keeps the intermediate client's
						// aspect for the height.
						nFlashHeight = ( ClientSize.Height * 
										 nNewWidth ) / 
										 ClientSize.Width;
						
						// Makes the intermediate size the reference, so the control's size and
						// location below scale by new client / intermediate client.
						formSize = ClientSize;
						
						// Resize the client area & flash control to correct size
						ClientSize = 
							new Size( nFlashWidth, nFlashHeight );
						btnOK.Location = 
							new Point( ClientSize.Width - btnOK.Width, 
									   ClientSize.Height - btnOK.Height );
						nFlashWidth = ( ClientSize.Width * 
										sFlashLPreview.Width ) / 
										formSize.Width;
						nFlashHeight = ( ClientSize.Height * 
										 sFlashLPreview.Height ) / 
										 formSize.Height;
						sFlashLPreview.Size = 
							new Size( nFlashWidth, nFlashHeight );
						nFlashWidth = ( ClientSize.Width * 
										sFlashLPreview.Location.X ) / 
										formSize.Width;
						nFlashHeight = ( ClientSize.Height * 
										 sFlashLPreview.Location.Y ) / 
										 formSize.Height;
						sFlashLPreview.Location = 
							new Point( nFlashWidth, nFlashHeight );
					}
					
					// Modify height only
					if( formSize.Width <= nFlashWidth && 
						formSize.Height > nFlashHeight )
					{
						// Mirrors the width-only case, with height and Y offset taking the place
						// of width and X.
						nYAdj = formSize.Height - nFlashHeight;
						
						// Multiply the flash X/Y by the slide X/Y 
						// divided by the flash X/Y
						nFlashWidth = ( ClientSize.Width * 
										formSize.Width ) / 
										nFlashWidth;
						nFlashHeight = ( ClientSize.Height * 
										 formSize.Height ) / 
										 nFlashHeight;
						
						// Resize the client area & flash control to correct size
						ClientSize = 
							new Size( nFlashWidth, nFlashHeight );
						
						btnOK.Location = 
							new Point( ClientSize.Width - btnOK.Width, 
									   ClientSize.Height - btnOK.Height );
						
						// Do the same for the Y position(s)
						if( formY != 0 )
							formY = ( ClientSize.Height * 
									  formY ) / 
									  formSize.Height;
						
						nYAdj = ( ClientSize.Height * nYAdj ) / formSize.Height;
						sFlashLPreview.Location = 
							new Point( -( sFlashLPreview.Width - 
										  nFlashWidth ) / 2, 
									   -( formY + nYAdj ) );
						sFlashLPreview.Height = ClientSize.Height + nYAdj;
						nFlashHeight = nNewHeight;
						nFlashWidth = ( ClientSize.Width * 
										nNewHeight ) / 
										ClientSize.Height;
						
						// Makes the intermediate size the reference for scaling the control below,
						// as in the width-only case.
						formSize = ClientSize;
						
						// Resize the client area & flash control to correct size
						ClientSize = 
							new Size( nFlashWidth, nFlashHeight );
						btnOK.Location = 
							new Point( ClientSize.Width - btnOK.Width, 
									   ClientSize.Height - btnOK.Height );
						nFlashWidth = ( ClientSize.Width * 
										sFlashLPreview.Width ) / 
										formSize.Width;
						nFlashHeight = ( ClientSize.Height * 
										 sFlashLPreview.Height ) / 
										 formSize.Height;
						sFlashLPreview.Size = 
							new Size( nFlashWidth, nFlashHeight );
						nFlashWidth = ( ClientSize.Width * 
										sFlashLPreview.Location.X ) / 
										formSize.Width;
						nFlashHeight = ( ClientSize.Height * 
										 sFlashLPreview.Location.Y ) / 
										 formSize.Height;
						sFlashLPreview.Location = 
							new Point( nFlashWidth, nFlashHeight );
					}
				}
			}
		}
		
		#endregion
		
		#endregion
		
		#region Disposal
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#endregion
		
		#region Component Designer generated code
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private AxShockwaveFlashObjects.AxShockwaveFlash sFlashLPreview;
		private System.Windows.Forms.Button btnOK;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLargePreview));
			sFlashLPreview = new AxShockwaveFlashObjects.AxShockwaveFlash();
			btnOK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.sFlashLPreview)).BeginInit();
			SuspendLayout();
			// 
			// sFlashLPreview
			// 
			sFlashLPreview.Enabled = true;
			sFlashLPreview.Location = new System.Drawing.Point(0, 0);
			sFlashLPreview.Name = "sFlashLPreview";
			sFlashLPreview.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("sFlashLPreview.OcxState")));
			sFlashLPreview.Size = new System.Drawing.Size(740, 555);
			sFlashLPreview.TabIndex = 0;
			sFlashLPreview.FSCommand += new AxShockwaveFlashObjects._IShockwaveFlashEvents_FSCommandEventHandler(sFlashLPreview_FSCommand);
			// 
			// btnOK
			// 
			btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			btnOK.Location = new System.Drawing.Point(665, 532);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(75, 23);
			btnOK.TabIndex = 1;
			btnOK.Text = "OK";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Visible = false;
			// 
			// frmLargePreview
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(740, 555);
			Controls.Add(btnOK);
			Controls.Add(sFlashLPreview);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmLargePreview";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Preview";
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmLargePreview_FormClosing);
			Load += new System.EventHandler(frmLargePreview_Load);
			((System.ComponentModel.ISupportInitialize)(this.sFlashLPreview)).EndInit();
			ResumeLayout(false);
		}
		
		#endregion
	}
}
