/*
 * A two-state toggle: each click on the button flips between running and stopped. While running,
 * the circle beside the button fills blue; when stopped, it shows only an outline. The button
 * caption changes to match. InitializeComponent wires the click handler. The handler sets the
 * state and the circle's ColorType together, then repaints the circle. The control starts at state
 * 0 with ColorType 0, so the outline is shown first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LedControl
{
	/// <summary>
	/// 指定したイベント通知を待つ 実行中はランプが点灯する
	/// </summary>
	public class FlashLed : System.Windows.Forms.UserControl
	{
		#region プロパティー
		/// <summary>
		/// サイクル中？
		/// </summary>
		/// <value>The button state.</value>
		[
		Category("動作"),
		Browsable(false),
		Description("LEDの状態")
		]
		public int ButtonState
		{
			// Returns the toggle state: 0 when stopped, 1 when running.
			get { return myButtonState; }
			set
			{
			}
		}

		#endregion

		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button btnCyclick;


		private myButtonObject myButton = new myButtonObject() ;

		int myButtonState;


		public FlashLed()
		{
			
			InitializeComponent();
	
			// x=103 places the circle to the right of the 86-pixel-wide button.
			myButton.Location = new Point(103,1);
			myButton.Size = new Size(21,21);
			this.Controls.Add(myButton);
			myButton.BringToFront();
			
			
			myButtonState=0;// 初期状態
		}
		protected override void OnLoad(EventArgs e)
		{
			
			base.OnLoad(e);
		}
		
		
		
		private void btnCyclick_Click(object sender, System.EventArgs e)
		{
			string str="";
			// Example: a click in state 0 sets ColorType 1 (blue) and state 1, and the next click
			// returns both to 0. A state value other than 0 or 1 matches no case and leaves str
			// empty.
			switch(myButtonState){
				case 0:
					myButton.ColorType = 1;
					str = "サイクリック中";
					myButtonState = 1;
				break;
				case 1:
					myButton.ColorType = 0;
					str = "サイクリック停止";
					myButtonState = 0;
				break;

			}
			// Changing the ColorType field does not invalidate the circle by itself, so Refresh
			// forces the repaint.
			myButton.Refresh();
			btnCyclick.Text = str;
		}
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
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
			this.btnCyclick = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnCyclick
			// 
			this.btnCyclick.Location = new System.Drawing.Point(0, 0);
			this.btnCyclick.Name = "btnCyclick";
			this.btnCyclick.Size = new System.Drawing.Size(86, 23);
			this.btnCyclick.TabIndex = 0;
			this.btnCyclick.Text = "サイクリック開始";
			this.btnCyclick.UseVisualStyleBackColor = true;
			this.btnCyclick.Click += new System.EventHandler(this.btnCyclick_Click);
			// 
			// FlashLed
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnCyclick);
			this.Name = "FlashLed";
			this.Size = new System.Drawing.Size(150, 22);
			this.ResumeLayout(false);
		}
		public class myButtonObject : System.Windows.Forms.UserControl
		{
			
			public int ColorType;
			/// <summary>
			/// Colors follow ColorType: 1 blue, 2 red, and any other value a black outline only.
			/// </summary>
			protected override void OnPaint(PaintEventArgs e) {
				Graphics g = e.Graphics;
				Pen p = new Pen(Color.Black);
				switch(ColorType) {
					case 1:
						g.FillEllipse(Brushes.Blue, 0, 0, 20, 20);
						break;
					case 2:
						g.FillEllipse(Brushes.Red, 0, 0, 20, 20);
						break;
					default:
						g.DrawEllipse(p, 0, 0, 20, 20);
						break;
				}
				// The pen is created per paint call and released once drawing ends.
				p.Dispose();
			}
		}
		#endregion
	}
}
