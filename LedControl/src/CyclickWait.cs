/*
 * Combines a designer-built button with a small hand-drawn circle placed to its right, and keeps
 * an integer state that starts at 0. The constructor runs InitializeComponent first, so the button
 * exists before the circle is added and brought in front of it. The circle's look depends only on
 * its ColorType field, which is read each time it paints.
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
	public class CyclickWait : System.Windows.Forms.UserControl
	{
		#region プロパティー
		/// <summary>
		/// サイクル中？
		/// </summary>
		/// <value>The button state.</value>
		[
		Browsable(false),
		Category("動作"),
		Description("LEDの状態")
		]
		public int ButtonState
		{
			// Returns the stored state field, which the constructor sets to 0.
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


		public CyclickWait()
		{
			
			InitializeComponent();
			
			
			// x=153 puts the 21x21 circle past the right edge of the 134-pixel-wide button, inside
			// the 193x30 control.
			myButton.Location = new Point(153,1);
			myButton.Size = new Size(21,21);
			this.Controls.Add(myButton);
			// BringToFront keeps the circle drawn above any sibling control it overlaps.
			myButton.BringToFront();
			
			myButtonState=0;// 初期状態
		}
		protected override void OnLoad(EventArgs e)
		{
			
			base.OnLoad(e);
		}
		
		
		
		private void btnCyclick_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit Dispose, not when called from the
			// finalizer.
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
			this.btnCyclick.Size = new System.Drawing.Size(134, 23);
			this.btnCyclick.TabIndex = 1;
			this.btnCyclick.Text = "サイクリック応答待ち起動";
			this.btnCyclick.UseVisualStyleBackColor = true;
			// 
			// CyclickWait
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnCyclick);
			this.Name = "CyclickWait";
			this.Size = new System.Drawing.Size(193, 30);
			this.ResumeLayout(false);
		}
		public class myButtonObject : System.Windows.Forms.UserControl
		{
			
			public int ColorType;
			/// <summary>
			/// Paints a 20x20 circle: 1 fills blue, 2 fills red, and any other value, including the
			/// default 0, draws only a black outline.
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
				// A new pen is made on every paint, so it is released here each time.
				p.Dispose();
			}
		}
		#endregion
	}
}
