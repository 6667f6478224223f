/*
 * Puts a LedButton, a FlashLed and a CyclickWait on one window. Each click of btnNextState moves
 * the LedButton to the next value in states, wrapping round at the end, and shows that value on
 * the button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LedControl;

namespace LedControlExample
{
	/// <summary>
	/// LedControlの3つのコントロールの使用例
	/// </summary>
	public class frmExample : Form
	{
		// LedButtonの状態（0:停止 1:正常 2:処理中 15:エラー）
		private static readonly int[] states = { 0, 1, 2, 15 };
		private int stateIndex = 0;
		private LedButton ledButton = new LedButton();
		private Button btnNextState = new Button();
		private FlashLed flashLed = new FlashLed();
		private CyclickWait cyclickWait = new CyclickWait();

		public frmExample()
		{
			this.Text = "LedControl";
			this.ClientSize = new Size(320, 130);
			ledButton.Location = new Point(10, 12);
			ledButton.Size = new Size(24, 24);
			btnNextState.Location = new Point(40, 10);
			btnNextState.Size = new Size(150, 25);
			btnNextState.Click += new EventHandler(btnNextState_Click);
			flashLed.Location = new Point(10, 50);
			cyclickWait.Location = new Point(10, 90);
			this.Controls.Add(ledButton);
			this.Controls.Add(btnNextState);
			this.Controls.Add(flashLed);
			this.Controls.Add(cyclickWait);
			ShowState();
		}

		private void ShowState()
		{
			ledButton.ButtonState = states[stateIndex];
			ledButton.LedReflesh();
			btnNextState.Text = "ButtonState = " + states[stateIndex];
		}

		private void btnNextState_Click(object sender, EventArgs e)
		{
			// The modulo keeps the index in 0..3: from index 3 (state 15), the next click goes
			// back to index 0 (state 0).
			stateIndex = (stateIndex + 1) % states.Length;
			ShowState();
		}

		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new frmExample());
		}
	}
}
