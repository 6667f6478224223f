/*
 * Builds a fixed table that maps four-digit hexadecimal error codes to a category heading and a
 * detail message, and passes display requests for those codes to subscribers through two events.
 * The constructor first replaces the default texts with those from the supplied text table, and
 * then fills the first 49 of 100 table slots in a fixed order. A caller passes a numeric code to
 * ViewErrMsg_US or a string code to ViewErrMsg_ST. The code is looked up, and the heading and
 * message go either to StatusChanged or to ShowStatusChanged, depending on the view type. An
 * unknown code is reported with the error-management out-of-range entry instead. An exception
 * raised while displaying is reported through ShowStatusChanged and recorded in MsgShowEventFlg,
 * which callers poll with getErrEvent.
 */
using System;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// Each instance owns its own code strings and message table. The ECODE members are readonly
    /// instance fields rather than constants because Convert.ToString builds them at run time, and
    /// a const cannot hold a method result.
    /// </summary>
    class clsErrMng
    {
        //各処理機能の管理コード


        public const UInt16 MCODE_CONFIG_CONTROL = 0x1000;
        /// <summary>
        /// The function-area bases sit 0x1000 apart, and each area's detail codes below add an
        /// offset of 0x0 to 0xF to its base. The top hex digit of a code therefore names its area:
        /// 0x2002 is the second parameter error, and 0x600D is the fourteenth cyclic-control code.
        /// </summary>
        public const UInt16 MCODE_PARAM = 0x2000;
        public const UInt16 MCODE_SET_FILE_CONTROL = 0x3000;
        public const UInt16 MCODE_CYCLIC_START_STOP = 0x4000;
        public const UInt16 MCODE_MASTER_ARBITRATE = 0x5000;
        public const UInt16 MCODE_CYCLIC_CONTROL = 0x6000;
        public const UInt16 MCODE_ERR_MNG = 0x7000;
        public const UInt16 MCODE_START = 0x8000;
        public const UInt16 MCODE_END = 0x9000;
        public const UInt16 MCODE_MONITOR = 0xA000;

        //エラー　メッセージカテゴリ
        public const UInt16 TCODE_0000 = 0x0000;    //共通エラー
        public const UInt16 TCODE_0001 = 0x0001;    //コンフィグ機能エラー
        public const UInt16 TCODE_0002 = 0x0002;    //パラメータ機能エラー
        public const UInt16 TCODE_0003 = 0x0003;    //設定インポート・エクスポート機能エラー
        public const UInt16 TCODE_0004 = 0x0004;    //サイクリック起動・停止機能エラー
        public const UInt16 TCODE_0005 = 0x0005;    //マスタ局調停処理機能エラー
        public const UInt16 TCODE_0006 = 0x0006;    //サイクリック伝送処理機能エラー
        public const UInt16 TCODE_0007 = 0x0007;    //エラー管理機能　エラー
        public const UInt16 TCODE_0008 = 0x0008;    //ツール起動　エラー
        public const UInt16 TCODE_0009 = 0x0009;    //ツール終了　エラー
        public const UInt16 TCODE_000A = 0x000A;    //画面入力エラー
        public const UInt16 TCODE_000B = 0x000B;
        public const UInt16 TCODE_000C = 0x000C;
        public const UInt16 TCODE_000D = 0x000D;
        public const UInt16 TCODE_000E = 0x000E;
        public const UInt16 TCODE_000F = 0x000F;


        //エラー　表示タイプ
        public const UInt16 TYPE_ERR = 0x0000;      //エラー（サイクリックの停止を伴うもの）
        public const UInt16 TYPE_WORNING = 0x0100;  //警告（サイクリックは停止しない。同一サイクル待ちで停止する）
        public const UInt16 TYPE_INFO = 0x0200;     //情報（サイクリックは停止しない。CW用でメッセージクリアまでエラー継続）
        

        //エラー管理用定数
        private const UInt16 ErrTypeNum = 100;      //エラー数

        //管理コード定数定義
        public readonly String ECODE_CONFIG_NON_ERR			= Convert.ToString(clsErrMng.MCODE_CONFIG_CONTROL,16).PadLeft(4,'0').ToUpper();
        /// <summary>
        /// Convert.ToString turns base plus offset into lowercase hex, which is then left-padded
        /// with '0' to four characters and upper-cased. For example, 0x1000 + 0x1 gives "1001", and
        /// 0xA004 gives "a004" and then "A004". Upper-casing matters because GetViewMsg matches
        /// codes by exact, case-sensitive string equality. Padding has no effect on these values
        /// because all are at least 0x1000, but ViewErrMsg_US relies on it for small numbers.
        /// </summary>
        public readonly String ECODE_CONFIG_NOT_APPCONFIG =   Convert.ToString((MCODE_CONFIG_CONTROL  +  0x1), 16).PadLeft(4, '0').ToUpper();
        public readonly String ECODE_CONFIG_FILEFORMAT =      Convert.ToString((MCODE_CONFIG_CONTROL  +  0x2), 16).PadLeft(4, '0').ToUpper();  
        public readonly String ECODE_CONFIG_DATATYPE =        Convert.ToString((MCODE_CONFIG_CONTROL  +  0x3), 16).PadLeft(4, '0').ToUpper();  

        public readonly String ECODE_PARAM_NON_ERR			 =Convert.ToString(MCODE_PARAM, 16).PadLeft(4, '0').ToUpper();
        public readonly String ECODE_PARAM_TYPE_MISMATCH =    Convert.ToString((MCODE_PARAM  +  0x1), 16).PadLeft(4, '0').ToUpper();
        public readonly String ECODE_PARAM_NOT_DATA =         Convert.ToString((MCODE_PARAM  +  0x2), 16).PadLeft(4, '0').ToUpper();  

        /// <summary>
        /// Each area's offset-zero code, here "3000", is the area's normal-completion entry rather
        /// than an error. InitMakeErrArr pairs all such codes with the same EMSG_NON_ERR_MSG text.
        /// </summary>
        public readonly String ECODE_SET_FILE_NON_ERR	    =Convert.ToString((MCODE_SET_FILE_CONTROL ), 16).PadLeft(4, '0').ToUpper();
        public readonly String ECODE_SET_FILE_FILEREAD =      Convert.ToString((MCODE_SET_FILE_CONTROL  +  0x1), 16).PadLeft(4, '0').ToUpper();  
        public readonly String ECODE_SET_FILE_NON_FILE = Convert.ToString((MCODE_SET_FILE_CONTROL +  0x2), 16).PadLeft(4, '0').ToUpper();
        public readonly String ECODE_SET_FILE_OUTPUT_IMPROPER = Convert.ToString((MCODE_SET_FILE_CONTROL  +0x3), 16).PadLeft(4, '0').ToUpper();
        public readonly String ECODE_SET_FILE_NON_DIRECTORY = Convert.ToString((MCODE_SET_FILE_CONTROL  +0x4), 16).PadLeft(4, '0').ToUpper();

        public readonly String ECODE_CYCLIC_START_STOP_NON_ERR= Convert.ToString((MCODE_CYCLIC_START_STOP), 16).PadLeft(4, '0').ToUpper();   
        public readonly String ECODE_CYCLIC_START_STOP_DATATYPE = Convert.ToString((MCODE_CYCLIC_START_STOP  +0x1), 16).PadLeft(4, '0').ToUpper();
        public readonly String ECODE_CYCLIC_START_STOP_THRESHOLD_OVER= Convert.ToString((MCODE_CYCLIC_START_STOP  +0x2), 16).PadLeft(4, '0').ToUpper();   
        public readonly String ECODE_CYCLIC_START_STOP_CHECK_START= Convert.ToString((MCODE_CYCLIC_START_STOP  +0x3), 16).PadLeft(4, '0').ToUpper();   
        public readonly String ECODE_CYCLIC_START_STOP_CHECK_STOP= Convert.ToString((MCODE_CYCLIC_START_STOP  +0x4), 16).PadLeft(4, '0').ToUpper();   
        

        public readonly String ECODE_MASTER_ARBITRATE_NON_ERR=Convert.ToString((MCODE_MASTER_ARBITRATE), 16).PadLeft(4, '0').ToUpper();
        public readonly String ECODE_MASTER_ARBITRATE_OVERLAP_MASTER= Convert.ToString((MCODE_MASTER_ARBITRATE+0x1), 16).PadLeft(4, '0').ToUpper();   

        public readonly String ECODE_CYCLIC_CONTROL_NON_ERR=  Convert.ToString((MCODE_CYCLIC_CONTROL), 16).PadLeft(4, '0').ToUpper();
        public readonly String ECODE_CYCLIC_CONTROL_USING_SLAVE= Convert.ToString((MCODE_CYCLIC_CONTROL+0x1), 16).PadLeft(4, '0').ToUpper();      
        public readonly String ECODE_CYCLIC_CONTROL_PORT_ERR= Convert.ToString((MCODE_CYCLIC_CONTROL+0x2), 16).PadLeft(4, '0').ToUpper();      
        public readonly String ECODE_CYCLIC_CONTROL_OCCUPANCY_ERR= Convert.ToString((MCODE_CYCLIC_CONTROL+0x3), 16).PadLeft(4, '0').ToUpper();      
        /// <summary>
        /// From here on the cyclic-control codes drop the CONTROL part of their names but still add
        /// to MCODE_CYCLIC_CONTROL. ECODE_CYCLIC_REQ_FORMAT is "6004" and ECODE_CYCLIC_PARALLEL is
        /// "600D".
        /// </summary>
        public readonly String ECODE_CYCLIC_REQ_FORMAT= Convert.ToString((MCODE_CYCLIC_CONTROL +0x4), 16).PadLeft(4, '0').ToUpper();      
        public readonly String ECODE_CYCLIC_LENGTH_ERR= Convert.ToString((MCODE_CYCLIC_CONTROL+0x5), 16).PadLeft(4, '0').ToUpper();      
        public readonly String ECODE_CYCLIC_BATONPASS_ERR= Convert.ToString((MCODE_CYCLIC_CONTROL+0x6), 16).PadLeft(4, '0').ToUpper();      
        public readonly String ECODE_CYCLIC_DATALINK_ERR= Convert.ToString((MCODE_CYCLIC_CONTROL+0x7), 16).PadLeft(4, '0').ToUpper();      
        public readonly String ECODE_CYCLIC_REGISTER_ERR= Convert.ToString((MCODE_CYCLIC_CONTROL+0x8), 16).PadLeft(4, '0').ToUpper();      
        public readonly String ECODE_CYCLIC_SEND_TIMEOUT_ERR= Convert.ToString((MCODE_CYCLIC_CONTROL+0x9), 16).PadLeft(4, '0').ToUpper();      
        public readonly String ECODE_CYCLIC_RECEVE_TIMEOUT_ERR= Convert.ToString((MCODE_CYCLIC_CONTROL+0xA), 16).PadLeft(4, '0').ToUpper();      
        public readonly String ECODE_CYCLIC_ALL_SLAVE_NON_RCV= Convert.ToString((MCODE_CYCLIC_CONTROL+0xB), 16).PadLeft(4, '0').ToUpper();
        public readonly String ECODE_CYCLIC_RCV_OUT_OF_TARGET_SLAVE_ID= Convert.ToString((MCODE_CYCLIC_CONTROL+0xC), 16).PadLeft(4, '0').ToUpper();      
        public readonly String ECODE_CYCLIC_PARALLEL = Convert.ToString((MCODE_CYCLIC_CONTROL + 0xD), 16).PadLeft(4, '0').ToUpper();      


        public readonly String ECODE_ERR_MNG_NON_ERR=  Convert.ToString((MCODE_ERR_MNG), 16).PadLeft(4, '0').ToUpper();
        public readonly String ECODE_ERR_MNG_OUT_OF_ERRCODE=  Convert.ToString((MCODE_ERR_MNG +0x1), 16).PadLeft(4, '0').ToUpper(); 

        public readonly String ECODE_START_NON_ERR= Convert.ToString((MCODE_START), 16).PadLeft(4, '0').ToUpper();
        public readonly String ECODE_START_ERR= Convert.ToString((MCODE_START+0x1), 16).PadLeft(4, '0').ToUpper(); 
        public readonly String ECODE_START_SET_PARAM_TO_FORM= Convert.ToString((MCODE_START+0x2), 16).PadLeft(4, '0').ToUpper(); 

        public readonly String ECODE_END_NON_ERR= Convert.ToString((MCODE_END), 16).PadLeft(4, '0').ToUpper();
        public readonly String ECODE_END_SETTING_SAVE= Convert.ToString((MCODE_END+0x1), 16).PadLeft(4, '0').ToUpper(); 
        public readonly String ECODE_END_TOOL_CLOSE= Convert.ToString((MCODE_END+0x2), 16).PadLeft(4, '0').ToUpper(); 

        public readonly String ECODE_MONITOR_NON_ERR= Convert.ToString((MCODE_MONITOR), 16).PadLeft(4, '0').ToUpper();
        public readonly String ECODE_MONITOR_TYPE_ERR= Convert.ToString((MCODE_MONITOR+0x1), 16).PadLeft(4, '0').ToUpper(); 
        public readonly String ECODE_MONITOR_THRESHOLD_OVER= Convert.ToString((MCODE_MONITOR+0x2), 16).PadLeft(4, '0').ToUpper(); 
        public readonly String ECODE_MONITOR_BLANK_ERR= Convert.ToString((MCODE_MONITOR+0x3), 16).PadLeft(4, '0').ToUpper(); 
        public readonly String ECODE_MONITOR_INPUT_ERR= Convert.ToString((MCODE_MONITOR+0x4), 16).PadLeft(4, '0').ToUpper(); 


        //想定外（想定内では起きえないストップ要因）

        public readonly String ECODE_EXCEPTION = "FFFF";

        /// <summary>
        /// These two codes continue the 0x6000 series after ECODE_CYCLIC_PARALLEL, giving "600E"
        /// and "600F". Every code in the table therefore stays distinct, and "FFFF" does not clash
        /// with any area because no base reaches 0xF000.
        /// </summary>
        public readonly String ECODE_SLAVE_ID_OVERLAP_ERR = Convert.ToString((MCODE_CYCLIC_CONTROL + 0xE), 16).PadLeft(4, '0').ToUpper();      
        public readonly String ECODE_CYCLIC_MASTER_OVERLAP_ERR = Convert.ToString((MCODE_CYCLIC_CONTROL + 0xF), 16).PadLeft(4, '0').ToUpper();      

        //表示先定数
        public readonly UInt16 VCODE_FRM_VIEW = 0x0001;
        /// <summary>
        /// ShowMsg has no branch for 2 or 3. Those values fall through to its final else, which
        /// raises the same message-box request as VCODE_MSGBOX_VIEW.
        /// </summary>
        public readonly UInt16 VCODE_LOG_VIEW = 0x0002;
        /// <summary>
        /// This field has no initializer and no assignment in the constructor, so as a readonly
        /// field it stays 0. It therefore equals the default viewtype of 0 in ViewErrMsg_US and
        /// ViewErrMsg_ST, so a call that omits viewtype takes the message-box route.
        /// </summary>
        public readonly UInt16 VCODE_MSGBOX_VIEW;
        public readonly UInt16 VCODE_MSGBOX_LOG_VIEW = 0x0003;

        //メッセージマスタに変更になる、若しくは管理コードを変更する可能性があるもの
        public String EMSG_CONFIG_COMMON =          "外部設定ファイル機能エラー";
        /// <summary>
        /// The constructor's setMessage overwrites these initial texts before InitMakeErrArr copies
        /// them into the table. The only EMSG fields it does not reassign are
        /// EMSG_CYCLIC_BATONPASS_ERR and EMSG_CYCLIC_REGISTER_ERR, which keep their initializers.
        /// </summary>
        public String EMSG_CONFIG_NOT_APPCONFIG =   "app.configファイルが実行ファイルの同一ディレクトリありません。";
        public String EMSG_CONFIG_FILEFORMAT =      "configファイルのフォーマットが異常です。";
        public String EMSG_CONFIG_DATATYPE =        "読み込んだデータが内部データとの型が不一致です。";

        /// <summary>
        /// These fields are public and writable, but the table stores the string reference each
        /// field held when InitMakeErrArr ran. Assigning a new text after construction changes
        /// nothing that ViewErrMsg_ST shows.
        /// </summary>
        public String EMSG_PARAM_COMMON =           "パラメータ参照・更新機能エラー";
        public String EMSG_PARAM_TYPE_MISMATCH =    "パラメータの更新時に値の型が不一致です。";
        public String EMSG_PARAM_NOT_DATA =         "参照先のパラメータ値が存在しませんでした。";

        public String EMSG_SET_FILE_COMMON =          "設定インポート・エクスポート機能エラー";
        public String EMSG_SET_FILE_FILEREAD =        "指定したファイルのフォーマットが異常です。";
        public String EMSG_SET_FILE_NON_FILE =        "対象のファイルが存在しません。";
        public String EMSG_SET_FILE_OUTPUT_IMPROPER =    "ディレクトリへのエクスポートができません。";
        public String EMSG_SET_FILE_NON_DIRECTORY =    "出力先のディレクトリが存在しません。";

        public String EMSG_CYCLIC_START_STOP_COMMON = "設定インポート・エクスポート機能エラー";
        public String EMSG_CYCLIC_START_STOP_DATATYPE =         "パラメータの設定値の型が異常です。";
        public String EMSG_CYCLIC_START_STOP_THRESHOLD_OVER =   "パラメータの設定値が範囲外です。";
        public String EMSG_CYCLIC_START_STOP_CHECK_START =      "起動前チェックでエラーのためサイクリック起動できません。";
        public String EMSG_CYCLIC_START_STOP_CHECK_STOP =      "停止前チェックでエラーのためサイクリック停止できません。";

        public String EMSG_MASTER_ARBITRATE_COMMON = "マスタ局調停処理機能エラー";
        public String EMSG_MASTER_ARBITRATE_OVERLAP_MASTER = "【マスタ局重複エラー】異なるマスタ局から要求伝文を受信したため重複エラーとなりました。";


        public String EMSG_CYCLIC_CONTROL_COMMON = "サイクリック伝送処理機能エラー";
        public String EMSG_CYCLIC_CONTROL_USING_SLAVE = "設定されたスレーブ局は別のマスタ局に制御されています。";
        public String EMSG_CYCLIC_CONTROL_PORT_ERR = "ポート番号が不一致のためエラーとなりました。";
        public String EMSG_CYCLIC_CONTROL_OCCUPANCY_ERR = "スレーブ局の占有局数が異常です。";
        public String EMSG_CYCLIC_REQ_FORMAT = "要求伝文のヘッダ情報に誤りがあります。";
        public String EMSG_CYCLIC_LENGTH_ERR = "要求伝文の長さと要求データ長の値が不一致です。";
        /// <summary>
        /// setMessage does not touch this field, so the "6006" table entry's detail text is exactly
        /// this initializer. It is what a call with that code and no caller text displays.
        /// </summary>
        public String EMSG_CYCLIC_BATONPASS_ERR = "";        
        public String EMSG_CYCLIC_DATALINK_ERR = "マスタ局のデータリンク状態が異常です。";        
        public String EMSG_CYCLIC_REGISTER_ERR = "";
        public String EMSG_CYCLIC_SEND_TIMEOUT_ERR = "要求伝文送信タイムアウト";        
        public String EMSG_CYCLIC_RECEVE_TIMEOUT_ERR = "応答伝文受信タイムアウト";        
        public String EMSG_CYCLIC_ALL_SLAVE_NON_RCV = "設定している全スレーブ局から応答がありません。";
        public String EMSG_CYCLIC_RCV_OUT_OF_TARGET_SLAVE_ID = "受信した応答伝文は対象外です。";
        public String EMSG_CYCLIC_PARALLEL = "解列エラーが発生しました。";

        public String EMSG_ERR_MNG_COMMON = "エラー管理機能エラー";
        public String EMSG_ERR_MNG_OUT_OF_ERRCODE = "エラーコードが対象外です。";

        public String EMSG_START_COMMON      = "ツール起動関連エラー";
        public String EMSG_START_ERR = "テストツールの起動に失敗しました。";
        public String EMSG_START_SET_PARAM_TO_FORM = "パラメータ値が入力フォームの型と不一致です。";

        public String EMSG_END_COMMON = "終了処理機能エラー";
        public String EMSG_END_SETTING_SAVE = "ツールの設定保存に失敗しました。";
        public String EMSG_END_TOOL_CLOSE = "コンフォーマンステストツールの終了に失敗しました。";

        public String EMSG_MONITOR_COMMON = "画面入力関連エラー";
        public String EMSG_MONITOR_TYPE_ERR = "入力データの型が異常です。";
        public String EMSG_MONITOR_THRESHOLD_OVER = "入力データが範囲外です。";
        public String EMSG_MONITOR_BLANK_ERR = "入力必須項目が空になっています。";
        public String EMSG_MONITOR_INPUT_ERR = "画面入力データエラー";

        public String EMSG_EXCEPTION = "例外エラー発生";

        public String EMSG_SLAVE_ID_OVERLAP= "【スレーブ局ID重複エラー】1スキャン中に同一のスレーブ局IDから複数の応答を受信しました。";
        public String EMSG_CYCLIC_MASTER_OVERLAP_ERR = "【マスタ局重複エラー】マスタ局重複のエラーコードを受信しました。";
        /// <summary>
        /// This text is the detail for every area's base code, from "1000" through "A000". Each of
        /// those codes shows the same text under its own area heading.
        /// </summary>
        public String EMSG_NON_ERR_MSG = "正常処理が行われました。";
        
        
        
        
        

        private String ERR_CODE_CONST_MSG = "エラーコード：";
               
        //画面フォーム関連  メッセージマスタに変更になる、若しくは管理コードを変更する可能性があるもの
        private String FMSG_TITLE_DEF = "エラー";
        private String FMSG_MSG_DEF = "エラーが発生しました。";
        /// <summary>
        /// FMSG_BTN_L_DEF and FMSG_BTN_R_ONLY_DEF become the left and right captions of every
        /// message-box request raised from ShowMsg and from ViewErrMsg_ST's exception handler.
        /// setMessage fills both from the same OK text.
        /// </summary>
        private String FMSG_BTN_L_DEF = "OK";
        private String FMSG_BTN_R_DEF = "キャンセル";
        private String FMSG_BTN_R_ONLY_DEF = "OK";

        /// <summary>
        /// This is the source of the localized strings. The shown code reads it only in setMessage
        /// during construction, so its members must already hold the wanted texts when this object
        /// is created.
        /// </summary>
        private clsMasterTextTable cTextTable;

        /// <summary>
        /// The order of steps matters. setMessage must run before InitMakeErrArr so that the table
        /// stores the localized texts and not the defaults. Every slot must exist before
        /// InitMakeErrArr calls setErrData on it, or that call would hit a null reference. A null
        /// text argument makes setMessage throw on its first member read, so construction fails.
        /// </summary>
        public clsErrMng(clsMasterTextTable text)
        {
            cTextTable = text;

            setMessage();

            // All ErrTypeNum (100) slots are created, but InitMakeErrArr fills only 49 of them.
            // The remaining 51 keep the empty heading, code and message set by clsErrMsgControl's
            // constructor. Adding more than 100 entries would make InitMakeErrArr throw
            // IndexOutOfRangeException.
            cErrMsgControl = new clsErrMsgControl[ErrTypeNum];

            for(UInt16 i=0; i< ErrTypeNum; i++)
            {
                cErrMsgControl[i] = new clsErrMsgControl();
            }
            InitMakeErrArr();
            // The flag starts cleared. Within this class, only the exception handler in
            // ViewErrMsg_ST sets it.
            MsgShowEventFlg = false;
        }

        /// <summary>
        /// Several table texts come from the same text-table member. EMSG_CYCLIC_START_STOP_COMMON
        /// and EMSG_CYCLIC_CONTROL_COMMON share one, and so do EMSG_MONITOR_COMMON and
        /// EMSG_MONITOR_INPUT_ERR, so each pair shows identical text once this method has run.
        /// </summary>
        private void setMessage()
        {
            //メッセージマスタに変更になる、若しくは管理コードを変更する可能性があるもの
            EMSG_CONFIG_COMMON          =cTextTable.clsErrMsg_FunctionError_OuterSettingFile;
            EMSG_CONFIG_NOT_APPCONFIG   =cTextTable.clsErrMsg_NotFoundappConfig_InEXEDirectory;
            EMSG_CONFIG_FILEFORMAT      =cTextTable.clsErrMsg_ConfigFileFormatError;
            EMSG_CONFIG_DATATYPE        = cTextTable.clsErrMsg_Unmatched_ReadDataType;

            EMSG_PARAM_COMMON           = cTextTable.clsErrMsg_FunctionErrror_ParamRef_Update;
            EMSG_PARAM_TYPE_MISMATCH    = cTextTable.clsErrMsg_TypeUnmatchWhenParamUpdate;
            EMSG_PARAM_NOT_DATA         = cTextTable.clsErrMsg_ReferencedParameter_NotExist;

            EMSG_SET_FILE_COMMON            = cTextTable.clsErrMsg_FunctionError_SettingInportExport;
            EMSG_SET_FILE_FILEREAD          = cTextTable.clsErrMsg_SelectedFileFormatError;
            EMSG_SET_FILE_NON_FILE          = cTextTable.clsErrMsg_TargetFileNotExist;
            EMSG_SET_FILE_OUTPUT_IMPROPER   = cTextTable.clsErrMsg_NotExportDir;
            EMSG_SET_FILE_NON_DIRECTORY     = cTextTable.clsErrMsg_OutputDirNotExits;

            EMSG_CYCLIC_START_STOP_COMMON       = cTextTable.clsErrMsg_FunctionError_CyclicTrans;
            EMSG_CYCLIC_START_STOP_DATATYPE     = cTextTable.clsErrMsg_ParameterSettingsTypeError;
            EMSG_CYCLIC_START_STOP_THRESHOLD_OVER=cTextTable.clsErrMsg_ParameterSettingsOutOfRange;
            EMSG_CYCLIC_START_STOP_CHECK_START  = cTextTable.clsErrMsg_NotStartCyclic_ErrorCheck;
            EMSG_CYCLIC_START_STOP_CHECK_STOP   = cTextTable.clsErrMsg_NotStopCyclic_Error;

            EMSG_MASTER_ARBITRATE_COMMON        = cTextTable.clsErrMsg_FunctionError_MasterArbit;
            EMSG_MASTER_ARBITRATE_OVERLAP_MASTER= cTextTable.clsErrMsg_SameMasterID_RecvError;

            EMSG_CYCLIC_CONTROL_COMMON          = cTextTable.clsErrMsg_FunctionError_CyclicTrans;
            EMSG_CYCLIC_CONTROL_USING_SLAVE     = cTextTable.clsErrMsg_ThisSlaveStation_Already_Contorolled_Other_Master;
            EMSG_CYCLIC_CONTROL_PORT_ERR        = cTextTable.clsErrMsg_Error_PortUnmatched;
            EMSG_CYCLIC_CONTROL_OCCUPANCY_ERR   = cTextTable.clsErrMsg_AbnormalOccupiedStationNum_Slave;
            EMSG_CYCLIC_REQ_FORMAT              = cTextTable.clsErrMsg_WrongData_ReqMessageHeader;
            EMSG_CYCLIC_LENGTH_ERR              = cTextTable.clsErrMsg_Unmatched_Length_Request;
            EMSG_CYCLIC_DATALINK_ERR            = cTextTable.clsErrMsg_Abnormal_DataLink_State_Master;
            EMSG_CYCLIC_SEND_TIMEOUT_ERR        = cTextTable.clsErrMsg_SendTImeout_ReqMessage;
            EMSG_CYCLIC_RECEVE_TIMEOUT_ERR      = cTextTable.clsErrMsg_RecvTimeout_ReplyMessage;
            EMSG_CYCLIC_ALL_SLAVE_NON_RCV       = cTextTable.clsErrMsg_NoReply_SettingAllSlaveStation;
            EMSG_CYCLIC_RCV_OUT_OF_TARGET_SLAVE_ID=cTextTable.clsErrMsg_ExcemptRecvReplyMessage;
            EMSG_CYCLIC_PARALLEL                 =cTextTable.clsErrMsg_Occur_DisconnectError;

            EMSG_ERR_MNG_COMMON                 =cTextTable.clsErrMsg_FunctionError_ErrorManagement;
            EMSG_ERR_MNG_OUT_OF_ERRCODE         =cTextTable.clsErrMsg_ErrorCodeOutOfRange;

            EMSG_START_COMMON                   =cTextTable.clsErrMsg_ToolInvokeRelatedError;
            EMSG_START_ERR                      =cTextTable.clsErrMsg_TestTool_InvokeFailure;
            EMSG_START_SET_PARAM_TO_FORM        =cTextTable.clsErrMsg_Unmatched_Types;

            EMSG_END_COMMON                     =cTextTable.clsErrMsg_FunctionError_ExitProcess;
            EMSG_END_SETTING_SAVE               =cTextTable.clsErrMsg_Failure_Save_ToolSettings;
            EMSG_END_TOOL_CLOSE                 =cTextTable.clsErrMsg_Failure_ToolExit;

            EMSG_MONITOR_COMMON                 =cTextTable.clsErrMsg_ScreenInputedDataError;
            EMSG_MONITOR_TYPE_ERR               =cTextTable.clsErrMsg_InputDataTypesError;
            EMSG_MONITOR_THRESHOLD_OVER         =cTextTable.clsErrMsg_OutOfRange;
            EMSG_MONITOR_BLANK_ERR              =cTextTable.clsErrMsg_DataEmpty_MustInput;
            EMSG_MONITOR_INPUT_ERR              =cTextTable.clsErrMsg_ScreenInputedDataError;

            EMSG_EXCEPTION                      =cTextTable.clsErrMsg_ExceptionErrorOccurs;

            EMSG_SLAVE_ID_OVERLAP = cTextTable.clsErrMsg_SlaveStationID_DuplicationError;
            EMSG_CYCLIC_MASTER_OVERLAP_ERR = cTextTable.clsErrMsg_MasterStation_DuplicationError;
            EMSG_NON_ERR_MSG                    =cTextTable.clsErrMsg_Done_NormalProcess;

            ERR_CODE_CONST_MSG                  =cTextTable.clsErrMsg_ErrorCode;
            FMSG_TITLE_DEF                      =cTextTable.clsErrMsg_Title;
            FMSG_MSG_DEF                        =cTextTable.clsErrMsg_Message;
            FMSG_BTN_L_DEF                      =cTextTable.clsErrMsg_OK;
            FMSG_BTN_R_DEF                      =cTextTable.clsErrMsg_Cancel;
            FMSG_BTN_R_ONLY_DEF                 =cTextTable.clsErrMsg_OK;

        }

        ~clsErrMng()
        {
        }



        //エラーテーブル作成
        private void InitMakeErrArr()
        {
            // cnt rises by one per line, so an entry's slot is its position in this list. Config
            // codes take slots 0–3, parameter 4–6, set-file 7–11, cyclic start/stop 12–16, master
            // arbitration 17–18, cyclic control 19–32, error management 33–34, start 35–37, end
            // 38–40, monitor 41–45, the two overlap codes 46–47 and the exception entry 48.
            // Lookups go by code, not slot, so inserting a line is harmless as long as the total
            // stays within ErrTypeNum.
            UInt16 cnt = 0;
            // The first entry of each area pairs its base code with the shared normal-completion
            // text. Passing "1000" therefore shows that text under the config heading.
            cErrMsgControl[cnt++].setErrData(EMSG_CONFIG_COMMON, ECODE_CONFIG_NON_ERR, EMSG_NON_ERR_MSG);
            cErrMsgControl[cnt++].setErrData(EMSG_CONFIG_COMMON, ECODE_CONFIG_NOT_APPCONFIG, EMSG_CONFIG_NOT_APPCONFIG);
            cErrMsgControl[cnt++].setErrData(EMSG_CONFIG_COMMON, ECODE_CONFIG_FILEFORMAT, EMSG_CONFIG_FILEFORMAT);
            cErrMsgControl[cnt++].setErrData(EMSG_CONFIG_COMMON, ECODE_CONFIG_DATATYPE, EMSG_CONFIG_DATATYPE);

            cErrMsgControl[cnt++].setErrData(EMSG_PARAM_COMMON, ECODE_PARAM_NON_ERR, EMSG_NON_ERR_MSG);
            cErrMsgControl[cnt++].setErrData(EMSG_PARAM_COMMON, ECODE_PARAM_TYPE_MISMATCH, EMSG_PARAM_TYPE_MISMATCH);
            cErrMsgControl[cnt++].setErrData(EMSG_PARAM_COMMON, ECODE_PARAM_NOT_DATA, EMSG_PARAM_NOT_DATA);

            cErrMsgControl[cnt++].setErrData(EMSG_SET_FILE_COMMON, ECODE_SET_FILE_NON_ERR, EMSG_NON_ERR_MSG);
            cErrMsgControl[cnt++].setErrData(EMSG_SET_FILE_COMMON, ECODE_SET_FILE_FILEREAD, EMSG_SET_FILE_FILEREAD);
            cErrMsgControl[cnt++].setErrData(EMSG_SET_FILE_COMMON, ECODE_SET_FILE_NON_FILE, EMSG_SET_FILE_NON_FILE);
            cErrMsgControl[cnt++].setErrData(EMSG_SET_FILE_COMMON, ECODE_SET_FILE_OUTPUT_IMPROPER, EMSG_SET_FILE_OUTPUT_IMPROPER);
            cErrMsgControl[cnt++].setErrData(EMSG_SET_FILE_COMMON, ECODE_SET_FILE_NON_DIRECTORY, EMSG_SET_FILE_NON_DIRECTORY);

            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_START_STOP_COMMON, ECODE_CYCLIC_START_STOP_NON_ERR, EMSG_NON_ERR_MSG);
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_START_STOP_COMMON, ECODE_CYCLIC_START_STOP_DATATYPE, EMSG_CYCLIC_START_STOP_DATATYPE);
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_START_STOP_COMMON, ECODE_CYCLIC_START_STOP_THRESHOLD_OVER, EMSG_CYCLIC_START_STOP_THRESHOLD_OVER);
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_START_STOP_COMMON, ECODE_CYCLIC_START_STOP_CHECK_START, EMSG_CYCLIC_START_STOP_CHECK_START);
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_START_STOP_COMMON, ECODE_CYCLIC_START_STOP_CHECK_STOP, EMSG_CYCLIC_START_STOP_CHECK_STOP);


            cErrMsgControl[cnt++].setErrData(EMSG_MASTER_ARBITRATE_COMMON, ECODE_MASTER_ARBITRATE_NON_ERR, EMSG_NON_ERR_MSG);
            cErrMsgControl[cnt++].setErrData(EMSG_MASTER_ARBITRATE_COMMON, ECODE_MASTER_ARBITRATE_OVERLAP_MASTER, EMSG_MASTER_ARBITRATE_OVERLAP_MASTER);

            // The cyclic-control group is the largest, with 14 entries covering offsets 0x0 to
            // 0xD. The two later overlap entries extend it with 0xE and 0xF under the same
            // heading.
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_CONTROL_COMMON, ECODE_CYCLIC_CONTROL_NON_ERR, EMSG_NON_ERR_MSG);
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_CONTROL_COMMON, ECODE_CYCLIC_CONTROL_USING_SLAVE, EMSG_CYCLIC_CONTROL_USING_SLAVE);
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_CONTROL_COMMON, ECODE_CYCLIC_CONTROL_PORT_ERR, EMSG_CYCLIC_CONTROL_PORT_ERR);
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_CONTROL_COMMON, ECODE_CYCLIC_CONTROL_OCCUPANCY_ERR, EMSG_CYCLIC_CONTROL_OCCUPANCY_ERR);
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_CONTROL_COMMON, ECODE_CYCLIC_REQ_FORMAT, EMSG_CYCLIC_REQ_FORMAT);
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_CONTROL_COMMON, ECODE_CYCLIC_LENGTH_ERR, EMSG_CYCLIC_LENGTH_ERR);
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_CONTROL_COMMON, ECODE_CYCLIC_BATONPASS_ERR, EMSG_CYCLIC_BATONPASS_ERR);
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_CONTROL_COMMON, ECODE_CYCLIC_DATALINK_ERR, EMSG_CYCLIC_DATALINK_ERR);
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_CONTROL_COMMON, ECODE_CYCLIC_REGISTER_ERR, EMSG_CYCLIC_REGISTER_ERR);
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_CONTROL_COMMON, ECODE_CYCLIC_SEND_TIMEOUT_ERR, EMSG_CYCLIC_SEND_TIMEOUT_ERR);
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_CONTROL_COMMON, ECODE_CYCLIC_RECEVE_TIMEOUT_ERR, EMSG_CYCLIC_RECEVE_TIMEOUT_ERR);
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_CONTROL_COMMON, ECODE_CYCLIC_ALL_SLAVE_NON_RCV, EMSG_CYCLIC_ALL_SLAVE_NON_RCV);
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_CONTROL_COMMON, ECODE_CYCLIC_RCV_OUT_OF_TARGET_SLAVE_ID, EMSG_CYCLIC_RCV_OUT_OF_TARGET_SLAVE_ID);
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_CONTROL_COMMON, ECODE_CYCLIC_PARALLEL, EMSG_CYCLIC_PARALLEL);

            cErrMsgControl[cnt++].setErrData(EMSG_ERR_MNG_COMMON, ECODE_ERR_MNG_NON_ERR, EMSG_NON_ERR_MSG);
            cErrMsgControl[cnt++].setErrData(EMSG_ERR_MNG_COMMON, ECODE_ERR_MNG_OUT_OF_ERRCODE, EMSG_ERR_MNG_OUT_OF_ERRCODE);

            cErrMsgControl[cnt++].setErrData(EMSG_START_COMMON, ECODE_START_NON_ERR, EMSG_NON_ERR_MSG);
            cErrMsgControl[cnt++].setErrData(EMSG_START_COMMON, ECODE_START_ERR, EMSG_START_ERR);
            cErrMsgControl[cnt++].setErrData(EMSG_START_COMMON, ECODE_START_SET_PARAM_TO_FORM, EMSG_START_SET_PARAM_TO_FORM);

            cErrMsgControl[cnt++].setErrData(EMSG_END_COMMON, ECODE_END_NON_ERR, EMSG_NON_ERR_MSG);
            cErrMsgControl[cnt++].setErrData(EMSG_END_COMMON, ECODE_END_SETTING_SAVE, EMSG_END_SETTING_SAVE);
            cErrMsgControl[cnt++].setErrData(EMSG_END_COMMON, ECODE_END_TOOL_CLOSE, EMSG_END_TOOL_CLOSE);

            cErrMsgControl[cnt++].setErrData(EMSG_MONITOR_COMMON, ECODE_MONITOR_NON_ERR, EMSG_NON_ERR_MSG);
            cErrMsgControl[cnt++].setErrData(EMSG_MONITOR_COMMON, ECODE_MONITOR_TYPE_ERR, EMSG_MONITOR_TYPE_ERR);
            cErrMsgControl[cnt++].setErrData(EMSG_MONITOR_COMMON, ECODE_MONITOR_THRESHOLD_OVER, EMSG_MONITOR_THRESHOLD_OVER);
            cErrMsgControl[cnt++].setErrData(EMSG_MONITOR_COMMON, ECODE_MONITOR_BLANK_ERR, EMSG_MONITOR_BLANK_ERR);
            cErrMsgControl[cnt++].setErrData(EMSG_MONITOR_COMMON, ECODE_MONITOR_INPUT_ERR, EMSG_MONITOR_INPUT_ERR);

            // These two codes belong to the 0x6000 series and share the cyclic-control heading,
            // even though they come after the monitor entries in the table.
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_CONTROL_COMMON, ECODE_SLAVE_ID_OVERLAP_ERR, EMSG_SLAVE_ID_OVERLAP);
            cErrMsgControl[cnt++].setErrData(EMSG_CYCLIC_CONTROL_COMMON, ECODE_CYCLIC_MASTER_OVERLAP_ERR, EMSG_CYCLIC_MASTER_OVERLAP_ERR);
            

            //例外テーブルは必ず最後尾に配置する
            cErrMsgControl[cnt++].setErrData(EMSG_EXCEPTION, ECODE_EXCEPTION, "");
        }

        //エラー表示
        // 引数　：　コード、メッセージ、表示方法
        public void ViewErrMsg_US(UInt16 code, String msg="", UInt16 viewtype = 0)
        {

            // The numeric code is formatted the same way as the table codes. 0x600B becomes
            // "600B", and a small value such as 0x000A becomes "a", then "000A", which matches no
            // entry and is reported as out of range. No thread_off value is passed, so the form
            // route always receives false from this overload.
            String errcode = Convert.ToString(code, 16).PadLeft(4, '0').ToUpper();

            ViewErrMsg_ST(errcode, msg, viewtype);
        }

        //エラー表示（文字列格納型コード）
        //ErrCodeの下２桁が0000になることを想定したエラーコードと、エラーコードの下２桁の各エラーメッセージとの対比でコードを区別するロジック
        public void ViewErrMsg_ST(String code, String msg = "", UInt16 viewtype = 0,bool thread_off = false)
        {
            // The code must match a table entry in all four characters and in case. "600B" is
            // found, while "600b" or "600B " is not and goes to the out-of-range branch.
            try{
                clsErrMsgControl errMsg = GetViewMsg(code);
                if (null == errMsg)
                {
                    // An unknown code is not shown as given. Instead the error-management entry
                    // "7001", with its own heading and message, is displayed through the caller's
                    // viewtype.
                    ShowMsg(EMSG_ERR_MNG_COMMON, ECODE_ERR_MNG_OUT_OF_ERRCODE, EMSG_ERR_MNG_OUT_OF_ERRCODE, viewtype,thread_off);
                }
                else if ("" == msg)
                {
                    // An empty msg means the table's detail text is used. Any other msg replaces
                    // only the detail and keeps the table's heading and code, so for "6009" with
                    // msg "X" the heading is the cyclic-control text and the body is "X".
                    ShowMsg(errMsg.getCommonMsg(), errMsg.getErrCode(), errMsg.getErrMsg(), viewtype,thread_off);
                }
                else
                {
                    ShowMsg(errMsg.getCommonMsg(), errMsg.getErrCode(), msg, viewtype,thread_off);
                }
            }
            catch(System.Exception e)
            {
                // Any exception from the lookup, from ShowMsg or from a subscriber's handler ends
                // up here. Its Message becomes the body and the exception heading becomes the
                // title. It is always shown as a message box whatever viewtype was given, and the
                // flag is then raised for getErrEvent to report.
                ReqShowViewMsg(e.Message, EMSG_EXCEPTION, FMSG_BTN_L_DEF, FMSG_BTN_R_ONLY_DEF, 0, false);
                MsgShowEventFlg = true;
            }
        }

        /// <summary>
        /// The view type picks the event. A value of 1 (VCODE_FRM_VIEW) raises StatusChanged with
        /// only the message text and thread_off, so the heading is not delivered on that route. A
        /// value of 0 (VCODE_MSGBOX_VIEW) and every other value raise ShowStatusChanged with common
        /// as the title and OK captions on both buttons.
        /// </summary>
        private void ShowMsg(string common, string code, string msg, UInt16 viewtype, bool thread_off = false)
        {
            try
            {
                String s_msg = "";

                if (VCODE_MSGBOX_VIEW == viewtype)
                {
                    s_msg = msg ;
                    ReqShowViewMsg(s_msg, common, FMSG_BTN_L_DEF, FMSG_BTN_R_ONLY_DEF, 0, false);
                }
                else if(VCODE_FRM_VIEW == viewtype)
                {
                    s_msg =msg ;
                    ReqViewMsg(s_msg,thread_off);
                }
                else
                {
                    s_msg = msg ;
                    ReqShowViewMsg(s_msg, common, FMSG_BTN_L_DEF, FMSG_BTN_R_ONLY_DEF, 0, false);
                }
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so ViewErrMsg_ST's handler reports it and
                // sets MsgShowEventFlg.
                throw;
            }

        }
        /// <summary>
        /// An empty message with flag false goes through StatusChanged, the same route as viewtype
        /// 1. Message boxes already raised through ShowStatusChanged are not affected.
        /// </summary>
        public void ClearShowMsg()
        {
            ReqViewMsg("");
        }


        /// <summary>
        /// All ErrTypeNum slots are scanned without stopping at the first hit, so the last matching
        /// slot wins. Every code placed by InitMakeErrArr is distinct, so at most one filled slot
        /// can match a non-empty code. A null result means no slot matched, and ViewErrMsg_ST turns
        /// that into the out-of-range message.
        /// </summary>
        private clsErrMsgControl GetViewMsg(String errCode)
        {
            clsErrMsgControl getMsg = null;
            for (UInt16 cnt = 0; cnt < ErrTypeNum; cnt++)
            {
                String errorcode = cErrMsgControl[cnt].getErrCode();
                if (errCode == errorcode)
                {
                    getMsg = cErrMsgControl[cnt];
                }
            }
            return getMsg;
        }

        //例外処理実行のため、Wf側にイベント発火を起こす
        public Boolean getErrEvent()
        {
            // The flag is returned without being cleared. After the first reported exception it
            // stays true until a caller resets the public MsgShowEventFlg field.
            return MsgShowEventFlg;
        }

        //フォーム表示　デリゲート
        public delegate void StatusChangedEventHandler(String rmsg, Boolean flg = false);

        //フォームのステータス変更要求用デリゲートイベント
        public event StatusChangedEventHandler StatusChanged;
        //フォームのステータスがOnに変わった時に発生するイベントデリゲート要求関数
        protected virtual void ReqViewMsg(String rmsg, Boolean flg=false)
        {
            //フォームのステータス変更要求用デリゲートに要求があったら実行
            if (StatusChanged != null)
            {
                // With no subscriber the request is dropped silently. The null check keeps the
                // raise from throwing NullReferenceException. rmsg and flg reach the handler
                // unchanged, with flg carrying ViewErrMsg_ST's thread_off.
                StatusChanged(rmsg,flg);
            }
        }

        //フォーム処理結果ウィンドウ表示　デリゲート
        public delegate void ShowStatusChangedEventHandler(String message, String title, String buttonL, String buttonR, UInt16 msgtype, Boolean btn1_show);

        //フォームのステータス変更要求用デリゲートイベント
        public event ShowStatusChangedEventHandler ShowStatusChanged;
        //フォーム処理結果ウィンドウを表示する要求関数
        protected virtual void ReqShowViewMsg(String message, String title, String buttonL, String buttonR, UInt16 msgtype, Boolean btn1_show)
        {
            //フォームのステータス変更要求用デリゲートに要求があったら実行
            if (ShowStatusChanged != null)
            {
                // The arguments are passed straight to the handler. Every call in this class sends
                // msgtype 0 and btn1_show false, with the OK caption for both buttons.
                ShowStatusChanged(message, title, buttonL, buttonR, msgtype, btn1_show);
            }
        }

        //エラーメッセージ管理クラス
        private class clsErrMsgControl
        {
            /// <summary>
            /// One entry holds a heading (ErrCommonMsg), a four-character code (ErrCode) and a
            /// detail text (ErrViewMsg). All three start empty, and slots that InitMakeErrArr never
            /// fills keep those values.
            /// </summary>
            private String ErrCommonMsg = "";
            private String ErrViewMsg = "";
            private String ErrCode = "";

            public clsErrMsgControl()
            {
                ErrCommonMsg = "";
                ErrViewMsg = "";
                ErrCode = "";
            }

            ~clsErrMsgControl()
            {
            }
            public void setErrCode(String errcode)
            {
                ErrCode = errcode;
            }

            public String getErrCode()
            {
                return ErrCode;
            }

            public void setErrMsg(String errmsg)
            {
                ErrViewMsg = errmsg;
            }

            public String getErrMsg()
            {
                return ErrViewMsg;
            }

            public void setCommonMsg(String msg)
            {
                ErrCommonMsg = msg;
            }
            public String getCommonMsg()
            {
                return ErrCommonMsg;
            }

            /// <summary>
            /// All three fields are set in one call. InitMakeErrArr fills each table slot through
            /// this method and does not use the single-field setters.
            /// </summary>
            public void setErrData(String common, String code, String msg)
            {
                ErrCommonMsg = common;
                ErrCode = code;
                ErrViewMsg = msg;
            }

        }



        //エラーメッセージ展開配列
        private clsErrMsgControl[] cErrMsgControl;

        //例外発生で画面反映必要時に立てるフラグ
        public Boolean MsgShowEventFlg;
    }

}
