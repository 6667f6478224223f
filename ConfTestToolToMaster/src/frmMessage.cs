/*
 * Message dialog showing a text with a type-dependent header and one or two buttons, recording
 * which button closed it in selectButton. The four-argument constructor builds the controls at
 * once; the six-argument one and the parameterless one leave creation to updateShowMsg, which
 * builds them on first use. updateShowMsg can be called from another thread: it sets
 * buttonL_Enable directly and routes each control update through Invoke when the form's thread
 * differs. Button1 visibility is applied both on Load, from buttonL_Enable, and directly by
 * updateShowMsg.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;

namespace Conf_TestTool_ToMaster
{
	/// <summary>  
	/// フォーム　クラス
	/// </summary>
	public class frmMessage : System.Windows.Forms.Form
    {

		/// <summary>
		/// ボタンの押下状態
		/// </summary>
		public enum eSelectButton
		{
			/// <summary>
			/// Null means no button was pressed, e.g. the dialog was closed from its title bar;
			/// Left is button1 and Right is button2.
			/// </summary>
			Null,
			Left,
			Right,
        }

        /// <summary>
        /// アイコンのステータス
        /// </summary>
        public const ushort TYPE_ERR = 0;
        public const ushort TYPE_WAR = 1;
        public const ushort TYPE_INF = 2;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.RichTextBox richTextBoxMessage;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Loaded once from embedded resources by GetPicture; later calls keep the existing
        /// bitmaps.
        /// </summary>
        private System.Drawing.Bitmap errer_icon;
        private System.Drawing.Bitmap warning_icon;
        private System.Drawing.Bitmap info_icon;

        /// <summary>
        /// ボタン1表示有無
        /// </summary>
        public bool buttonL_Enable { get; set; }

		/// <summary>
		/// 押下したボタン
		/// </summary>
		public eSelectButton selectButton { get; set; }

        /// <summary>
        /// インスタンス
        /// </summary>
        public static frmMessage FormMsgInstance { get; set; }

        /// <summary>
        /// Delegate types passed to Invoke in updateShowMsg, matching SetTitle, SetLBtn and
        /// SetRBtn, SetMsg, and SetLBtnVisible.
        /// </summary>
        private delegate void UpdateTextbox(string text);
        private delegate void UpdateRichTextbox(string text, ushort type);
        private delegate void UpdateVisible(bool flg);
        private delegate void UpdateIcon(ushort icon);

        /// <summary>  
        ///コンストラクタ
        /// </summary>
        public frmMessage(string message, string title, string buttonL, string buttonR)
		{
			// Controls must exist before the lines below set their text.
			InitializeComponent();

            // メッセージ領域中央揃え
            this.richTextBoxMessage.SelectionAlignment = HorizontalAlignment.Center;

            this.Text = title;								//タイトルセット
            // The box is empty, so the inserted text takes the centered alignment set just above.
            this.richTextBoxMessage.SelectedText = message;	//メッセージセット
			this.button1.Text = buttonL;					//ボタン名称をセット
			this.button2.Text = buttonR;

			// Stays Null unless a button click handler runs before the dialog closes.
			this.selectButton = eSelectButton.Null;			//キャンセルをセット
			// Read on Load, so a caller can set it to false after construction and before showing
			// to hide button1.
			this.buttonL_Enable = true;					    //ボタン１表示

            // メッセージアイコン取得
            GetPicture();
        }

        /// <summary>  
        ///コンストラクタ_Update用
        /// </summary>
        public frmMessage(string message, string title, string buttonL, string buttonR, ushort msgtype, bool btn1_show)
        {
            // Because updateShowMsg sees button1 as null, this builds the controls, loads the
            // icons and then applies all six values.
            updateShowMsg(message, title, buttonL, buttonR, msgtype, btn1_show);
        }

        /// <summary>
		/// デストラクタ
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// コントロールの初期化
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.richTextBoxMessage = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Location = new System.Drawing.Point(44, 85);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(121, 28);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(219, 85);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(121, 28);
            this.button2.TabIndex = 1;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // richTextBoxMessage
            // 
            this.richTextBoxMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxMessage.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.richTextBoxMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxMessage.Font = new System.Drawing.Font("Meiryo UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.richTextBoxMessage.Location = new System.Drawing.Point(13, 25);
            this.richTextBoxMessage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.richTextBoxMessage.Name = "richTextBoxMessage";
            this.richTextBoxMessage.ReadOnly = true;
            this.richTextBoxMessage.Size = new System.Drawing.Size(358, 50);
            this.richTextBoxMessage.TabIndex = 3;
            this.richTextBoxMessage.TabStop = false;
            this.richTextBoxMessage.Text = "";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel1.Controls.Add(this.richTextBoxMessage);
            this.panel1.Location = new System.Drawing.Point(-1, -3);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(384, 80);
            this.panel1.TabIndex = 4;
            // 
            // frmMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 119);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(400, 140);
            this.Name = "frmMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Message";
            this.Load += new System.EventHandler(this.Message_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds no controls; the first updateShowMsg call creates them through its button1 null
        /// check.
        /// </summary>
        public frmMessage()
        {
        }

        /// <summary>  
        ///メッセージページロードイベント
        /// </summary>
        private void Message_Load(object sender, System.EventArgs e)
        {
            // メッセージアイコン取得
            GetPicture();

            // Checked at load because buttonL_Enable may have changed between construction and
            // showing.
            if (this.buttonL_Enable == true)
			{
				this.button1.Enabled = true;					//ボタン１表示
				this.button1.Visible = true;                    //ボタン１表示
			}
			else
			{
				this.button1.Enabled = false;					//ボタン１非表示
				this.button1.Visible = false;					//ボタン１非表示
			}
		}

		/// <summary>  
		///ボタンがクリックされたときの動作
		///任意メッセージクリック
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			// Set before Close so the caller reads Left once the dialog has returned.
			this.selectButton = eSelectButton.Left;		//ボタン１をセット
			this.Close();
		}

		/// <summary>  
		///ボタンがクリックされたときの動作
		///任意メッセージクリック
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			this.selectButton = eSelectButton.Right;	//ボタン２をセット
			this.Close();
        }

        /// <summary>
        /// 表示場所の指定
        /// </summary>
        /// <param name="location_x"></param>
        /// <param name="location_y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void SetShowPlace(int location_x, int location_y, int width, int height)
        {
            // Manual is needed, otherwise the designer's CenterParent setting decides the
            // position.
            StartPosition = FormStartPosition.Manual;
            // Centers the form in the given rectangle, e.g. x 100, y 50, width 800, height 600
            // with a 400 by 140 form gives (100 + 200, 50 + 230) = (300, 280).
            Location = new Point(location_x + ((width - Width) / 2),
                                                location_y + ((height - Height) / 2));
        }

        /// <summary>
        /// メッセージ情報の更新
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        /// <param name="buttonL"></param>
        /// <param name="buttonR"></param>
        public void updateShowMsg(String message, String title, String buttonL, String buttonR, ushort msgtype, bool btn1_show)
        { 
            // Controls are built on the first call, which the update constructor relies on since it
            // never calls InitializeComponent itself; a later call only updates them.
            if (this.button1 == null)
            {
                InitializeComponent();

                // メッセージアイコン取得
                GetPicture();

                // メッセージ領域中央揃え
                this.richTextBoxMessage.SelectionAlignment = HorizontalAlignment.Center;
            }

            // Stored so that a later Load applies the same visibility as the direct update below.
            this.buttonL_Enable = btn1_show;        // ボタン１表示有無（ロード時に参照）
            // When called from a thread other than the form's, each setter runs on the form's
            // thread through Invoke, which waits for it to finish; selectButton is a plain
            // property and is set directly.
            if (this.InvokeRequired) //コントロールが異なるスレッドで作られたか確認
            {
                // コントロール作成スレッドに処理を実行
                this.Invoke(new UpdateTextbox(SetTitle), title);
                this.Invoke(new UpdateRichTextbox(SetMsg), message, msgtype);
                this.Invoke(new UpdateTextbox(SetLBtn), buttonL);
                this.Invoke(new UpdateTextbox(SetRBtn), buttonR);
                this.selectButton = eSelectButton.Null;
                this.Invoke(new UpdateVisible(SetLBtnVisible), btn1_show);
            }
            else
            {

                //別スレッドで作られていない 自分のスレッドで処理を続行

                SetTitle(title);
                SetMsg(message, msgtype);
                SetLBtn(buttonL);
                SetRBtn(buttonR);
                this.selectButton = eSelectButton.Null;
                SetLBtnVisible(btn1_show);

            }
        }

        /// <summary>
        /// ダイアログボックスのタイトル
        /// </summary>
        private void SetTitle(string text)
        {
            this.Text = text;
        }

        /// <summary>  
        ///DialogBox　メッセージ
        /// </summary>
        private void SetMsg(string text, ushort type)
        {
            this.richTextBoxMessage.SelectionAlignment = HorizontalAlignment.Center;

            // ヘッダ追加
            string header;
            header = "";
            // TYPE_ERR and any unknown value get the error header, TYPE_WAR the warning header,
            // and TYPE_INF none.
            switch (type)
            {
                case TYPE_ERR:
                    header = "[エラー] ";
                    break;
                case TYPE_WAR:
                    header = "[警告] ";
                    break;
                case TYPE_INF:
                    header = "";
                    break;
                default:
                    header = "[エラー] ";
                    break;
            }
            // Clearing first makes the new text replace the whole message instead of being
            // inserted at the caret.
            this.richTextBoxMessage.Clear();    // ﾃｷｽﾄﾎﾞｯｸｽの文字を消去
            this.richTextBoxMessage.SelectedText = header + text;
            // Repaints at once, so the new text shows even while the caller keeps the thread busy.
            this.richTextBoxMessage.Update();

        }

        /// <summary>
        /// 左ボタンのラベルのセット
        /// </summary>
        /// <param name="text"></param>
        private void SetLBtn(string text)
        {
            this.button1.Text = text;
        }

        /// <summary>
        /// 左ボタンの可視ができるかどうかの設定
        /// </summary>
        /// <param name="flg"></param>
        private void  SetLBtnVisible(bool flg)
        {
            // Enabled and Visible are switched together, so a hidden button1 cannot be clicked
            // from the keyboard either.
            if (flg == true)
            {
                button1.Enabled = true;					//ボタン１表示
                button1.Visible = true;					//ボタン１表示
            }
            else
            {
                button1.Enabled = false;				//ボタン１非表示
                button1.Visible = false;				//ボタン１非表示
            }

        }

        /// <summary>
        /// 右ボタンのラベルのセット
        /// </summary>
        /// <param name="text"></param>
        private void SetRBtn(string text)
        {
            this.button2.Text = text;
        }

        /// <summary>
        /// アイコン画像の取得
        /// </summary>
        private void GetPicture()
        {
            // Resource names are the default namespace plus file name; a missing resource gives a
            // null stream and the Bitmap constructor throws. Icons already loaded are kept.
            if (this.errer_icon != null)
            {
                return;
            }
            // The bitmaps are read from resources embedded in this assembly, not from files on
            // disk.
            Assembly myAssembly = Assembly.GetExecutingAssembly();

            this.errer_icon = new System.Drawing.Bitmap(myAssembly.GetManifestResourceStream("Conf_TestTool_ToMaster.errer_icon.bmp"));                       // ｴﾗｰ
            this.warning_icon = new System.Drawing.Bitmap(myAssembly.GetManifestResourceStream("Conf_TestTool_ToMaster.warning_icon.bmp"));                   // 警告
            this.info_icon = new System.Drawing.Bitmap(myAssembly.GetManifestResourceStream("Conf_TestTool_ToMaster.info_icon.bmp"));                         // 情報
        }
    }
}
