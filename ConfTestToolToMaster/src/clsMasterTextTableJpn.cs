/*
 * Supplies the Japanese-language set of display texts for the master-station conformance test tool
 * by overriding the text properties of clsMasterTextTable. Each override is a read-only getter
 * that returns one private string constant declared in this class, so every text is fixed at
 * compile time and no call can change it. The class keeps no mutable state and needs no setup or
 * call order, so any instance returns the same values from its first read. REQ_C_Station is the
 * only member that builds anything at run time: a new three-element array on every read.
 */
using System;
using System.Windows.Forms;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// Derives from clsMasterTextTable and overrides its string properties, so code that holds a
    /// clsMasterTextTable reference to this object reads these Japanese texts without knowing the
    /// concrete type. Every field is a private constant, so the object carries no per-instance data
    /// and two instances behave identically.
    /// </summary>
    public class clsMasterTextTableJpn : clsMasterTextTable
    {
        #region 日本語
        //表示名
        const string tableName = "日本語";


//サイクリック操作
private const string Appconfig_Cc_Link_Ief_Basic_Ct_Tool_Master = "サイクリック操作";
//サイクリック伝送 送受信コマンド表示
private const string Appconfig_Show_Cyclic_Sendrecvcommand = "サイクリック伝送 送受信コマンド表示";
//サイクリック伝送パラメータ
private const string Appconfig_Cyclicsend_Parameters = "サイクリック伝送パラメータ";
//ステータス／指示
private const string Appconfig_Status_Direction = "ステータス／指示";
//マスタ局出力データ
private const string Appconfig_Masterstation_Outputdata = "マスタ局出力データ";
//スレーブ局入力データ
private const string Appconfig_Slavestation_Inputdata = "スレーブ局入力データ";
//IPアドレス（マスタ局ID）
private const string Appconfig_Ipaddress_Masterstationid = "IPアドレス（マスタ局ID）";
//プロトコルバージョン
private const string Appconfig_Protocolversion = "プロトコルバージョン";
//グループNo.
private const string Appconfig_Groupid = "グループNo.";
//マスタ局通知情報
private const string Appconfig_Masterstationnotificationinfo = "マスタ局通知情報";
//各スレーブ局の設定
private const string Appconfig_Eachslavestationsettings = "各スレーブ局の設定";
//インポート
private const string Appconfig_Inport = "インポート";
//エクスポート
private const string Appconfig_Export = "エクスポート";
//パラメータ初期化
private const string Appconfig_Parameterinit = "パラメータ初期化";
//サイクリック起動
private const string Appconfig_Cyclicstart = "サイクリック起動";
//サイクリック停止
private const string Appconfig_Cyclicstop = "サイクリック停止";
//状態
private const string Appconfig_State = "状態";
//自局バトンパス状態
private const string Appconfig_Ownstationbatonpassstate = "自局バトンパス状態";
//自局データリンク状態
private const string Appconfig_Ownstationdatalinkstate = "自局データリンク状態";
//マスタ局の特殊レジスタ
private const string Appconfig_Masterstationspecialregister = "マスタ局の特殊レジスタ";
//自局データリンク停止要因
private const string Appconfig_Ownstationdatallinkstopcause = "自局データリンク停止要因";
//送受信伝文表示
private const string Appconfig_Showmessage = "送受信伝文表示";
//終了時に設定を保存する
private const string Appconfig_Savesettingswhenexit = "終了時に設定を保存する";
//終了
private const string Appconfig_Exit = "終了";
//要求伝文
private const string Appconfig_Requestmessage = "要求伝文";
//応答伝文
private const string Appconfig_Replaymessage = "応答伝文";
//初期化
private const string Appconfig_Initialization = "初期化";
//閉じる
private const string Appconfig_Close = "閉じる";
//応答待ち時間(100～66535ms)
private const string Appconfig_Replywaittime = "応答待ち時間(100～66535ms)";
//解列検出までの連続タイムアウト回数
private const string Appconfig_ParaOffTimeOutCount = "解列検出までの連続タイムアウト回数";
//自局ユニット情報
private const string Appconfig_Ownstationunitinfo = "自局ユニット情報";
//リンクスキャン設定
private const string Appconfig_Linkscansettings = "リンクスキャン設定";
//通常
private const string Appconfig_Normal = "通常";
//コンスタントリンクスキャン
private const string Appconfig_Constantlinkscan = "コンスタントリンクスキャン";
//スレーブ局No.
private const string Appconfig_Slavestationno = "スレーブ局No.";
//スレーブ局ID
private const string Appconfig_Slavestationid = "スレーブ局ID";
//IP_1
private const string Appconfig_Ip1 = "IP_1";
//IP_2
private const string Appconfig_Ip2 = "IP_2";
//IP_3
private const string Appconfig_Ip3 = "IP_3";
//IP_4
private const string Appconfig_Ip4 = "IP_4";
//占有局数
private const string Appconfig_Occpiedstationnum = "占有局数";
//マスタ局調停処理結果
private const string Appconfig_Masterstationarbitrationresult = "マスタ局調停処理結果";
//更新
private const string Appconfig_Update = "更新";
//キャンセル
private const string Appconfig_Cancel = "キャンセル";
//リンク状態
private const string Appconfig_Linkstation = "リンク状態";
//データリンク停止要因
private const string Appconfig_Datalinkstopcause = "データリンク停止要因";
//ベンダーコード
private const string Appconfig_Vendorcode = "ベンダーコード";
//形名コード
private const string Appconfig_Modelcode = "形名コード";
//機器バージョン
private const string Appconfig_Machinecode = "機器バージョン";
//エラーコード
private const string Appconfig_Errorcode = "エラーコード";
//ユニット情報
private const string Appconfig_Unitinfo = "ユニット情報";
//管理情報
private const string Appconfig_Managementinfo = "管理情報";
//名称
private const string Appconfig_Name = "名称";
//2進数
private const string Appconfig_Binary = "2進数";
//16進数
private const string Appconfig_Hex = "16進数";
//範囲確認
private const string Appconfig_Confirmrange = "範囲確認";
//全No.
private const string Appconfig_Allno = "全No.";
//表示中のNo.
private const string Appconfig_Showingno = "表示中のNo.";
//サイクリック伝送　送受信コマンド表示
private const string Appconfig_Show_Transsendcommand = "サイクリック伝送\u3000送受信コマンド表示";
//クリア
private const string Appconfig_Clear = "クリア";
//外部設定ファイル
private const string Appconfig_Settingdata = "外部設定ファイル";
//項目
private const string Appconfig_Item = "項目";
//値
private const string Appconfig_Value = "値";
//基準応答時間（ms）
private const string Appconfig_Basereplytime_Ms = "基準応答時間（ms）";
//平均
private const string Appconfig_Avg = "平均";
//最大
private const string Appconfig_Max = "最大";
//最小
private const string Appconfig_Min = "最小";
//ステータス
private const string Appconfig_Status = "ステータス";
//スレーブ局通知情報
private const string Appconfig_Slavestationnotificationinfo = "スレーブ局通知情報";
//起動状態
private const string Appconfig_Startupstate = "起動状態";
//機器接続
private const string Appconfig_Deviceconnect = "機器接続";
//接続機器検出
private const string Appconfig_Connecteddevicedetect = "接続機器検出";
//時計情報
private const string Appconfig_Timeinfo = "時計情報";
//クライアントMACアドレス
private const string Appconfig_Clientmacaddress = "クライアントMACアドレス";
//クライアントIPアドレスサイズ
private const string Appconfig_Clientipaddresssize = "クライアントIPアドレスサイズ";
//クライアントIPアドレス
private const string Appconfig_Clientipaddress = "クライアントIPアドレス";
//サーバMacアドレス
private const string Appconfig_Servermacaddress = "サーバMacアドレス";
//サーバIPアドレスサイズ
private const string Appconfig_Serveripaddresssize = "サーバIPアドレスサイズ";
//サーバIPアドレス
private const string Appconfig_Serveripaddress = "サーバIPアドレス";
//サーバサブネットマスク
private const string Appconfig_Serversubnetmask = "サーバサブネットマスク";
//サーバデフォルトゲートウェイIPアドレス
private const string Appconfig_Serverdefaultgateway = "サーバデフォルトゲートウェイIPアドレス";
//サーバホスト名サイズ
private const string Appconfig_Serverhostnamesize = "サーバホスト名サイズ";
//サーバホスト名
private const string Appconfig_Serverhostname = "サーバホスト名";
//サーバベンダーコード
private const string Appconfig_Servervendorcode = "サーバベンダーコード";
//サーバ型名コード
private const string Appconfig_Servermodelcode = "サーバ型名コード";
//サーバ機器バージョン
private const string Appconfig_Serverdeviceversion = "サーバ機器バージョン";
//交信相手ユニットIPアドレスサイズ
private const string Appconfig_Commpartnerunitipaddresssize = "交信相手ユニットIPアドレスサイズ";
//交信相手ユニットIPアドレス
private const string Appconfig_Commpartnerunitipaddress = "交信相手ユニットIPアドレス";
//交信相手ユニット通信ポート番号
private const string Appconfig_Commpartnerunitportnumber = "交信相手ユニット通信ポート番号";
//サーバステータス
private const string Appconfig_Serverstatus = "サーバステータス";
//サーバ通信ポート番号
private const string Appconfig_Servercommportnumber = "サーバ通信ポート番号";
//サーバ通信プロトコル設定
private const string Appconfig_Servercommprotocolsetting = "サーバ通信プロトコル設定";
//サイクリック伝送中
private const string Appconfig_Undercyclicsending = "サイクリック伝送中";
//解列中
private const string Appconfig_Underdisconnect = "解列中";
//起動指示ON
private const string Appconfig_Startdirectionon = "起動指示ON";
//起動指示OFF
private const string Appconfig_Startdirectionoff = "起動指示OFF";
//未設定
private const string Appconfig_Unsetting = "未設定";
//占有局数不一致
private const string Appconfig_OccErr = "占有局数不一致";
//サイクリック伝送状態強制ON
private const string Appconfig_Cyclicstateonforced = "サイクリック伝送状態強制ON";
//スレーブ局No1状態
private const string Appconfig_Slavestationno1State = "スレーブ局No1状態";
//解列検出回数
private const string Appconfig_Disconnectdetectednumber = "解列検出回数";
//解列検出回数クリア
private const string Appconfig_Cleardisconnectdetectednumber = "解列検出回数クリア";
//マスタ局調停なし
private const string Appconfig_Nomasterstationarbitration = "マスタ局調停なし";
//計測データ数（最大1000個）
private const string Appconfig_Maxstoredatanumber_Max1000 = "計測データ数（最大1000個）";
//計測データクリア
private const string Appconfig_Clearmeasurementvalues = "計測データクリア";
//設定欄
private const string Appconfig_SetNameColor = "設定欄";
//接続機器のIPアドレス設定
private const string Appconfig_IpAddrSet = "接続機器のIPアドレス設定";
//更新停止
private const string Appconfig_MessageStop = "更新停止";
//更新再開
private const string Appconfig_MessageRun = "更新再開";
//接続機器検出
private const string Appconfig_TitleNodeSearch = "接続機器検出";
//閉じる
private const string Appconfig_CloseNodeSearch = "閉じる";
//接続機器のIPアドレス設定
private const string Appconfig_TitleIpAddrSet = "接続機器のIPアドレス設定";
//スレーブ局MACアドレス
private const string Appconfig_SlaveMac = "スレーブ局MACアドレス";
//スレーブ局に設定するIPアドレス
private const string Appconfig_SlaveIp = "スレーブ局に設定するIPアドレス";
//スレーブ局に設定するサブネットマスク
private const string Appconfig_SlaveSubnet = "スレーブ局に設定するサブネットマスク";
//実行
private const string Appconfig_RunIpAddrSet = "実行";
//キャンセル
private const string Appconfig_CancelIpAddrSet = "キャンセル";
//IPアドレス設定を正常に終了しました。
private const string Appconfig_MessageIpSet = "IPアドレス設定を正常に終了しました。";
//IPアドレスの設定に失敗しました。
private const string Appconfig_MessagaIpSetErr = "IPアドレスの設定に失敗しました。";
//機器を検出できませんでした。
private const string Appconfig_MessageNodeSearchErr = "機器を検出できませんでした。";
//OK
private const string Appconfig_OK = "OK";
//終了する前にサイクリックを停止させてください
private const string Appconfig_CloseErr = "終了する前にサイクリックを停止させてください";
//サイクリック操作終了エラー
private const string Appconfig_CloseErrTitle = "サイクリック操作終了エラー";
//正常
private const string Clscycliccontrol_Nomarl = "正常";
//異常
private const string Clscycliccontrol_Abnormal = "異常";
//外部設定ファイル機能エラー
private const string Clserrmsg_Functionerror_Outersettingfile = "外部設定ファイル機能エラー";
//app.configファイルが実行ファイルの同一ディレクトリにありません。
private const string Clserrmsg_Notfoundappconfig_Inexedirectory = "app.configファイルが実行ファイルの同一ディレクトリにありません。";
//configファイルのフォーマットが異常です。
private const string Clserrmsg_Configfileformaterror = "configファイルのフォーマットが異常です。";
//読み込んだデータが内部データとの型が不一致です。
private const string Clserrmsg_Unmatched_Readdatatype = "読み込んだデータが内部データとの型が不一致です。";
//パラメータ参照・更新機能エラー
private const string Clserrmsg_Functionerrror_Paramref_Update = "パラメータ参照・更新機能エラー";
//パラメータの更新時に値の型が不一致です。
private const string Clserrmsg_Typeunmatchwhenparamupdate = "パラメータの更新時に値の型が不一致です。";
//参照先のパラメータ値が存在しませんでした。
private const string Clserrmsg_Referencedparameter_Notexist = "参照先のパラメータ値が存在しませんでした。";
//設定インポート・エクスポート機能エラー
private const string Clserrmsg_Functionerror_Settinginportexport = "設定インポート・エクスポート機能エラー";
//指定したファイルのフォーマットが異常です。
private const string Clserrmsg_Selectedfileformaterror = "指定したファイルのフォーマットが異常です。";
//対象のファイルが存在しません。
private const string Clserrmsg_Targetfilenotexist = "対象のファイルが存在しません。";
//ディレクトリへのエクスポートができません。
private const string Clserrmsg_Notexportdir = "ディレクトリへのエクスポートができません。";
//出力先のディレクトリが存在しません。
private const string Clserrmsg_Outputdirnotexits = "出力先のディレクトリが存在しません。";
//パラメータの設定値の型が異常です。
private const string Clserrmsg_Parametersettingstypeerror = "パラメータの設定値の型が異常です。";
//パラメータの設定値が範囲外です。
private const string Clserrmsg_Parametersettingsoutofrange = "パラメータの設定値が範囲外です。";
//起動前チェックでエラーのためサイクリック起動できません。
private const string Clserrmsg_Notstartcyclic_Errorcheck = "起動前チェックでエラーのためサイクリック起動できません。";
//停止前チェックでエラーのためサイクリック停止できません。
private const string Clserrmsg_Notstopcyclic_Error = "停止前チェックでエラーのためサイクリック停止できません。";
//マスタ局調停処理機能エラー
private const string Clserrmsg_Functionerror_Masterarbit = "マスタ局調停処理機能エラー";
//【マスタ局重複エラー】異なるマスタ局から要求伝文を受信したため重複エラーとなりました。
private const string Clserrmsg_Samemasterid_Recverror = "【マスタ局重複エラー】異なるマスタ局から要求伝文を受信したため重複エラーとなりました。";
//サイクリック伝送処理機能エラー
private const string Clserrmsg_Functionerror_Cyclictrans = "サイクリック伝送処理機能エラー";
//設定されたスレーブ局は別のマスタ局に制御されています。
private const string Clserrmsg_Thisslavestation_Already_Contorolled_Other_Master = "設定されたスレーブ局は別のマスタ局に制御されています。";
//ポート番号が不一致のためエラーとなりました。
private const string Clserrmsg_Error_Portunmatched = "ポート番号が不一致のためエラーとなりました。";
//スレーブ局の占有局数が異常です。
private const string Clserrmsg_Abnormaloccupiedstationnum_Slave = "スレーブ局の占有局数が異常です。";
//要求伝文のヘッダ情報に誤りがあります。
private const string Clserrmsg_Wrongdata_Reqmessageheader = "要求伝文のヘッダ情報に誤りがあります。";
//要求伝文の長さと要求データ長の値が不一致です。
private const string Clserrmsg_Unmatched_Length_Request = "要求伝文の長さと要求データ長の値が不一致です。";
//マスタ局のデータリンク状態が異常です。
private const string Clserrmsg_Abnormal_Datalink_State_Master = "マスタ局のデータリンク状態が異常です。";
//要求伝文送信タイムアウト
private const string Clserrmsg_Sendtimeout_Reqmessage = "要求伝文送信タイムアウト";
//応答伝文受信タイムアウト
private const string Clserrmsg_Recvtimeout_Replymessage = "応答伝文受信タイムアウト";
//設定している全スレーブ局から応答がありません。
private const string Clserrmsg_Noreply_Settingallslavestation = "設定している全スレーブ局から応答がありません。";
//受信した応答伝文は対象外です。
private const string Clserrmsg_Excemptrecvreplymessage = "受信した応答伝文は対象外です。";
//解列エラーが発生しました。
private const string Clserrmsg_Occur_Disconnecterror = "解列エラーが発生しました。";
//エラー管理機能エラー
private const string Clserrmsg_Functionerror_Errormanagement = "エラー管理機能エラー";
//エラーコードが対象外です。
private const string Clserrmsg_Errorcodeoutofrange = "エラーコードが対象外です。";
//ツール起動関連エラー
private const string Clserrmsg_Toolinvokerelatederror = "ツール起動関連エラー";
//テストツールの起動に失敗しました。
private const string Clserrmsg_Testtool_Invokefailure = "テストツールの起動に失敗しました。";
//パラメータ値が入力フォームの型と不一致です。
private const string Clserrmsg_Unmatched_Types = "パラメータ値が入力フォームの型と不一致です。";
//終了処理機能エラー
private const string Clserrmsg_Functionerror_Exitprocess = "終了処理機能エラー";
//ツールの設定保存に失敗しました。
private const string Clserrmsg_Failure_Save_Toolsettings = "ツールの設定保存に失敗しました。";
//コンフォーマンステストツールの終了に失敗しました。
private const string Clserrmsg_Failure_Toolexit = "コンフォーマンステストツールの終了に失敗しました。";
//画面入力関連エラー
private const string Clserrmsg_Screeninputrelatederror = "画面入力関連エラー";
//入力データの型が異常です。
private const string Clserrmsg_Inputdatatypeserror = "入力データの型が異常です。";
//入力データが範囲外です。
private const string Clserrmsg_Outofrange = "入力データが範囲外です。";
//入力必須項目が空になっています。
private const string Clserrmsg_Dataempty_Mustinput = "入力必須項目が空になっています。";
//画面入力データエラー
private const string Clserrmsg_Screeninputeddataerror = "画面入力データエラー";
//例外エラー発生
private const string Clserrmsg_Exceptionerroroccurs = "例外エラー発生";
//【スレーブ局ID重複エラー】1スキャン中に同一のスレーブ局IDから複数の応答を受信しました。
private const string Clserrmsg_Slavestationid_Duplicationerror = "【スレーブ局ID重複エラー】1スキャン中に同一のスレーブ局IDから複数の応答を受信しました。";
//【マスタ局重複エラー】マスタ局重複のエラーコードを受信しました。
private const string Clserrmsg_Masterstation_Duplicationerror = "【マスタ局重複エラー】マスタ局重複のエラーコードを受信しました。";
//正常処理が行われました。
private const string Clserrmsg_Done_Normalprocess = "正常処理が行われました。";
//エラーコード
private const string Clserrmsg_Errorcode = "エラーコード";
//エラー
private const string Clserrmsg_Title = "エラー";
//エラーが発生しました。
private const string Clserrmsg_Message = "エラーが発生しました。";
//OK
private const string Clserrmsg_OK = "OK";
//キャンセル
private const string Clserrmsg_Cancel = "キャンセル";
//[正常１]
private const string Clsnodesearch_Normal = "[正常１]";
//mstcファイル(*.mstc)|*.mstc|すべてのファイル(*.*)|*.*
private const string Clssetfilecontrol_Config_Or_Allfiles = "mstcファイル(*.mstc)|*.mstc|すべてのファイル(*.*)|*.*";
//reqファイル(*.req)|*.req|すべてのファイル(*.*)|*.*
private const string Clssetfilecontrol_REQ_Or_Allfiles = "reqファイル(*.req)|*.req|すべてのファイル(*.*)|*.*";
//インポートする設定ファイルを選択してください。
private const string Clssetfilecontrol_Plz_Select_Inportfile = "インポートする設定ファイルを選択してください。";
//mstcファイルを選択してください。
private const string Clssetfilecontrol_Plz_Select_Configfile = "mstcファイルを選択してください。";
//保存先のファイルを選択してください
private const string Clssetfilecontrol_Plz_Select_Savefile = "保存先のファイルを選択してください";
//パラメータの設定が異常な状態で終了しようとしています。
private const string Frmmain_Parametersettingstillabnormal_Under_Exitting = "パラメータの設定が異常な状態で終了しようとしています。";
//現在の設定を保存せず終了しますがよろしいですか？
private const string Frmmain_Settingsunsaved_Doyouwannaexit = "現在の設定を保存せず終了しますがよろしいですか？";
//パラメータ異常
private const string Frmmain_Abnormalparameters = "パラメータ異常";
//設定ファイルのエクスポートが完了しました。
private const string Frmmain_Fileexportcomplete = "設定ファイルのエクスポートが完了しました。";
//設定ファイルのインポートが完了しました。
private const string Frmmain_Fileinportcomplete = "設定ファイルのインポートが完了しました。";
//設定値が範囲外です。
private const string Frmmain_Rangeerror = "設定値が範囲外です。";
//CC-Link IEF Basic Test
private const string menu_f_Name = "CC-Link IEF Basic Test";
//CC-Link IEF Basic
//コンフォーマンステストツールマスタ局
//     （スレーブ機器テスト用）
private const string menu_l_ToolName = "CC-Link IEF Basic\nコンフォーマンステストツールマスタ局\n     （スレーブ機器テスト用）";
//Ver. 
private const string menu_l_Ver = "Ver. ";
//Test
private const string menu_t_Ver = "Test";
//Step1. 依頼者情報の入力
private const string menu_b_Step1 = "Step1. 依頼者情報の入力";
//Step2. テスト実施
private const string menu_b_Step2 = "Step2. テスト実施";
//Step3. 結果ログ出力
private const string menu_b_Step3 = "Step3. 結果ログ出力";
//Step4. 
private const string menu_b_Step4 = "Step4. ";
//設定データ保存
private const string menu_b_Save = "設定データ保存";
//設定データ読み込み
private const string menu_b_Load = "設定データ読み込み";
//終了
private const string menu_b_Exit = "終了";
//テスト結果ログを出力しました。
private const string menu_m_WriteLog = "テスト結果ログを出力しました。";
//テスト結果ログの出力に失敗しました。
private const string menu_m_ErrWriteLog = "テスト結果ログの出力に失敗しました。";
//前回の試験結果入力データを保存しますか？
private const string menu_m_Save = "前回の試験結果入力データを保存しますか？";
//前回の試験結果入力データを読み出しますか？
private const string menu_m_Load = "前回の試験結果入力データを読み出しますか？";
//終了しますか？
private const string menu_m_Close = "終了しますか？";
//外部設定ファイルが見つかりません
private const string menu_m_ErrLoad = "外部設定ファイルが見つかりません";
//データを正常に読み出しました
private const string menu_m_CompLoad = "データを正常に読み出しました";
//データを保存しました
private const string menu_m_CompSave = "データを保存しました";
//はい
private const string menu_b_messageBoxYes = "はい";
//いいえ
private const string menu_b_messageBoxNo = "いいえ";
//OK
private const string menu_b_messageBoxOK = "OK";
//デバッグモード
private const string menu_b_DebugMode = "デバッグモード";
//依頼者情報入力
private const string req_f_Name = "依頼者情報入力";
//依頼者情報入力フォーム
private const string req_l_FormName = "依頼者情報入力フォーム";
//会社名
private const string req_l_CompanyName = "会社名";
//申込責任者名
private const string req_l_OfficerName = "申込責任者名";
//依頼元（連絡先）
private const string req_g_Requester = "依頼元（連絡先）";
//ID番号
private const string req_l_IDNum = "ID番号";
//部署
private const string req_l_Department = "部署";
//役職
private const string req_l_Position = "役職";
//担当者名
private const string req_l_ContactName = "担当者名";
//郵便番号
private const string req_l_PostalCode = "郵便番号";
//住所
private const string req_l_AddressNum = "住所";
//E-mail
private const string req_l_Email = "E-mail";
//TEL No.
private const string req_l_TelNo = "TEL No.";
//FAX No.
private const string req_l_FaxNo = "FAX No.";
//機器
private const string req_g_Equipment = "機器";
//本体
private const string req_l_Device = "本体";
//一般製品名
private const string req_l_ProductName = "一般製品名";
//型式（形名）
private const string req_l_Model = "型式（形名）";
//機種タイプ
private const string req_l_ModelType = "機種タイプ";
//機種コード
private const string req_l_ModelCode = "機種コード";
//局の種類
private const string req_l_Station = "局の種類";
//スレーブ局
private const string req_c_Station1 = "スレーブ局";
/// <summary>
/// Fills index 1 of the array that REQ_C_Station returns, and req_c_Station3 fills index 2. The
/// array keeps length three whatever these constants hold, because the length comes from the array
/// initializer.
/// </summary>
private const string req_c_Station2 = "";
private const string req_c_Station3 = "";
//CC-Link IEF Basic
private const string req_t_SLMPStation = "CC-Link IEF Basic";
//バージョン
private const string req_g_Ver = "バージョン";
//ハードウェア
private const string req_l_VerHW = "ハードウェア";
//ソフトウェア
private const string req_l_VerSW = "ソフトウェア";
//他
private const string req_l_VerOther = "他";
//I/F部【本体と異なる場合にチェック】
private const string req_c_IF = "I/F部【本体と異なる場合にチェック】";
//品名
private const string req_l_IFProductName = "品名";
//型式
private const string req_l_IFModel = "型式";
//バージョン
private const string req_g_IFVer = "バージョン";
//ハードウェア
private const string req_l_IFVerHW = "ハードウェア";
//ソフトウェア
private const string req_l_IFVerSW = "ソフトウェア";
//他
private const string req_l_IFVerOther = "他";
//テスト完了希望日
private const string req_l_CompDate = "テスト完了希望日";
//提出物
private const string req_g_Submission = "提出物";
//提出資料
private const string req_l_Deliverable = "提出資料";
//数量
private const string req_l_Number = "数量";
//提出予定日
private const string req_l_SubmissionDate = "提出予定日";
//備考
private const string req_l_Remarks = "備考";
//製品のコンフォーマンステスト結果(csvファイル)
private const string req_t_TestResult = "製品のコンフォーマンステスト結果(csvファイル)";
//CSP+ファイル
private const string req_t_TestProgram = "CSP+ファイル";
//取扱説明書
private const string req_t_Manual = "取扱説明書";
//要望事項
private const string req_g_DemandMatters = "要望事項";
//OK
private const string req_b_OK = "OK";
//インポート
private const string req_b_Import = "インポート";
//エクスポート
private const string req_b_Export = "エクスポート";
//プロトコル実装宣言書 (PICS ： Protocol Implementation Conformace Statement) 
private const string out_protocolImplementationDeclaration = "プロトコル実装宣言書 (PICS ： Protocol Implementation Conformace Statement) ";
//試験結果
private const string out_result = "試験結果";
//記入漏れ
private const string out_inputForget = "記入漏れ";
//No.
private const string out_textNo = "No.";
//SubNo.
private const string out_textSubNo = "SubNo.";
//試験一覧
private const string list_FormName = "試験一覧";
//No.
private const string list_TestNo = "No.";
//項目
private const string list_TestItem = "項目";
//区分
private const string list_TestSection = "区分";
//詳細表示
private const string list_Button = "詳細表示";
//結果
private const string list_Result = "結果";
//閉じる
private const string list_Close = "閉じる";
//必須
private const string list_Mondatory = "必須";
//選択
private const string list_Option = "選択";
//入力
private const string list_Input = "入力";
//試験結果入力
private const string input_FormName = "試験結果入力";
//試験番号
private const string input_TestNo = "試験番号";
//試験項目
private const string input_TestItem = "試験項目";
//試験区分
private const string input_TestSection = "試験区分";
//試験結果
private const string input_TestResult = "試験結果";
//試験方法
private const string input_TestMethod = "試験方法";
//データチェック
private const string input_DataCheck = "データチェック";
//OK
private const string input_OK = "OK";
//戻る
private const string input_Back = "戻る";
//次へ
private const string input_Next = "次へ";
//サポートする場合チェック
private const string input_Support = "サポートする場合チェック";
//-
private const string mark_None = "-";
//PASS
private const string mark_Pass = "PASS";
//FAIL
private const string mark_Fail = "FAIL";
//Unsupported
private const string mark_UnSupport = "Unsupported";

        /// <summary>
        /// Returns the heading サイクリック操作 ("cyclic operation"). Like every getter in this class, it
        /// hands back a private const string, so each read yields the same interned string
        /// instance.
        /// </summary>
        public override String appConfig_CC_LINK_IEF_Basic_CT_Tool_Master
        {
            get { return Appconfig_Cc_Link_Ief_Basic_Ct_Tool_Master; }
        }
        /// <summary>
        /// Returns "cyclic transmission send/receive command display" with an ordinary ASCII space
        /// between the two phrases. appConfig_Show_TransSendCommand returns the same words joined
        /// by a full-width space, so the two values are not equal strings.
        /// </summary>
        public override String appConfig_Show_Cyclic_SendRecvCommand
        {
            get { return Appconfig_Show_Cyclic_Sendrecvcommand; }
        }
        /// <summary>
        /// Returns サイクリック伝送パラメータ ("cyclic transmission parameters").
        /// </summary>
        public override String appConfig_CyclicSend_Parameters
        {
            get { return Appconfig_Cyclicsend_Parameters; }
        }
        /// <summary>
        /// Returns "status / direction". The slash is the full-width ／ (U+FF0F), not the ASCII '/',
        /// so a split or search on '/' does not find it.
        /// </summary>
        public override String appConfig_Status_Direction
        {
            get { return Appconfig_Status_Direction; }
        }
        /// <summary>
        /// Returns "master station output data". It pairs with the next getter, which returns
        /// "slave station input data".
        /// </summary>
        public override String appConfig_MasterStation_OutputData
        {
            get { return Appconfig_Masterstation_Outputdata; }
        }
        public override String appConfig_SlaveStation_InputData
        {
            get { return Appconfig_Slavestation_Inputdata; }
        }
        /// <summary>
        /// Returns "IP address (master station ID)". The parentheses are the full-width （ and ）, so
        /// a match on the ASCII '(' finds nothing in this text.
        /// </summary>
        public override String appConfig_IPAddress_MasterStationID
        {
            get { return Appconfig_Ipaddress_Masterstationid; }
        }
        /// <summary>
        /// Returns プロトコルバージョン ("protocol version").
        /// </summary>
        public override String appConfig_ProtocolVersion
        {
            get { return Appconfig_Protocolversion; }
        }
        /// <summary>
        /// Returns グループNo. ("group No."), and the trailing period is part of the stored text.
        /// </summary>
        public override String appConfig_GroupID
        {
            get { return Appconfig_Groupid; }
        }
        /// <summary>
        /// Returns "master station notification information".
        /// appConfig_SlaveStationNotificationInfo returns the slave-side counterpart.
        /// </summary>
        public override String appConfig_MasterStationNotificationInfo
        {
            get { return Appconfig_Masterstationnotificationinfo; }
        }
        public override String appConfig_EachSlaveStationSettings
        {
            get { return Appconfig_Eachslavestationsettings; }
        }
        /// <summary>
        /// Returns インポート ("import"). REQ_B_IMPORT returns identical text from its own constant, so
        /// the two cannot be told apart by value.
        /// </summary>
        public override String appConfig_Inport
        {
            get { return Appconfig_Inport; }
        }
        /// <summary>
        /// Returns エクスポート ("export"). REQ_B_EXPORT returns identical text from its own constant.
        /// </summary>
        public override String appConfig_Export
        {
            get { return Appconfig_Export; }
        }
        /// <summary>
        /// Returns パラメータ初期化 ("parameter initialization"). appConfig_Initialization returns only the
        /// second word, 初期化.
        /// </summary>
        public override String appConfig_ParameterInit
        {
            get { return Appconfig_Parameterinit; }
        }
        /// <summary>
        /// Returns サイクリック起動 ("cyclic start"). It pairs with appConfig_CyclicStop, and the two
        /// differ only in their last two characters.
        /// </summary>
        public override String appConfig_CyclicStart
        {
            get { return Appconfig_Cyclicstart; }
        }
        public override String appConfig_CyclicStop
        {
            get { return Appconfig_Cyclicstop; }
        }
        public override String appConfig_State
        {
            get { return Appconfig_State; }
        }
        /// <summary>
        /// Returns "own-station baton-pass state". The next getter returns the own-station data
        /// link state.
        /// </summary>
        public override String appConfig_OwnStationBatonPassState
        {
            get { return Appconfig_Ownstationbatonpassstate; }
        }
        public override String appConfig_OwnStationDataLinkState
        {
            get { return Appconfig_Ownstationdatalinkstate; }
        }
        /// <summary>
        /// Returns "special register of the master station".
        /// </summary>
        public override String appConfig_MasterStationSpecialRegister
        {
            get { return Appconfig_Masterstationspecialregister; }
        }
        /// <summary>
        /// Returns "own-station data link stop cause". appConfig_DataLinkStopCause returns the same
        /// phrase without the 自局 ("own station") prefix.
        /// </summary>
        public override String appConfig_OwnStationDatalLinkStopCause
        {
            get { return Appconfig_Ownstationdatallinkstopcause; }
        }
        /// <summary>
        /// Returns 送受信伝文表示 ("show sent/received messages").
        /// </summary>
        public override String appConfig_ShowMessage
        {
            get { return Appconfig_Showmessage; }
        }
        /// <summary>
        /// Returns 終了時に設定を保存する ("save settings on exit").
        /// </summary>
        public override String appConfig_SaveSettingsWhenExit
        {
            get { return Appconfig_Savesettingswhenexit; }
        }
        /// <summary>
        /// Returns 終了 ("exit"). MENU_B_Exit returns identical text from its own constant.
        /// </summary>
        public override String appConfig_Exit
        {
            get { return Appconfig_Exit; }
        }
        /// <summary>
        /// Returns 要求伝文 ("request message"). The next getter returns 応答伝文 ("reply message").
        /// </summary>
        public override String appConfig_RequestMessage
        {
            get { return Appconfig_Requestmessage; }
        }
        public override String appConfig_ReplayMessage
        {
            get { return Appconfig_Replaymessage; }
        }
        public override String appConfig_Initialization
        {
            get { return Appconfig_Initialization; }
        }
        /// <summary>
        /// Returns 閉じる ("close"). appConfig_CloseNodeSearch and LIST_Close return the same text, so
        /// three getters share it.
        /// </summary>
        public override String appConfig_Close
        {
            get { return Appconfig_Close; }
        }
        /// <summary>
        /// Returns the wait-time label, whose text carries the range (100～66535ms) with a
        /// full-width wave dash between the bounds. The range exists only as display text, and
        /// nothing in this class checks a value against it.
        /// </summary>
        public override String appConfig_ReplyWaitTime_10_66535
        {
            get { return Appconfig_Replywaittime; }
        }
        /// <summary>
        /// Returns "number of consecutive timeouts until disconnection is detected".
        /// </summary>
        public override String appConfig_ParaOffTimeOutCount
        {
            get { return Appconfig_ParaOffTimeOutCount; }
        }
        public override String appConfig_OwnStationUnitInfo
        {
            get { return Appconfig_Ownstationunitinfo; }
        }
        /// <summary>
        /// Returns リンクスキャン設定 ("link scan settings"). The next two getters return the choices 通常
        /// ("normal") and コンスタントリンクスキャン ("constant link scan").
        /// </summary>
        public override String appConfig_LinkScanSettings
        {
            get { return Appconfig_Linkscansettings; }
        }
        public override String appConfig_Normal
        {
            get { return Appconfig_Normal; }
        }
        public override String appConfig_ConstantLinkScan
        {
            get { return Appconfig_Constantlinkscan; }
        }
        /// <summary>
        /// Returns スレーブ局No. ("slave station No."). The next getter returns スレーブ局ID ("slave station
        /// ID").
        /// </summary>
        public override String appConfig_SlaveStationNo
        {
            get { return Appconfig_Slavestationno; }
        }
        public override String appConfig_SlaveStationID
        {
            get { return Appconfig_Slavestationid; }
        }
        /// <summary>
        /// Returns IP_1. This getter and the next three return IP_1 through IP_4, ASCII labels that
        /// differ only in their last digit.
        /// </summary>
        public override String appConfig_Ip1
        {
            get { return Appconfig_Ip1; }
        }
        public override String appConfig_Ip2
        {
            get { return Appconfig_Ip2; }
        }
        public override String appConfig_Ip3
        {
            get { return Appconfig_Ip3; }
        }
        public override String appConfig_Ip4
        {
            get { return Appconfig_Ip4; }
        }
        /// <summary>
        /// Returns 占有局数 ("number of occupied stations").
        /// </summary>
        public override String appConfig_OccpiedStationNum
        {
            get { return Appconfig_Occpiedstationnum; }
        }
        /// <summary>
        /// Returns "master station arbitration result". appConfig_NoMasterStationArbitration
        /// returns "no master station arbitration".
        /// </summary>
        public override String appConfig_MasterStationArbitrationResult
        {
            get { return Appconfig_Masterstationarbitrationresult; }
        }
        public override String appConfig_Update
        {
            get { return Appconfig_Update; }
        }
        /// <summary>
        /// Returns キャンセル ("cancel"). appConfig_CancelIpAddrSet and clsErrMsg_Cancel return the same
        /// text.
        /// </summary>
        public override String appConfig_Cancel
        {
            get { return Appconfig_Cancel; }
        }
        /// <summary>
        /// Returns リンク状態 ("link state").
        /// </summary>
        public override String appConfig_LinkStation
        {
            get { return Appconfig_Linkstation; }
        }
        public override String appConfig_DataLinkStopCause
        {
            get { return Appconfig_Datalinkstopcause; }
        }
        /// <summary>
        /// Returns ベンダーコード ("vendor code"). appConfig_ServerVendorCode returns the same phrase with
        /// サーバ ("server") in front.
        /// </summary>
        public override String appConfig_VendorCode
        {
            get { return Appconfig_Vendorcode; }
        }
        /// <summary>
        /// Returns 形名コード ("model code"). appConfig_ServerModelCode writes 型名 with a different first
        /// character, so the two texts differ in more than their サーバ prefix.
        /// </summary>
        public override String appConfig_ModelCode
        {
            get { return Appconfig_Modelcode; }
        }
        /// <summary>
        /// Returns 機器バージョン ("device version").
        /// </summary>
        public override String appConfig_MachineCode
        {
            get { return Appconfig_Machinecode; }
        }
        /// <summary>
        /// Returns エラーコード ("error code"). clsErrMsg_ErrorCode returns the same text.
        /// </summary>
        public override String appConfig_ErrorCode
        {
            get { return Appconfig_Errorcode; }
        }
        public override String appConfig_UnitInfo
        {
            get { return Appconfig_Unitinfo; }
        }
        public override String appConfig_ManagementInfo
        {
            get { return Appconfig_Managementinfo; }
        }
        public override String appConfig_Name
        {
            get { return Appconfig_Name; }
        }
        /// <summary>
        /// Returns 2進数 ("binary"). Like the next getter's 16進数 ("hexadecimal"), it starts with
        /// ASCII digits.
        /// </summary>
        public override String appConfig_Binary
        {
            get { return Appconfig_Binary; }
        }
        public override String appConfig_HEX
        {
            get { return Appconfig_Hex; }
        }
        /// <summary>
        /// Returns 範囲確認 ("range check").
        /// </summary>
        public override String appConfig_ConfirmRange
        {
            get { return Appconfig_Confirmrange; }
        }
        /// <summary>
        /// Returns 全No. ("all No."). The next getter returns 表示中のNo. ("No. being shown").
        /// </summary>
        public override String appConfig_AllNo
        {
            get { return Appconfig_Allno; }
        }
        public override String appConfig_ShowingNo
        {
            get { return Appconfig_Showingno; }
        }
        public override String appConfig_Show_TransSendCommand
        {
            get { return Appconfig_Show_Transsendcommand; }
        }
        public override String appConfig_Clear
        {
            get { return Appconfig_Clear; }
        }
        /// <summary>
        /// Returns 外部設定ファイル ("external settings file"). The same phrase opens
        /// clsErrMsg_FunctionError_OuterSettingFile.
        /// </summary>
        public override String appConfig_SettingData
        {
            get { return Appconfig_Settingdata; }
        }
        /// <summary>
        /// Returns 項目 ("item"). LIST_TestItem returns the same text. The next getter returns 値
        /// ("value").
        /// </summary>
        public override String appConfig_Item
        {
            get { return Appconfig_Item; }
        }
        public override String appConfig_Value
        {
            get { return Appconfig_Value; }
        }
        /// <summary>
        /// Returns "reference response time (ms)". It uses full-width parentheses around the ASCII
        /// unit ms.
        /// </summary>
        public override String appConfig_BaseReplyTime_ms
        {
            get { return Appconfig_Basereplytime_Ms; }
        }
        /// <summary>
        /// Returns 平均 ("average"). The next two getters return 最大 ("maximum") and 最小 ("minimum").
        /// </summary>
        public override String appConfig_AVG
        {
            get { return Appconfig_Avg; }
        }
        public override String appConfig_MAX
        {
            get { return Appconfig_Max; }
        }
        public override String appConfig_MIN
        {
            get { return Appconfig_Min; }
        }
        /// <summary>
        /// Returns ステータス ("status"). appConfig_ServerStatus returns the same word with a サーバ
        /// prefix.
        /// </summary>
        public override String appConfig_Status
        {
            get { return Appconfig_Status; }
        }
        public override String appConfig_SlaveStationNotificationInfo
        {
            get { return Appconfig_Slavestationnotificationinfo; }
        }
        /// <summary>
        /// Returns 起動状態 ("start-up state").
        /// </summary>
        public override String appConfig_StartUpState
        {
            get { return Appconfig_Startupstate; }
        }
        public override String appConfig_DeviceConnect
        {
            get { return Appconfig_Deviceconnect; }
        }
        /// <summary>
        /// Returns 接続機器検出 ("connected device detection"). appConfig_TitleNodeSearch returns
        /// identical text from another constant.
        /// </summary>
        public override String appConfig_ConnectedDeviceDetect
        {
            get { return Appconfig_Connecteddevicedetect; }
        }
        /// <summary>
        /// Returns 時計情報 ("clock information").
        /// </summary>
        public override String appConfig_TimeInfo
        {
            get { return Appconfig_Timeinfo; }
        }
        /// <summary>
        /// Returns "client MAC address". The getters from here through
        /// appConfig_ServerDeviceVersion return client and server field names, their sizes and
        /// their values.
        /// </summary>
        public override String appConfig_ClientMACAddress
        {
            get { return Appconfig_Clientmacaddress; }
        }
        public override String appConfig_ClientIPAddressSize
        {
            get { return Appconfig_Clientipaddresssize; }
        }
        public override String appConfig_ClientIPAddress
        {
            get { return Appconfig_Clientipaddress; }
        }
        /// <summary>
        /// Returns "server Mac address". It spells Mac in mixed case, unlike the client label's
        /// MAC, so the two texts differ in more than their prefix.
        /// </summary>
        public override String appConfig_ServerMACAddress
        {
            get { return Appconfig_Servermacaddress; }
        }
        public override String appConfig_ServerIPAddressSize
        {
            get { return Appconfig_Serveripaddresssize; }
        }
        public override String appConfig_ServerIPAddress
        {
            get { return Appconfig_Serveripaddress; }
        }
        public override String appConfig_ServerSubnetMask
        {
            get { return Appconfig_Serversubnetmask; }
        }
        /// <summary>
        /// Returns "server default gateway IP address".
        /// </summary>
        public override String appConfig_ServerDefaultGateWay
        {
            get { return Appconfig_Serverdefaultgateway; }
        }
        /// <summary>
        /// Returns "server host name size". The next getter returns the host name label itself.
        /// </summary>
        public override String appConfig_ServerHostNameSize
        {
            get { return Appconfig_Serverhostnamesize; }
        }
        public override String appConfig_ServerHostName
        {
            get { return Appconfig_Serverhostname; }
        }
        public override String appConfig_ServerVendorCode
        {
            get { return Appconfig_Servervendorcode; }
        }
        public override String appConfig_ServerModelCode
        {
            get { return Appconfig_Servermodelcode; }
        }
        public override String appConfig_ServerDeviceVersion
        {
            get { return Appconfig_Serverdeviceversion; }
        }
        /// <summary>
        /// Returns "communication partner unit IP address size". The next two getters return that
        /// unit's IP address and communication port number.
        /// </summary>
        public override String appConfig_CommPartnerUnitIPAddressSize
        {
            get { return Appconfig_Commpartnerunitipaddresssize; }
        }
        public override String appConfig_CommPartnerUnitIPAddress
        {
            get { return Appconfig_Commpartnerunitipaddress; }
        }
        public override String appConfig_CommPartnerUnitPortNumber
        {
            get { return Appconfig_Commpartnerunitportnumber; }
        }
        public override String appConfig_ServerStatus
        {
            get { return Appconfig_Serverstatus; }
        }
        /// <summary>
        /// Returns "server communication port number". The next getter returns "server
        /// communication protocol setting".
        /// </summary>
        public override String appConfig_ServerCommPortNumber
        {
            get { return Appconfig_Servercommportnumber; }
        }
        public override String appConfig_ServerCommProtocolSetting
        {
            get { return Appconfig_Servercommprotocolsetting; }
        }
        /// <summary>
        /// Returns サイクリック伝送中 ("cyclic transmission in progress"). The next getter returns 解列中
        /// ("disconnected").
        /// </summary>
        public override String appConfig_UnderCyclicSending
        {
            get { return Appconfig_Undercyclicsending; }
        }
        public override String appConfig_UnderDisconnect
        {
            get { return Appconfig_Underdisconnect; }
        }
        /// <summary>
        /// Returns 起動指示ON ("start instruction ON"). The next getter returns the OFF form, and both
        /// end in ASCII capitals.
        /// </summary>
        public override String appConfig_StartDirectionON
        {
            get { return Appconfig_Startdirectionon; }
        }
        public override String appConfig_StartDirectionOFF
        {
            get { return Appconfig_Startdirectionoff; }
        }
        /// <summary>
        /// Returns 未設定 ("not set").
        /// </summary>
        public override String appConfig_UnSetting
        {
            get { return Appconfig_Unsetting; }
        }
        /// <summary>
        /// Returns 占有局数不一致 ("occupied station count mismatch").
        /// </summary>
        public override String appConfig_OccErr
        {
            get { return Appconfig_OccErr; }
        }
        /// <summary>
        /// Returns "cyclic transmission state forced ON".
        /// </summary>
        public override String appConfig_CyclicStateONForced
        {
            get { return Appconfig_Cyclicstateonforced; }
        }
        /// <summary>
        /// Returns "slave station No1 state", with the number written as an ASCII 1.
        /// </summary>
        public override String appConfig_SlaveStationNo1State
        {
            get { return Appconfig_Slavestationno1State; }
        }
        /// <summary>
        /// Returns 解列検出回数 ("disconnection detection count"). The next getter returns the same words
        /// followed by クリア ("clear").
        /// </summary>
        public override String appConfig_DisconnectDetectedNumber
        {
            get { return Appconfig_Disconnectdetectednumber; }
        }
        public override String appConfig_ClearDisconnectDetectedNumber
        {
            get { return Appconfig_Cleardisconnectdetectednumber; }
        }
        public override String appConfig_NoMasterStationArbitration
        {
            get { return Appconfig_Nomasterstationarbitration; }
        }
        /// <summary>
        /// Returns "number of measurement data (max 1000)". The limit of 1000 appears here only as
        /// text inside full-width parentheses.
        /// </summary>
        public override String appConfig_MaxStoreDataNumber_MAX1000
        {
            get { return Appconfig_Maxstoredatanumber_Max1000; }
        }
        /// <summary>
        /// Returns 計測データクリア ("clear measurement data").
        /// </summary>
        public override String appConfig_ClearMeasurementValues
        {
            get { return Appconfig_Clearmeasurementvalues; }
        }
        /// <summary>
        /// Returns 設定欄 ("settings field").
        /// </summary>
        public override String appConfig_SetNameColor
        {
            get { return Appconfig_SetNameColor; }
        }
        /// <summary>
        /// Returns "IP address setting of the connected device". appConfig_TitleIpAddrSet returns
        /// identical text from a separate constant.
        /// </summary>
        public override String appConfig_IpAddrSet
        {
            get { return Appconfig_IpAddrSet; }
        }
        /// <summary>
        /// Returns 更新停止 ("stop updating"). The next getter returns 更新再開 ("resume updating").
        /// </summary>
        public override String appConfig_MessageStop
        {
            get { return Appconfig_MessageStop; }
        }
        public override String appConfig_MessageRun
        {
            get { return Appconfig_MessageRun; }
        }
        public override String appConfig_TitleNodeSearch
        {
            get { return Appconfig_TitleNodeSearch; }
        }
        public override String appConfig_CloseNodeSearch
        {
            get { return Appconfig_CloseNodeSearch; }
        }
        public override String appConfig_TitleIpAddrSet
        {
            get { return Appconfig_TitleIpAddrSet; }
        }
        /// <summary>
        /// Returns "slave station MAC address". The next two getters return "IP address to set on
        /// the slave station" and "subnet mask to set on the slave station".
        /// </summary>
        public override String appConfig_SlaveMac
        {
            get { return Appconfig_SlaveMac; }
        }
        public override String appConfig_SlaveIp
        {
            get { return Appconfig_SlaveIp; }
        }
        public override String appConfig_SlaveSubnet
        {
            get { return Appconfig_SlaveSubnet; }
        }
        /// <summary>
        /// Returns 実行 ("execute").
        /// </summary>
        public override String appConfig_RunIpAddrSet
        {
            get { return Appconfig_RunIpAddrSet; }
        }
        public override String appConfig_CancelIpAddrSet
        {
            get { return Appconfig_CancelIpAddrSet; }
        }
        /// <summary>
        /// Returns "IP address setting finished normally." The sentence ends with the Japanese full
        /// stop 。.
        /// </summary>
        public override String appConfig_MessageIpSet
        {
            get { return Appconfig_MessageIpSet; }
        }
        /// <summary>
        /// Returns "failed to set the IP address." and ends with 。.
        /// </summary>
        public override String appConfig_MessageIpSetErr
        {
            get { return Appconfig_MessagaIpSetErr; }
        }
        /// <summary>
        /// Returns "no device could be detected." and ends with 。.
        /// </summary>
        public override String appConfig_MessageNodeSearchErr
        {
            get { return Appconfig_MessageNodeSearchErr; }
        }
        /// <summary>
        /// Returns OK. clsErrMsg_OK, MENU_B_MessageBoxOK, REQ_B_OK and INPUT_OK return the same two
        /// characters, so five getters in this class yield equal strings.
        /// </summary>
        public override String appConfig_OK
        {
            get { return Appconfig_OK; }
        }
        /// <summary>
        /// Returns "please stop cyclic transmission before exiting". The next getter returns its
        /// title, "cyclic operation exit error".
        /// </summary>
        public override String appConfig_CloseErr
        {
            get { return Appconfig_CloseErr; }
        }
        public override String appConfig_CloseErrTitle
        {
            get { return Appconfig_CloseErrTitle; }
        }
        /// <summary>
        /// Returns 正常 ("normal"). The next getter returns 異常 ("abnormal").
        /// </summary>
        public override String clsCyclicControl_Nomarl
        {
            get { return Clscycliccontrol_Nomarl; }
        }
        public override String clsCyclicControl_Abnormal
        {
            get { return Clscycliccontrol_Abnormal; }
        }
        /// <summary>
        /// Returns the heading "external settings file function error". The clsErrMsg getters after
        /// it are declared in runs, each a "function error" heading followed by the messages of
        /// that function.
        /// </summary>
        public override String clsErrMsg_FunctionError_OuterSettingFile
        {
            get { return Clserrmsg_Functionerror_Outersettingfile; }
        }
        /// <summary>
        /// Returns the message that app.config is not in the same directory as the executable. The
        /// file name is written in ASCII inside the Japanese sentence.
        /// </summary>
        public override String clsErrMsg_NotFoundappConfig_InEXEDirectory
        {
            get { return Clserrmsg_Notfoundappconfig_Inexedirectory; }
        }
        /// <summary>
        /// Returns "the format of the config file is abnormal."
        /// </summary>
        public override String clsErrMsg_ConfigFileFormatError
        {
            get { return Clserrmsg_Configfileformaterror; }
        }
        /// <summary>
        /// Returns "the type of the data read does not match the internal data."
        /// </summary>
        public override String clsErrMsg_Unmatched_ReadDataType
        {
            get { return Clserrmsg_Unmatched_Readdatatype; }
        }
        /// <summary>
        /// Returns the heading "parameter reference/update function error". The middle dot ・
        /// separates the two functions.
        /// </summary>
        public override String clsErrMsg_FunctionErrror_ParamRef_Update
        {
            get { return Clserrmsg_Functionerrror_Paramref_Update; }
        }
        /// <summary>
        /// Returns "value type mismatch when updating a parameter."
        /// </summary>
        public override String clsErrMsg_TypeUnmatchWhenParamUpdate
        {
            get { return Clserrmsg_Typeunmatchwhenparamupdate; }
        }
        /// <summary>
        /// Returns "the referenced parameter value did not exist."
        /// </summary>
        public override String clsErrMsg_ReferencedParameter_NotExist
        {
            get { return Clserrmsg_Referencedparameter_Notexist; }
        }
        /// <summary>
        /// Returns the heading "settings import/export function error".
        /// </summary>
        public override String clsErrMsg_FunctionError_SettingInportExport
        {
            get { return Clserrmsg_Functionerror_Settinginportexport; }
        }
        /// <summary>
        /// Returns "the format of the specified file is abnormal."
        /// </summary>
        public override String clsErrMsg_SelectedFileFormatError
        {
            get { return Clserrmsg_Selectedfileformaterror; }
        }
        /// <summary>
        /// Returns "the target file does not exist."
        /// </summary>
        public override String clsErrMsg_TargetFileNotExist
        {
            get { return Clserrmsg_Targetfilenotexist; }
        }
        /// <summary>
        /// Returns "cannot export to a directory." The next getter returns "the output directory
        /// does not exist."
        /// </summary>
        public override String clsErrMsg_NotExportDir
        {
            get { return Clserrmsg_Notexportdir; }
        }
        public override String clsErrMsg_OutputDirNotExits
        {
            get { return Clserrmsg_Outputdirnotexits; }
        }
        /// <summary>
        /// Returns "the type of a parameter setting value is abnormal." The next getter returns the
        /// out-of-range counterpart.
        /// </summary>
        public override String clsErrMsg_ParameterSettingsTypeError
        {
            get { return Clserrmsg_Parametersettingstypeerror; }
        }
        public override String clsErrMsg_ParameterSettingsOutOfRange
        {
            get { return Clserrmsg_Parametersettingsoutofrange; }
        }
        /// <summary>
        /// Returns "cyclic cannot start because of an error in the pre-start check." The next
        /// getter returns the matching stop message.
        /// </summary>
        public override String clsErrMsg_NotStartCyclic_ErrorCheck
        {
            get { return Clserrmsg_Notstartcyclic_Errorcheck; }
        }
        public override String clsErrMsg_NotStopCyclic_Error
        {
            get { return Clserrmsg_Notstopcyclic_Error; }
        }
        /// <summary>
        /// Returns the heading "master station arbitration function error".
        /// </summary>
        public override String clsErrMsg_FunctionError_MasterArbit
        {
            get { return Clserrmsg_Functionerror_Masterarbit; }
        }
        /// <summary>
        /// Returns a message that opens with the tag 【マスタ局重複エラー】 in full-width lenticular brackets
        /// and says a request came from a different master.
        /// clsErrMsg_MasterStation_DuplicationError opens with the same tag but gives another
        /// reason.
        /// </summary>
        public override String clsErrMsg_SameMasterID_RecvError
        {
            get { return Clserrmsg_Samemasterid_Recverror; }
        }
        /// <summary>
        /// Returns the heading "cyclic transmission function error". The messages from here to
        /// clsErrMsg_Occur_DisconnectError follow it.
        /// </summary>
        public override String clsErrMsg_FunctionError_CyclicTrans
        {
            get { return Clserrmsg_Functionerror_Cyclictrans; }
        }
        /// <summary>
        /// Returns "the configured slave station is controlled by another master station."
        /// </summary>
        public override String clsErrMsg_ThisSlaveStation_Already_Contorolled_Other_Master
        {
            get { return Clserrmsg_Thisslavestation_Already_Contorolled_Other_Master; }
        }
        /// <summary>
        /// Returns "an error occurred because the port numbers do not match."
        /// </summary>
        public override String clsErrMsg_Error_PortUnmatched
        {
            get { return Clserrmsg_Error_Portunmatched; }
        }
        /// <summary>
        /// Returns "the occupied station count of the slave station is abnormal."
        /// </summary>
        public override String clsErrMsg_AbnormalOccupiedStationNum_Slave
        {
            get { return Clserrmsg_Abnormaloccupiedstationnum_Slave; }
        }
        /// <summary>
        /// Returns "the header of the request message is wrong."
        /// </summary>
        public override String clsErrMsg_WrongData_ReqMessageHeader
        {
            get { return Clserrmsg_Wrongdata_Reqmessageheader; }
        }
        /// <summary>
        /// Returns "the length of the request message does not match the request data length
        /// value."
        /// </summary>
        public override String clsErrMsg_Unmatched_Length_Request
        {
            get { return Clserrmsg_Unmatched_Length_Request; }
        }
        /// <summary>
        /// Returns "the data link state of the master station is abnormal."
        /// </summary>
        public override String clsErrMsg_Abnormal_DataLink_State_Master
        {
            get { return Clserrmsg_Abnormal_Datalink_State_Master; }
        }
        /// <summary>
        /// Returns "request message send timeout". This getter and the next, the receive timeout,
        /// are noun phrases without a closing 。.
        /// </summary>
        public override String clsErrMsg_SendTImeout_ReqMessage
        {
            get { return Clserrmsg_Sendtimeout_Reqmessage; }
        }
        public override String clsErrMsg_RecvTimeout_ReplyMessage
        {
            get { return Clserrmsg_Recvtimeout_Replymessage; }
        }
        /// <summary>
        /// Returns "there is no reply from any of the configured slave stations."
        /// </summary>
        public override String clsErrMsg_NoReply_SettingAllSlaveStation
        {
            get { return Clserrmsg_Noreply_Settingallslavestation; }
        }
        /// <summary>
        /// Returns "the received reply message is not a target."
        /// </summary>
        public override String clsErrMsg_ExcemptRecvReplyMessage
        {
            get { return Clserrmsg_Excemptrecvreplymessage; }
        }
        /// <summary>
        /// Returns "a disconnection error occurred."
        /// </summary>
        public override String clsErrMsg_Occur_DisconnectError
        {
            get { return Clserrmsg_Occur_Disconnecterror; }
        }
        /// <summary>
        /// Returns the heading "error management function error". The next getter returns "the
        /// error code is out of scope."
        /// </summary>
        public override String clsErrMsg_FunctionError_ErrorManagement
        {
            get { return Clserrmsg_Functionerror_Errormanagement; }
        }
        public override String clsErrMsg_ErrorCodeOutOfRange
        {
            get { return Clserrmsg_Errorcodeoutofrange; }
        }
        /// <summary>
        /// Returns the heading "tool start-up related error". The next two getters return "failed
        /// to start the test tool" and "parameter value does not match the input form's type".
        /// </summary>
        public override String clsErrMsg_ToolInvokeRelatedError
        {
            get { return Clserrmsg_Toolinvokerelatederror; }
        }
        public override String clsErrMsg_TestTool_InvokeFailure
        {
            get { return Clserrmsg_Testtool_Invokefailure; }
        }
        public override String clsErrMsg_Unmatched_Types
        {
            get { return Clserrmsg_Unmatched_Types; }
        }
        /// <summary>
        /// Returns the heading "exit processing function error". The next two getters return
        /// "failed to save the tool settings" and "failed to exit the conformance test tool".
        /// </summary>
        public override String clsErrMsg_FunctionError_ExitProcess
        {
            get { return Clserrmsg_Functionerror_Exitprocess; }
        }
        public override String clsErrMsg_Failure_Save_ToolSettings
        {
            get { return Clserrmsg_Failure_Save_Toolsettings; }
        }
        public override String clsErrMsg_Failure_ToolExit
        {
            get { return Clserrmsg_Failure_Toolexit; }
        }
        /// <summary>
        /// Returns the heading "screen input related error".
        /// </summary>
        public override String clsErrMsg_ScreenInputRelatedError
        {
            get { return Clserrmsg_Screeninputrelatederror; }
        }
        /// <summary>
        /// Returns "the type of the input data is abnormal." The next two getters return "input
        /// data is out of range" and "a required item is empty".
        /// </summary>
        public override String clsErrMsg_InputDataTypesError
        {
            get { return Clserrmsg_Inputdatatypeserror; }
        }
        public override String clsErrMsg_OutOfRange
        {
            get { return Clserrmsg_Outofrange; }
        }
        public override String clsErrMsg_DataEmpty_MustInput
        {
            get { return Clserrmsg_Dataempty_Mustinput; }
        }
        /// <summary>
        /// Returns "screen input data error". The next getter returns "exception error occurred".
        /// </summary>
        public override String clsErrMsg_ScreenInputedDataError
        {
            get { return Clserrmsg_Screeninputeddataerror; }
        }
        public override String clsErrMsg_ExceptionErrorOccurs
        {
            get { return Clserrmsg_Exceptionerroroccurs; }
        }
        /// <summary>
        /// Returns a message tagged 【スレーブ局ID重複エラー】 saying that several replies from one slave
        /// station ID arrived within one scan. The digit 1 in 1スキャン is ASCII.
        /// </summary>
        public override String clsErrMsg_SlaveStationID_DuplicationError
        {
            get { return Clserrmsg_Slavestationid_Duplicationerror; }
        }
        public override String clsErrMsg_MasterStation_DuplicationError
        {
            get { return Clserrmsg_Masterstation_Duplicationerror; }
        }
        /// <summary>
        /// Returns "normal processing was performed."
        /// </summary>
        public override String clsErrMsg_Done_NormalProcess
        {
            get { return Clserrmsg_Done_Normalprocess; }
        }
        public override String clsErrMsg_ErrorCode
        {
            get { return Clserrmsg_Errorcode; }
        }
        /// <summary>
        /// Returns エラー ("error"). The next getter returns "an error occurred.", which ends with 。.
        /// </summary>
        public override String clsErrMsg_Title
        {
            get { return Clserrmsg_Title; }
        }
        public override String clsErrMsg_Message
        {
            get { return Clserrmsg_Message; }
        }
        public override String clsErrMsg_OK
        {
            get { return Clserrmsg_OK; }
        }
        public override String clsErrMsg_Cancel
        {
            get { return Clserrmsg_Cancel; }
        }
        /// <summary>
        /// Returns [正常１]: ASCII square brackets around "normal" and the full-width digit １
        /// (U+FF11). The text therefore does not contain the ASCII character '1'.
        /// </summary>
        public override String clsNodeSearch_Normal
        {
            get { return Clsnodesearch_Normal; }
        }
        /// <summary>
        /// Returns alternating description and pattern entries separated by '|', the layout
        /// WinForms file dialogs take for Filter. Here that gives two choices: *.mstc files and all
        /// files (*.*).
        /// </summary>
        public override String clsSetFileControl_Config_Or_AllFiles
        {
            get { return Clssetfilecontrol_Config_Or_Allfiles; }
        }
        /// <summary>
        /// Returns the same two-entry filter layout as the previous getter, with *.req in place of
        /// *.mstc.
        /// </summary>
        public override String clsSetFileControl_Req_Or_AllFiles
        {
            get { return Clssetfilecontrol_REQ_Or_Allfiles; }
        }
        /// <summary>
        /// Returns "please select the settings file to import".
        /// </summary>
        public override String clsSetFileControl_Plz_Select_InportFile
        {
            get { return Clssetfilecontrol_Plz_Select_Inportfile; }
        }
        /// <summary>
        /// Returns "please select an mstc file". The next getter returns "please select the file to
        /// save to" without a closing 。.
        /// </summary>
        public override String clsSetFileControl_Plz_Select_ConfigFile
        {
            get { return Clssetfilecontrol_Plz_Select_Configfile; }
        }
        public override String clsSetFileControl_Plz_Select_SaveFile
        {
            get { return Clssetfilecontrol_Plz_Select_Savefile; }
        }
        /// <summary>
        /// Returns the warning that the tool is about to exit while parameter settings are still
        /// abnormal. The next getter asks whether to exit without saving and ends with the
        /// full-width ？.
        /// </summary>
        public override String frmMain_ParameterSettingStillAbnormal_Under_Exitting
        {
            get { return Frmmain_Parametersettingstillabnormal_Under_Exitting; }
        }
        public override String frmMain_SettingsUnsaved_DoYouWannaEXIT
        {
            get { return Frmmain_Settingsunsaved_Doyouwannaexit; }
        }
        /// <summary>
        /// Returns パラメータ異常 ("abnormal parameters").
        /// </summary>
        public override String frmMain_AbnormalParameters
        {
            get { return Frmmain_Abnormalparameters; }
        }
        /// <summary>
        /// Returns "export of the settings file completed." The next getter returns the import
        /// counterpart.
        /// </summary>
        public override String frmMain_FileExportComplete
        {
            get { return Frmmain_Fileexportcomplete; }
        }
        public override String frmMain_FileInportComplete
        {
            get { return Frmmain_Fileinportcomplete; }
        }
        /// <summary>
        /// Returns "the setting value is out of range."
        /// </summary>
        public override String frmMain_RangeError
        {
            get { return Frmmain_Rangeerror; }
        }
        /// <summary>
        /// Returns the ASCII text CC-Link IEF Basic Test.
        /// </summary>
        public override String MENU_F_Name
        {
            get { return menu_f_Name; }
        }
        /// <summary>
        /// Returns three lines joined by \n: the protocol name, the Japanese tool name, and a third
        /// line indented by five ASCII spaces and wrapped in full-width parentheses ("for slave
        /// device testing").
        /// </summary>
        public override String MENU_L_ToolName
        {
            get { return menu_l_ToolName; }
        }
        /// <summary>
        /// Returns "Ver. " with a trailing space, so any text concatenated after it is separated by
        /// one space.
        /// </summary>
        public override String MENU_L_Ver
        {
            get { return menu_l_Ver; }
        }
        /// <summary>
        /// Returns the ASCII word Test.
        /// </summary>
        public override String MENU_T_Ver
        {
            get { return menu_t_Ver; }
        }
        /// <summary>
        /// Returns "Step1. enter requester information". The next two getters return Step2 ("run
        /// tests") and Step3 ("output result log").
        /// </summary>
        public override String MENU_B_Step1
        {
            get { return menu_b_Step1; }
        }
        public override String MENU_B_Step2
        {
            get { return menu_b_Step2; }
        }
        public override String MENU_B_Step3
        {
            get { return menu_b_Step3; }
        }
        /// <summary>
        /// Returns "Step4. " with a trailing space and no description, unlike Step1 to Step3.
        /// </summary>
        public override String MENU_B_Step4
        {
            get { return menu_b_Step4; }
        }
        /// <summary>
        /// Returns 設定データ保存 ("save settings data"). The next getter returns 設定データ読み込み ("load
        /// settings data").
        /// </summary>
        public override String MENU_B_Save
        {
            get { return menu_b_Save; }
        }
        public override String MENU_B_Load
        {
            get { return menu_b_Load; }
        }
        public override String MENU_B_Exit
        {
            get { return menu_b_Exit; }
        }
        /// <summary>
        /// Returns "the test result log was written." The next getter returns "failed to write the
        /// test result log."
        /// </summary>
        public override String MENU_M_WriteLog
        {
            get { return menu_m_WriteLog; }
        }
        public override String MENU_M_ErrWriteLog
        {
            get { return menu_m_ErrWriteLog; }
        }
        /// <summary>
        /// Returns the question "save the previous test result input data?" with the full-width ？.
        /// The next getter asks the same about reading it back.
        /// </summary>
        public override String MENU_M_Save
        {
            get { return menu_m_Save; }
        }
        public override String MENU_M_Load
        {
            get { return menu_m_Load; }
        }
        /// <summary>
        /// Returns 終了しますか？ ("exit?").
        /// </summary>
        public override String MENU_M_Close
        {
            get { return menu_m_Close; }
        }
        /// <summary>
        /// Returns menu_m_ErrLoad, "the external settings file was not found", with no closing 。.
        /// </summary>
        public override String MENU_ERR_Load
        {
            get { return menu_m_ErrLoad; }
        }
        /// <summary>
        /// Returns "the data was read normally." The next getter returns "the data was saved."
        /// Neither ends with 。.
        /// </summary>
        public override String MENU_M_CompLoad
        {
            get { return menu_m_CompLoad; }
        }
        public override String MENU_M_CompSave
        {
            get { return menu_m_CompSave; }
        }
        /// <summary>
        /// Returns はい ("yes"). The next two getters return いいえ ("no") and OK.
        /// </summary>
        public override String MENU_B_MessageBoxYes
        {
            get { return menu_b_messageBoxYes; }
        }
        public override String MENU_B_MessageBoxNo
        {
            get { return menu_b_messageBoxNo; }
        }
        public override String MENU_B_MessageBoxOK
        {
            get { return menu_b_messageBoxOK; }
        }
        /// <summary>
        /// Returns デバッグモード ("debug mode").
        /// </summary>
        public override String MENU_B_DebugMode
        {
            get { return menu_b_DebugMode; }
        }
        /// <summary>
        /// Returns 依頼者情報入力 ("requester information entry"). The next getter returns the same words
        /// followed by フォーム ("form").
        /// </summary>
        public override String REQ_F_Name
        {
            get { return req_f_Name; }
        }
        public override String REQ_L_FormName
        {
            get { return req_l_FormName; }
        }
        /// <summary>
        /// Returns 会社名 ("company name"). The next getter returns the name of the person responsible
        /// for the application.
        /// </summary>
        public override String REQ_L_CompanyName
        {
            get { return req_l_CompanyName; }
        }
        public override String REQ_L_OfficerName
        {
            get { return req_l_OfficerName; }
        }
        /// <summary>
        /// Returns the group heading "requester (contact)", with full-width parentheses.
        /// </summary>
        public override String REQ_G_Requester
        {
            get { return req_g_Requester; }
        }
        /// <summary>
        /// Returns ID番号 ("ID number"). The getters from here to REQ_L_FaxNo return the contact
        /// field labels: department, position, contact name, postal code, address, E-mail, TEL No.
        /// and FAX No.
        /// </summary>
        public override String REQ_L_IDNum
        {
            get { return req_l_IDNum; }
        }
        public override String REQ_L_Department
        {
            get { return req_l_Department; }
        }
        public override String REQ_L_Position
        {
            get { return req_l_Position; }
        }
        public override String REQ_L_ContactName
        {
            get { return req_l_ContactName; }
        }
        public override String REQ_L_PostalCode
        {
            get { return req_l_PostalCode; }
        }
        public override String REQ_L_AddressNum
        {
            get { return req_l_AddressNum; }
        }
        /// <summary>
        /// Returns E-mail in ASCII. The next two labels, TEL No. and FAX No., are ASCII as well.
        /// </summary>
        public override String REQ_L_Email
        {
            get { return req_l_Email; }
        }
        public override String REQ_L_TelNo
        {
            get { return req_l_TelNo; }
        }
        public override String REQ_L_FaxNo
        {
            get { return req_l_FaxNo; }
        }
        /// <summary>
        /// Returns the group heading 機器 ("equipment"). REQ_L_Device returns 本体 ("main unit").
        /// </summary>
        public override String REQ_G_Equipment
        {
            get { return req_g_Equipment; }
        }
        public override String REQ_L_Device
        {
            get { return req_l_Device; }
        }
        /// <summary>
        /// Returns 一般製品名 ("general product name"). The next getters return the model, model type
        /// and model code labels.
        /// </summary>
        public override String REQ_L_ProductName
        {
            get { return req_l_ProductName; }
        }
        public override String REQ_L_Model
        {
            get { return req_l_Model; }
        }
        public override String REQ_L_ModelType
        {
            get { return req_l_ModelType; }
        }
        public override String REQ_L_ModelCode
        {
            get { return req_l_ModelCode; }
        }
        /// <summary>
        /// Returns 局の種類 ("station type").
        /// </summary>
        public override String REQ_L_Station
        {
            get { return req_l_Station; }
        }
        /// <summary>
        /// Builds a new three-element array on every read, ordered req_c_Station1, req_c_Station2,
        /// req_c_Station3 at indexes 0 to 2. A caller that changes an element affects only its own
        /// copy, and later reads get the constants again.
        /// </summary>
        public override String[] REQ_C_Station
        {
            get { return new String[] { req_c_Station1, req_c_Station2, req_c_Station3 }; }
        }
        /// <summary>
        /// Returns the ASCII text CC-Link IEF Basic, the same characters as the first line of
        /// MENU_L_ToolName.
        /// </summary>
        public override String REQ_T_SLMPStation
        {
            get { return req_t_SLMPStation; }
        }
        /// <summary>
        /// Returns バージョン ("version"). REQ_G_IFVer returns identical text, and the hardware,
        /// software and other labels below are likewise repeated by their IF counterparts.
        /// </summary>
        public override String REQ_G_Ver
        {
            get { return req_g_Ver; }
        }
        public override String REQ_L_VerHW
        {
            get { return req_l_VerHW; }
        }
        public override String REQ_L_VerSW
        {
            get { return req_l_VerSW; }
        }
        public override String REQ_L_VerOther
        {
            get { return req_l_VerOther; }
        }
        /// <summary>
        /// Returns "I/F part", followed by the bracketed note 【本体と異なる場合にチェック】 ("check if different
        /// from the main unit").
        /// </summary>
        public override String REQ_C_IF
        {
            get { return req_c_IF; }
        }
        /// <summary>
        /// Returns 品名 ("product name") for the I/F part. The next getter returns 型式 ("model").
        /// </summary>
        public override String REQ_L_IFProductName
        {
            get { return req_l_IFProductName; }
        }
        public override String REQ_L_IFModel
        {
            get { return req_l_IFModel; }
        }
        public override String REQ_G_IFVer
        {
            get { return req_g_IFVer; }
        }
        public override String REQ_L_IFVerHW
        {
            get { return req_l_IFVerHW; }
        }
        public override String REQ_L_IFVerSW
        {
            get { return req_l_IFVerSW; }
        }
        public override String REQ_L_IFVerOther
        {
            get { return req_l_IFVerOther; }
        }
        /// <summary>
        /// Returns テスト完了希望日 ("desired test completion date").
        /// </summary>
        public override String REQ_L_CompDate
        {
            get { return req_l_CompDate; }
        }
        /// <summary>
        /// Returns the group heading 提出物 ("submissions"). The getters up to REQ_L_Remarks return
        /// deliverable, quantity, planned submission date and remarks.
        /// </summary>
        public override String REQ_G_Submission
        {
            get { return req_g_Submission; }
        }
        public override String REQ_L_Deliverable
        {
            get { return req_l_Deliverable; }
        }
        public override String REQ_L_Number
        {
            get { return req_l_Number; }
        }
        public override String REQ_L_SubmissionDate
        {
            get { return req_l_SubmissionDate; }
        }
        public override String REQ_L_Remarks
        {
            get { return req_l_Remarks; }
        }
        /// <summary>
        /// Returns "conformance test results of the product (csv file)". Unlike most labels here,
        /// it uses ASCII parentheses.
        /// </summary>
        public override String REQ_T_TestResult
        {
            get { return req_t_TestResult; }
        }
        /// <summary>
        /// Returns CSP+ファイル ("CSP+ file"). The next getter returns 取扱説明書 ("instruction manual").
        /// </summary>
        public override String REQ_T_TestProgram
        {
            get { return req_t_TestProgram; }
        }
        public override String REQ_T_Manual
        {
            get { return req_t_Manual; }
        }
        /// <summary>
        /// Returns 要望事項 ("requests").
        /// </summary>
        public override String REQ_G_DemandMatters
        {
            get { return req_g_DemandMatters; }
        }
        public override String REQ_B_OK
        {
            get { return req_b_OK; }
        }
        public override String REQ_B_IMPORT
        {
            get { return req_b_Import; }
        }
        public override String REQ_B_EXPORT
        {
            get { return req_b_Export; }
        }
        /// <summary>
        /// Returns the protocol implementation declaration title with its English expansion after a
        /// full-width colon ：. It ends with a trailing space.
        /// </summary>
        public override String OUT_ProtocolImplementationDeclaration
        {
            get { return out_protocolImplementationDeclaration; }
        }
        /// <summary>
        /// Returns 試験結果 ("test result"). INPUT_TestResult returns the same text.
        /// </summary>
        public override String OUT_Result
        {
            get { return out_result; }
        }
        /// <summary>
        /// Returns 記入漏れ ("entry omitted").
        /// </summary>
        public override String OUT_InputForget
        {
            get { return out_inputForget; }
        }
        /// <summary>
        /// Returns No. in ASCII. LIST_TestNo returns the same text, and the next getter returns
        /// SubNo.
        /// </summary>
        public override String OUT_TextNo
        {
            get { return out_textNo; }
        }
        public override String OUT_TextSubNo
        {
            get { return out_textSubNo; }
        }
        /// <summary>
        /// Returns 試験一覧 ("test list").
        /// </summary>
        public override String LIST_FormName
        {
            get { return list_FormName; }
        }
        public override String LIST_TestNo
        {
            get { return list_TestNo; }
        }
        public override String LIST_TestItem
        {
            get { return list_TestItem; }
        }
        /// <summary>
        /// Returns 区分 ("section"). The next getter returns 詳細表示 ("show details").
        /// </summary>
        public override String LIST_TestSection
        {
            get { return list_TestSection; }
        }
        public override String LIST_Button
        {
            get { return list_Button; }
        }
        public override String LIST_Result
        {
            get { return list_Result; }
        }
        public override String LIST_Close
        {
            get { return list_Close; }
        }
        /// <summary>
        /// Returns 必須 ("mandatory"). The next two getters return 選択 ("optional") and 入力 ("input").
        /// </summary>
        public override String LIST_Mondatory
        {
            get { return list_Mondatory; }
        }
        public override String LIST_Option
        {
            get { return list_Option; }
        }
        public override String LIST_Input
        {
            get { return list_Input; }
        }
        /// <summary>
        /// Returns 試験結果入力 ("test result entry"). The getters up to INPUT_TestMethod return the test
        /// number, item, section, result and method labels, each prefixed with 試験 ("test").
        /// </summary>
        public override String INPUT_FormName
        {
            get { return input_FormName; }
        }
        public override String INPUT_TestNo
        {
            get { return input_TestNo; }
        }
        public override String INPUT_TestItem
        {
            get { return input_TestItem; }
        }
        public override String INPUT_TestSection
        {
            get { return input_TestSection; }
        }
        public override String INPUT_TestResult
        {
            get { return input_TestResult; }
        }
        public override String INPUT_TestMethod
        {
            get { return input_TestMethod; }
        }
        /// <summary>
        /// Returns データチェック ("data check").
        /// </summary>
        public override String INPUT_DataCheck
        {
            get { return input_DataCheck; }
        }
        public override String INPUT_OK
        {
            get { return input_OK; }
        }
        /// <summary>
        /// Returns 戻る ("back"). The next getter returns 次へ ("next").
        /// </summary>
        public override String INPUT_Back
        {
            get { return input_Back; }
        }
        public override String INPUT_Next
        {
            get { return input_Next; }
        }
        /// <summary>
        /// Returns "check if supported".
        /// </summary>
        public override String INPUT_Support
        {
            get { return input_Support; }
        }
        /// <summary>
        /// Returns a single ASCII hyphen.
        /// </summary>
        public override String MARK_None
        {
            get { return mark_None; }
        }
        /// <summary>
        /// Returns PASS in capitals. The next getter returns FAIL, also in capitals.
        /// </summary>
        public override String MARK_Pass
        {
            get { return mark_Pass; }
        }
        public override String MARK_Fail
        {
            get { return mark_Fail; }
        }
        /// <summary>
        /// Returns Unsupported in mixed case, unlike PASS and FAIL, so a case-sensitive comparison
        /// has to use this exact spelling.
        /// </summary>
        public override String MARK_UnSupport
        {
            get { return mark_UnSupport; }
        }
        #endregion
    }
}
