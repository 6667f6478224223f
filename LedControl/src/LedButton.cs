/*
 * A bare indicator circle with no button. ButtonState reads and writes the inner circle's
 * ColorType directly, so its value selects the fill color. Setting the value does not repaint the
 * circle. Callers change ButtonState and then call LedReflesh to show the new color.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LedControl
{
	/// <summary>
	/// 待受する
	/// </summary>
	public class LedButton : System.Windows.Forms.UserControl
	{

		#region プロパティー


		/// <summary>
		/// サイクル中？
		/// </summary>
		/// <value>The button state.</value>
		[Browsable(false),
		Category("動作"),
		Description("LEDの状態")
		]
		public int ButtonState
		{
			get { return myLed.ColorType; }
			set
			{
				// Only stores the value; nothing is invalidated until LedReflesh or a later paint.
				myLed.ColorType = value;
			}
		}

		#endregion


		private System.ComponentModel.Container components = null;



		private LedButtonObject myLed = new LedButtonObject() ;



		public LedButton()
		{
			
			InitializeComponent();
	
			// The 21x21 circle sits at the origin, covering the control's top-left corner.
			myLed.Location = new Point(0,0);
			myLed.Size = new Size(21,21);
			this.Controls.Add(myLed);
			myLed.BringToFront();
		}
		protected override void OnLoad(EventArgs e)
		{
			
			base.OnLoad(e);
		}
		public void LedReflesh() {
			// Refresh invalidates the circle and repaints it at once, so the latest ColorType
			// becomes visible.
			myLed.Refresh();
		}
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>

		protected override void Dispose( bool disposing )
		{

			// Child components are released only on an explicit Dispose.
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// LedButton
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "LedButton";
			this.Size = new System.Drawing.Size(150, 27);
			this.ResumeLayout(false);
		}
		public class LedButtonObject : System.Windows.Forms.UserControl
		{
			
			public int ColorType;
			protected override void OnPaint(PaintEventArgs e) {
				Graphics g = e.Graphics;
				Pen p = new Pen(Color.Black);
				switch(ColorType) {
					// 0 slate gray, 1 blue, 2 yellow, 15 red; any other value, for example 3,
					// draws only a black outline.
					case 0:
						g.FillEllipse(Brushes.SlateGray, 0, 0, 20, 20);
						break;
					case 1:
						g.FillEllipse(Brushes.Blue, 0, 0, 20, 20);
						break;
					case 2:
						g.FillEllipse(Brushes.Yellow, 0, 0, 20, 20);
						break;
					case 15:
						g.FillEllipse(Brushes.Red, 0, 0, 20, 20);
						break;
					default:
						g.DrawEllipse(p, 0, 0, 20, 20);
						break;
				}
				p.Dispose();
			}
		}
		#endregion
	}
}
