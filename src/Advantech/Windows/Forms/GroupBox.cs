/*
 * Draws a group-box-style container with chamfered corners and its caption set into the top edge.
 * Any change to Text, BorderStyle or oblique calls Invalidate, so the next OnPaint goes through
 * DrawGroupBox and repaints the whole control. DrawGroupBox first clears the background and draws
 * the caption. From the measured caption size it works out the height of the top edge and where
 * that edge starts again after the caption. It then draws the frame as pairs of one-pixel lines:
 * two-tone shades for Fixed3D, or a single frame colour for FixedSingle.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Advantech.Windows.Forms
{
	/// <summary>
	/// Summary description for GroupBox.
	/// </summary>
    public class GroupBox : ContainerControl
    {
        #region Instance Variables

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Pixel length of each diagonal corner cut. The frame's edges start and stop this far from
        /// the corners, and the oblique setter keeps it between 0 and 4.
        /// </summary>
        private int oblique_length = 3;
        /// <summary>
        /// DrawGroupBox has cases only for Fixed3D and FixedSingle, so any other style paints just
        /// the background and the caption.
        /// </summary>
        BorderStyle borderStyle = BorderStyle.Fixed3D;

        #endregion

        #region Constructor

        public GroupBox()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Page_Temp's designer code builds its group boxes through this overload.
        /// </summary>
        public GroupBox(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            InitializeComponent();
        }

        #endregion

        #region Propority

        public BorderStyle BorderStyle
        {
            get
            {
                return(borderStyle);
            }
            set
            {
                borderStyle = value;
                // Repaints so the frame is redrawn in the new style.
                Invalidate();
            }

        }

        public int oblique
        {
            get
            {
                return(oblique_length);
            }
            set
            {
                // Clamps the value into 0..4 before storing it: 9 becomes 4 and -2 becomes 0.
                value = Math.Max(Math.Min(value, 4), 0);
                oblique_length = value;
                
                Invalidate();
            }

        }


        #endregion

        #region DrawGroupBox
        /// <summary>
        /// Paints the whole control on every call: background, caption, then frame lines. The pens
        /// are created here for each paint and disposed at the end.
        /// </summary>
        private void DrawGroupBox(PaintEventArgs e)
        {
        	Pen Sides_in_White = new Pen(SystemColors.WindowFrame);
	        Pen SidesLeft_in_Gray = new Pen(SystemColors.ControlDark);
	        Pen SidesRight_in_Gray = new Pen(SystemColors.ControlLight);
        	
        	// The top-left edge segment ends at x = courseStart, and the caption is drawn at
        	// courseStart + courseEnd = 8, leaving a one-pixel gap.
        	int courseStart = 7;
	        int courseEnd = 1;
        	
        	e.Graphics.Clear(BackColor);
        	
        	// The caption is measured before it is drawn, because its width and height decide
        	// where the top edge breaks and how low it sits.
        	SizeF sizeF = e.Graphics.MeasureString(Text, Font);

	        using (SolidBrush brush = new SolidBrush(ForeColor))
	        {
	        	// A disabled control draws its caption in SystemColors.InactiveBorder instead of
	        	// ForeColor.
	        	if (Enabled)
	        	{
	            brush.Color = ForeColor;
		        }
		        else
		        {
		        	brush.Color = SystemColors.InactiveBorder;
		        }
		        e.Graphics.DrawString(Text, Font, brush, courseStart + courseEnd, 0);
	        }

        	// m is the y of the top edge, at the caption's vertical middle. For example, a caption
        	// 15 pixels high gives 7.5, which Convert.ToInt32 rounds to 8.
        	int m = Convert.ToInt32(sizeF.Height/2);
        	// j is the x where the top edge starts again right of the caption. For example, with
        	// courseStart 7, courseEnd 1, a caption 60 wide and oblique 3, j = 7 + 2 + 60 - 3 =
        	// 66.
        	int j = courseStart + courseEnd*2 + Convert.ToInt32(sizeF.Width) - oblique_length;
	        // With no caption the top edge sits at a fixed y of 5 instead of depending on the
	        // font.
	        if (Text == "")
	        {
	        	m = 5;
	        	// Without a caption the top edge runs unbroken.
	        	j = courseStart;
	        }

	        switch(borderStyle)
	        {
		        // Each Fixed3D edge is a ControlDark line with a ControlLight line one pixel
		        // beside it, and the eight diagonal corner strokes are all dark.
		        case BorderStyle.Fixed3D:
		            e.Graphics.DrawLine(SidesRight_in_Gray,
		            	1, m+oblique_length, 1, Height-oblique_length-1); // left in gray
		            e.Graphics.DrawLine(SidesLeft_in_Gray,
		            	0, m+oblique_length, 0, Height-oblique_length-2); // left in dark
		            e.Graphics.DrawLine(SidesRight_in_Gray,
		            	1+oblique_length, Height-1, Width-1-oblique_length, Height-1); // bottom in gray
		            e.Graphics.DrawLine(SidesLeft_in_Gray,
		            	oblique_length, Height-2, Width-2-oblique_length, Height-2); // bottom in dark
		            // The top edge is drawn as two pieces: left of the caption up to courseStart,
		            // and from j to the right corner.
		            e.Graphics.DrawLine(SidesLeft_in_Gray,
		            	1+oblique_length, m-1, courseStart, m-1); // top in dark
		            e.Graphics.DrawLine(SidesRight_in_Gray,
		            	oblique_length, m, courseStart, m); // top in gray

		            e.Graphics.DrawLine(SidesLeft_in_Gray,
		            	j, m-1, Width-2-oblique_length, m-1); // top in dark
		            e.Graphics.DrawLine(SidesRight_in_Gray,
		            	j, m, Width-1-oblique_length, m); // top in gray
		            e.Graphics.DrawLine(SidesRight_in_Gray,
		            	Width-1, m-2+oblique_length, Width-1, Height-oblique_length-1); // right in gray
		            e.Graphics.DrawLine(SidesLeft_in_Gray,
		            	Width-2, m-1+oblique_length, Width-2, Height-oblique_length-2); // right in dark

		            // Four corners in dark
		            e.Graphics.DrawLine(SidesLeft_in_Gray,
		            	0, m+oblique_length-2, oblique_length-1, m-1); // left-top
		            e.Graphics.DrawLine(SidesLeft_in_Gray,
		            	0, m+oblique_length-1, oblique_length, m-1);  // left-top
		            e.Graphics.DrawLine(SidesLeft_in_Gray,
		            	0, Height-oblique_length-1, 1+oblique_length-2, Height-2); // left-bottom
		            e.Graphics.DrawLine(SidesLeft_in_Gray,
		            	0, Height-oblique_length-2, oblique_length, Height-2); // left-bottom
		            e.Graphics.DrawLine(SidesLeft_in_Gray,
		            	Width-2-oblique_length, Height-2, Width-2, Height-oblique_length-2); // right-bottom
		            e.Graphics.DrawLine(SidesLeft_in_Gray,
		            	Width-1-oblique_length, Height-2, Width-2, Height-oblique_length-1); // right-bottom
		            e.Graphics.DrawLine(SidesLeft_in_Gray,
		            	Width-1-oblique_length, m-1, Width-2, m+oblique_length-2); // right-top
		            e.Graphics.DrawLine(SidesLeft_in_Gray,
		            	Width-1-oblique_length, m, Width-2, m+oblique_length-1); // right-top

	                break;

		        // FixedSingle draws every edge twice in WindowFrame, with the second line one
		        // pixel inward, for a two-pixel-thick frame.
		        case BorderStyle.FixedSingle:
		            e.Graphics.DrawLine(Sides_in_White,
		                0, m+oblique_length, 0, Height-1-oblique_length); // left in black
		            e.Graphics.DrawLine(Sides_in_White,
		                1, m+oblique_length+1, 1, Height-1-oblique_length-1);
		            e.Graphics.DrawLine(Sides_in_White,
		                oblique_length, Height-1, Width-1-oblique_length, Height-1); // bottom in black
                    e.Graphics.DrawLine(Sides_in_White,
		                oblique_length+1, Height-2, Width-1-oblique_length-1, Height-2);

		            // The top-left segment and its corner are drawn only when the corner cut is no
		            // longer than the segment's end at courseStart.
		            if (oblique_length<=courseStart)
		            {
		            e.Graphics.DrawLine(Sides_in_White,
		                oblique_length, m, courseStart, m); // top in black
		            e.Graphics.DrawLine(Sides_in_White,
		                oblique_length+1, m+1, courseStart, m+1);
		            e.Graphics.DrawLine(Sides_in_White,
			            0, m+oblique_length, oblique_length, m);
		            e.Graphics.DrawLine(Sides_in_White,
			            1, m+oblique_length, oblique_length, m+1);
			        }
		            e.Graphics.DrawLine(Sides_in_White,
		                j, m, Width-1-oblique_length, m); // top in black
		            e.Graphics.DrawLine(Sides_in_White,
		                j, m+1, Width-1-oblique_length-1, m+1);
		            e.Graphics.DrawLine(Sides_in_White,
		                Width-1, m+oblique_length, Width-1, Height-1-oblique_length); // right in black
		            e.Graphics.DrawLine(Sides_in_White,
			            Width-2, m+1+oblique_length, Width-2, Height-1-oblique_length-1);


		            e.Graphics.DrawLine(Sides_in_White,
		                0, Height-1-oblique_length, oblique_length, Height-1); // left-bottom
		            e.Graphics.DrawLine(Sides_in_White,
		                1, Height-1-oblique_length, oblique_length, Height-2);
		            e.Graphics.DrawLine(Sides_in_White,
		                Width-1-oblique_length, Height-1, Width-1, Height-1-oblique_length); // right-bottom
		            e.Graphics.DrawLine(Sides_in_White,
		                Width-1-oblique_length, Height-2, Width-2, Height-1-oblique_length);
		            e.Graphics.DrawLine(Sides_in_White,
		                Width-1-oblique_length, m, Width-1, m+oblique_length); // top-right
		            e.Graphics.DrawLine(Sides_in_White,
			            Width-1-oblique_length, m+1, Width-2, m+oblique_length);
			        break;
	        }
        	// Frees the three pens created at the start of this paint.
        	Sides_in_White.Dispose();
        	SidesLeft_in_Gray.Dispose();
        	SidesRight_in_Gray.Dispose();
        }

        #endregion

        #region OnPaint
        /// <summary>
        /// OnPaint
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e) 
        {
            DrawGroupBox(e);
        }
        #endregion

        #region Text
        public override string Text
        {
            set
            {
                base.Text = value;
                // Repaints so the gap in the top edge matches the new caption width.
                Invalidate();
            }

            get
            {
                return(base.Text);
            }
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
