/*
 * Acts as one shared store for protocol constants, request and answer parameters, per-slave status
 * tables, cyclic link buffers, screen label strings and the list of test items. The constructor
 * runs Init, which copies start values from the constants into the writable request fields, resets
 * the per-slave tables to their start text, sets the text table and rebuilds testData. Three
 * nested classes hold the rest. clsMasterParam keeps the master address and its RX, RY, RWr and
 * RWw buffers as 16 rows each. clsSlaveParam keeps per-slave addresses, occupancy and areas, and
 * clsSlaveState keeps a ring of response times. Many getters return internal arrays by reference,
 * so callers share state rather than copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LedControl;
using System.Data;
using System.Drawing;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// The nested classes below are declared inside clsParam, which is why they can use its private
    /// constants such as C_ZERO, RXY_RANK, RW_LENGTH and MAX_STATION_NUM without qualification.
    /// Changing one of those values resizes or re-limits buffers in every class that uses it.
    /// </summary>
    public class clsParam
    {
        // 定数
        const ushort C_ZERO     =   0x0000;
        const ushort C_ALLBIT   =   0xFFFF;

        // 送受信データサイズ(定数)
        const ushort RXY_RANK                = 16;                                /*RXのRankの上限*/
        /// <summary>
        /// RXY_RANK and RW_RANK both give 16 rows per buffer in clsMasterParam. RXY_LENGTH gives 4
        /// words per RX or RY row, and RW_LENGTH works out to 4 × 8 = 32 words per RWr or RWw row.
        /// The clsMasterParam constructor zeroes all four buffers in loops bounded by RXY_RANK, so
        /// the two rank values must stay equal.
        /// </summary>
        const ushort RW_RANK                 = 16;                                /*RWのRankの上限*/
        const ushort RXY_LENGTH              = 4;                                 /*RXYの上限*/
        const ushort RW_LENGTH               = RXY_LENGTH * 8;                     /*RWの上限*/
        /// <summary>
        /// SNDSIZE_REQHEADER evaluates to 7 + 8 = 15 and RCVSIZE_ANSHEADER to 3 + 8 = 11.
        /// getSndReqSize and getRcvAnsSize hand these out unchanged.
        /// </summary>
        const ushort SNDSIZE_REQHEADER       = 7 + 8;                             /*要求ヘッダ長。+8はコネ覚。*/
        const ushort RCVSIZE_ANSHEADER       = 3 + 8;                             /*応答ヘッダ長。+8は空覚。*/
        const ushort RCVSIZE_ERR             = 20;                                /*異常応答長。*/
        /// <summary>
        /// RCVSIZE_ERR, MAX_REQDATASIZE and MAX_ANSDATASIZE are only exposed through getRcvErrSize,
        /// getReqMaxSize and getAnsMaxSize. No method in this class checks a message length against
        /// them.
        /// </summary>
        const ushort MAX_REQDATASIZE         = 4882;                              /*要求[[|ィータ]]ML。*/
        const ushort MAX_ANSDATASIZE         = 4616;                              /*応答[[|ィータ]]ML。*/

        // パラメータ定数
        const ushort SEQ_NO                 = 0x0000;                           /*通信規覚*/
        /// <summary>
        /// 0x01F4 is 500 in decimal. Init copies it into CyclicDefTime, which is the only
        /// assignment to that field within this class.
        /// </summary>
        const ulong  CYCLICK_TIME           = 0x01F4;                           /*サイクリック間覚
                                                                                    500ms固定*/
        const ushort SUB_HEADER             = 0x5000;                           /*サフメッダ*/
        /// <summary>
        /// SUB_HEADER, REQ_COMEBACK_IO_NO and REQ_MULTI_DROP_NO are the start values Init copies
        /// into the writable SubHeader, ReqCombackIONo and ReqMultiDropAreaCode fields.
        /// getReqSubHeader and getReqNetworkNo return the constants themselves, so a later change
        /// to SubHeader or ReqMultiDropAreaCode is not seen through those getters.
        /// </summary>
        const ushort REQ_COMEBACK_IO_NO     = 0x03FF;                           /*要求元 I/O 番号かス
                                                                                    ャウンバックタット
                                                                                    グH番号 制テ不*/
        const byte  REQ_MULTI_DROP_NO       = 0x00;                             /*要求先 ル 局VE
                                                                                    マ番号 接続も
                                                                                    う*/
        const ushort SIMPLE_CMD             = 0x0E70;         //簡コード
        /// <summary>
        /// SIMPLE_CMD and NODE_SEARCH_CMD seed SimpleModeCmd and NodeSearchCmd in Init, and
        /// PARAM_SEQ_NO seeds ParamSeqNo. PROTOCOL_VER, RESERVE_DATA, OFFSET_ADDRESS and
        /// SLAVE_OFFSET_ADDRESS are read only through getProtocolVer, getReserve, getOffsetAdd and
        /// getSlaveOffsetAdd.
        /// </summary>
        const ushort NODE_SEARCH_CMD     = 0x0E30;         //探索コード
        const ushort PARAM_SEQ_NO        = 0x0000;         //パラメータ番チ
        const ushort PROTOCOL_VER        = 0x0001;         //プロトコルver
        const ushort RESERVE_DATA        = 0x0000;         //予元域
        const ushort OFFSET_ADDRESS      = 0x0024;        //オフセットアドレス
        const ushort SLAVE_OFFSET_ADDRESS= 0x0028;        //スレーブオフセットアドレス

        // 応答データの固定値
        const ushort SUB_HEADER_MT          = 0x5400;       //サフメッダ マルチタップ[
        /// <summary>
        /// The answer-side values are read through getAnsSubHeader, getAnsSubHeaderMT,
        /// getAnsNetworkNo and getAnsAreaCode, and SUB_HEADER_MT is read through getReqSubHeaderMT.
        /// Unlike SUB_HEADER, none of these has a writable copy among the fields.
        /// </summary>
        const ushort ANS_SUB_HEADER         = 0xD000;
        const byte ANS_NETWORK_NUM          = 0x00;
        const byte ANS_AREACODE             = 0xFF;
        const ushort ANS_SUB_HEADER_MT      = 0xD400;       //サフメッダ マルチタップ[
        /// <summary>
        /// MAX_AREACODE is 16 and is only exposed by getMaxAreaCode. It is a separate constant from
        /// MAX_STATION_NUM even though both are 16.
        /// </summary>
        const ushort MAX_AREACODE           = 16;
        /// <summary>
        /// MAX_STATION_NUM sizes every per-slave array in clsParam and clsSlaveParam, as well as
        /// UsingOccupate and UsingAreaCode in clsMasterParam, so valid slave indexes are 0 to 15.
        /// None of the per-slave accessors checks the index, so an index of 16 or more throws
        /// IndexOutOfRangeException.
        /// </summary>
        public const ushort MAX_STATION_NUM  = 16;            //最大接点返トーション数
        /// <summary>
        /// MAX_BIT_NUM is public and is also returned by getMaxBitNum.
        /// </summary>
        public const ushort MAX_BIT_NUM       = 2;             //最大戻り現在値ビット数

        /// <summary>
        /// requestData and testData are created with the object. initTestData clears and refills
        /// testData in place, so a reference to the list taken earlier still sees the current
        /// items.
        /// </summary>
        public cRequestData requestData = new cRequestData(); // 送信データ保存クラスの生成
        public List<clsTestSet> testData = new List<clsTestSet>();

        // 終了コード仕様
        public readonly string ENDCODE_NORMAL = "0000";             //正常終了                OK
        public readonly string ENDCODE_ERR_OCCUPANCY = "CFE1";      //ユニット占有数超過エラー

        /// <summary>
        /// The forwarding methods getIpAddSlave, setIpAddSlave, getRWwCyclic, setRWwCyclic,
        /// getRYCyclic, setRYCyclic and getSlaveTotalOccupancyNum read these fields on each call.
        /// Assigning a new clsMasterParam or clsSlaveParam here therefore redirects them.
        /// </summary>
        public clsMasterParam cMasterParam = new clsMasterParam();   //マスタ(自局)[[|ィータ
        public clsSlaveParam cSlaveParam   = new clsSlaveParam();/*スレーブ(自局)[[|ィータ*/

        /// <summary>
        /// cTopSlaveState starts with an empty response-time ring and a parallel-OFF count of 0,
        /// both set by the clsSlaveState constructor.
        /// </summary>
        public clsSlaveState cTopSlaveState = new clsSlaveState();       //表示しているスレーブの状態情

        /// <summary>
        /// Each of these 2-byte arrays is public and is also returned by reference from its getter.
        /// Its setter replaces the array instead of copying into it. Only CyclicTransInstruct is
        /// zeroed again by Init; the others keep their allocation-time zeros until written.
        /// </summary>
        public byte[]            CyclicTransInstruct        = new byte[ 2 ];   /*サイクリック伝送指
                                                                                    示符号(最初の送信
                                                                                    データ)*/
        public byte[]            SndStartTransInstruct      = new byte[ 2 ];   /*サイクリック伝送指
                                                                                    示符号(待機中受信
                                                                                    データ)*/
        public byte[]            RcvTransInstruct           = new byte[ 2 ];  /*サイクリック伝送指
                                                                                   示符号(待機中受信デ
                                                                                   ータ)*/
        public byte[]            ParallelOffCountInfo = new byte[ 2 ];       /*並行OFFカ覚*/
        public byte[]            CyclicStart                = new byte[ 2 ];   /*サイクリック設定開始*/
        public byte[]            DebugState                 = new byte[ 2 ];   /*デバック状敵淫H緇*/
        /// <summary>
        /// ParallelOffCounter holds one ushort per slave index 0 to 15, starts at 0 and has no
        /// accessor in this class.
        /// </summary>
        public ushort[]          ParallelOffCounter = new ushort[ MAX_STATION_NUM ];

        // スレーブ別データリンク状態
        private ushort[]         SlaveDataLinkState         = new ushort[ MAX_STATION_NUM ];
        // スレーブ別データリンク停止要因
        private string[]         SlaveStopDataLink          = new string[ MAX_STATION_NUM ];
        // スレーブ別ID
        private string[]         SlaveId                    = new string[ MAX_STATION_NUM ];
        // スレーブ別ベンダーコード
        private string[]         SlaveVendorCode     = new string[ MAX_STATION_NUM ];
        // スレーブ別型名コード
        private string[]         SlaveTypeNameCode   = new string[ MAX_STATION_NUM ];
        // スレーブ別機種バージョン
        private string[]         SlaveMachineVer            = new string[ MAX_STATION_NUM ];
        // スレーブ別エラーコード
        private string[]         SlaveErrCode               = new string[ MAX_STATION_NUM ];
        // スレーブ別自局情報
        private string[]         SlaveUnitInfo              = new string[ MAX_STATION_NUM ];
        // スレーブ別自局管理
        private string[]         SlaveMngInfo               = new string[ MAX_STATION_NUM ];
        // スレーブ別プロトコルVer
        private ushort[]         SlaveProtocolVer    = new ushort[ MAX_STATION_NUM ];
        // MACアドレス
        public   byte[]          IPAddrSetServerMacAddr     = new byte[ 6 ];  /* サーハMTトアト゛レス */
        // サーバIPアドレス
        public   byte[]          IPAddrSetServerIPAddr      = new byte[ 4 ];  /* サーハMIPトアト゛レス */

        /// <summary>
        /// Init replaces these three arrays with new ones: the MAC address becomes six 0xFF bytes,
        /// the server IP four zero bytes, and the subnet mask 255.255.255.0. The allocations on
        /// these lines therefore only last until the constructor runs Init.
        /// </summary>
        public   byte[]          IPAddrSetServerSubnetMask  = new byte[ 4 ];  /* サーハサフコット゛マスク */

        // 状態テーブル
        private ushort           CyclicState                = C_ZERO;   /*サイクリック起動状態*/

        // 通信パラメータ
        public  string           TestToolVer;                           /*テストツールバージョン*/
        /// <summary>
        /// These public fields are the writable copies of the request parameters. Init gives most
        /// of them start values from the constants above. TestToolVer is not touched by Init and
        /// stays null until assigned.
        /// </summary>
        public  ushort           SeqNo;                                 /*通信規覚*/
        public  ulong            CyclicDefTime;                         /*サイクリック周期*/
        public  ushort           SubHeader;                             /*サブヘッダ*/
        public  ushort           ReqCombackIONo;                        /*要求元 I/O 番号*/
        public  byte             ReqMultiDropAreaCode;                  /*要求先 マルチドロップ番号*/
        /// <summary>
        /// ReqDataLength, MoniterTimer and SubCmd start at 0 from Init, as do NodeSearchSubCmd and
        /// IPAddrSetSubCmd. Nothing in this class computes ReqDataLength from a message.
        /// </summary>
        public  ushort           ReqDataLength;                         /*要求データ長*/
        public  ushort           MoniterTimer;                          /*監視タイマ*/
        public  ushort           SimpleModeCmd;                         /*簡易モードコマンド*/
        public  ushort           SubCmd;                                /*サブコマンド*/
        /// <summary>
        /// FlarmSeqNo is the counter behind getSeqNo, setSeqNo, getFlarmSeqNo, setFlarmSeqNo,
        /// getBeforeFlarmSeqNo and countupFlarmSeqNo. Because it is public, a direct write bypasses
        /// the wrap rule in countupFlarmSeqNo.
        /// </summary>
        public  ushort           FlarmSeqNo;                            /*フレームシーケンス番号*/
        /// <summary>
        /// ParamSeqNo follows the same pattern through getParamSeqNo, setParamSeqNo and
        /// countupParamSeqNo, starting at PARAM_SEQ_NO (0) from Init.
        /// </summary>
        public  ushort           ParamSeqNo;                            /*パラメータシーケンス番号*/
        public  byte             GroupNo;                               /*グループ番号*/
        public  ushort           NodeSearchCmd;                         /*ノード検索コマンド*/
        public  ushort           NodeSearchSubCmd;                      /*ノード検索サブコマンド*/
        /// <summary>
        /// Init sets IPAddrSetCmd from the literal 0x0E31 rather than from a named constant, unlike
        /// SimpleModeCmd and NodeSearchCmd.
        /// </summary>
        public  ushort           IPAddrSetCmd;                          /*IP設定コマンド*/
        public  ushort           IPAddrSetSubCmd;                       /*IP設定サブコマンド*/
        public  byte             IPAddrSetServerIPAddrSize;             /*サーバIPアドレスサイズ*/
        /// <summary>
        /// The server address and mask are 4-byte arrays, but the gateway and the target unit
        /// address are held as uint. Init sets both uint fields to 0xFFFFFFFF. This class never
        /// converts between the two forms, so byte order is left to the code that packs them.
        /// </summary>
        public  uint             IPAddrSetServerDefaultGWIPAddr;        /*サーバデフォルトゲートウェイ*/
        public  byte             IPAddrSetServerHostnameSize;           /*サーバホスト名サイズ*/
        public  byte             IPAddrSetTargetUnitIPAddrSize;         /*対象機器IPアドレスサイズ*/
        public  uint             IPAddrSetTargetUnitIPAddr;             /*対象機器IPアドレス*/
        /// <summary>
        /// Init sets IPAddrSetTargetUnitPortNo to 0xFFFF (65535), IPAddrSetServerIPAddrSize and
        /// IPAddrSetTargetUnitIPAddrSize to 4, IPAddrSetServerHostnameSize to 0 and
        /// IPAddrSetServerProtocol to 1.
        /// </summary>
        public  ushort           IPAddrSetTargetUnitPortNo;             /*対象機器ポート番号*/
        public  byte             IPAddrSetServerProtocol;               /*サーバプロトコル*/

        // 表示文字列テーブル
        public  clsMasterTextTable cTextTable;

        // 子局カウンタ表用一時退避データテーブル
        public  DataTable        StationCount               = new DataTable();
        // 各スレーブ子局状態
        private ushort           CyclicTransState           = C_ZERO;   /*サイクリック伝送状態*/
        /// <summary>
        /// These private state words are read and written only through their get/set pairs below,
        /// and Init resets each of them to C_ZERO.
        /// </summary>
        private ushort           MasterArbitrateState       = C_ZERO;   /*マスタ調停状態*/
        private ushort           BatonPassState             = C_ZERO;   /*バトンパス状態*/
        private ushort           DataLinkState              = C_ZERO;   /*[[|リンク状態*/
        private ushort           SpecialRegisterState       = C_ZERO;   /*特殊レジスタ格納状態*/
        /// <summary>
        /// EndCode holds one ushort per slave index 0 to 15. It is public, starts at 0 and is not
        /// reset by Init.
        /// </summary>
        public  ushort[]         EndCode                    = new ushort[ MAX_STATION_NUM ];
        /// <summary>
        /// StopFactor starts as the text "0000" both here and in Init. setStopFactor stores any
        /// string unchanged, including null.
        /// </summary>
        private string           StopFactor                 = "0000";   /*停止間因。*/

        // 自局スレーブ状態表示
        public  ushort           AllocateSlaveNo            = C_ZERO;      //対象スレーブ番チ
        /// <summary>
        /// AllocateSlaveNo through AllocateSlaveMngInfo hold the consecutive values 0 to 5, and
        /// AllocateValue holds 1. They are plain writable fields rather than constants, so
        /// reassigning one changes the number every reader gets.
        /// </summary>
        public  ushort           AllocateSlaveTypeNameCode  = 1;       //型名ZR番チ
        public  ushort           AllocateSlaveMachineVer  = 2;     //機種V[\ョン 
        public  ushort           AllocateSlaveUnitInfo    = 3;     //自局情報
        public  ushort           AllocateSlaveErrCode     = 4;     //エラーR覚
        public  ushort           AllocateSlaveMngInfo     = 5;     //自充駕
        public  ushort           AllocateValue            = 1;     //割当用

        /// <summary>
        /// ResIP starts as an empty list here, and Init replaces it with another empty list. The
        /// instance present after construction is the one Init created.
        /// </summary>
        public List<byte[]>      ResIP = new List<byte[]>();  //コネクトTgiIP[[|ィータ

        // ツールのNIC情報
        public List<NicInfo>     toolNicInfo = new List<NicInfo>();

        // アドレス割当画面
        public ushort               AllocateSlaveVendorCode    = C_ZERO;      //対象スレーブ番チ
        /// <summary>
        /// AllocateItem has no initializer and is not set by Init, so it starts at 0. The
        /// address-screen fields below hold 0 (ALLOCATE_SLAVEID) and 1 to 9 (AllocateIpAdd1 to
        /// AllocateNum), again as writable fields.
        /// </summary>
        public ushort               AllocateItem;
        public  ushort              ALLOCATE_SLAVEID           = 0x0000;
        public  ushort           AllocateIpAdd1             = 1;
        public  ushort           AllocateIpAdd2             = 2;
        public  ushort           AllocateIpAdd3             = 3;
        public  ushort           AllocateIpAdd4             = 4;
        public  ushort           AllocateOccupancy          = 5;
        public  ushort           AllocateSelectState        = 6;
        public  ushort           AllocateLinkState          = 7;
        public  ushort           AllocateDebugState         = 8;
        public  ushort           AllocateNum                = 9;

        // 送受信「[[|ィータ
        public byte[] SndReqMsg = null;
        /// <summary>
        /// SndReqMsg and RcvAnsMsg start null, with SndFlg and RcvFlg false and RcvDataLength 0. No
        /// method in this class sets or clears them, so keeping a buffer and its flag in step is up
        /// to the code that uses them.
        /// </summary>
        public bool SndFlg = false;
        public byte[] RcvAnsMsg = null;
        public bool RcvFlg = false;
        public ushort RcvDataLength = 0;
        public string SndOtherMsg = "";
        public string RcvOtherMsg = "";

        // 標準応答時間
        public string StandardResTimeAve = "0";
        /// <summary>
        /// The three standard response-time values are kept as text and start at "0". The setters
        /// below store whatever string they are given, and no conversion from clsSlaveState's
        /// double results happens in this class.
        /// </summary>
        public string StandardResTimeMax = "0";
        public string StandardResTimeMin = "0";

        // 固定文字列
        public readonly  string     INIT_STOP_DATALINK  = "0000";//停止要因
        /// <summary>
        /// These start strings equal the values Init writes into the per-slave tables ("0000",
        /// "0_0", "0"). Init uses its own literals, however, so changing one of these fields alone
        /// does not change what Init resets to.
        /// </summary>
        public readonly  string     INIT_SLAVE_ID = "0_0";//スレーブID
        public readonly  string     INIT_VENDOR_CODE = "0";//ベンダーコード

        /// <summary>
        /// The LED values are writable fields: 1, 2 and 15 here, and 0 for LED_STOP.
        /// </summary>
        public ushort               LED_NORMAL          = 1;              /*正常点灯*/
        public ushort               LED_PROCESS         = 2;              /*処理中*/
        public ushort               LED_ERROR           = 15;              /*エラー*/

        /// <summary>
        /// Every State* and Name* string starts empty, and no method in this class fills them.
        /// </summary>
        public string               StateStartON        = "";             /*サイクリック開始中*/
        public string               StateStartOFF       = "";            /*サイクリック開始中止*/

        public string               StateCyclic         = "";              /*データリンク開始中止要求*/
        public string               StatePararellOff    = "";            /*データリンク開始中止要求*/
        public string               StateNotSet         = "";            /*未設定*/
        public string               StateOccpancyErr    = "";          /*占有数超過エラー*/

        public ushort               LED_STOP            = 0x0000;            /*LED消灯*/
        /// <summary>
        /// INIT_LED_STATE is readonly, and neither an initializer nor the constructor assigns it,
        /// so it is always 0.
        /// </summary>
        public readonly ushort      INIT_LED_STATE;

        /// <summary>
        /// settingColor has no initializer, so it holds the default Color value, which is
        /// Color.Empty.
        /// </summary>
        public  Color               settingColor; /*画面初期表示色*/

        public  string              NameTitle           = "";   /*タイトル*/
        
        public  string              NameNodeConnect     = "";   /*コネ覚*/
        public  string              NameNodeSearch      = "";   /*ンドTゥ*/
        public  string              NameGroup1          = "";   /*子局探W*/
        public  string              NameMasterIpAddName = "";   /*IPAヘ*/
        public  string              NameParallelOffCount= "";   /*並行OFFカ覚*/
        public  string              NameWaitTime        = "";   /*対応接続、存在E認Tまでの意*/

        public  string              NameSlaveSet        = "";   /*スレーフ+B漁*/
        public  string              NameMyUnitInfo      = "";   /*自局情*/
        public  string              NameLinkScanSet     = "";   /*I/OE_M直*/
        public  string              NameSelectNormal    = "";   /*通常*/
        public  string              NameSelectConstant  = "";   /*常時*/
        public  string              NameSetData         = "";   /*設定[[|ィータ更新*/
        public  string              NameImport          = "";   /*CMPORT*/
        public  string              NameExport          = "";   /*CMPORT*/
        public  string              NameParamClear      = "";   /*パラクリア*/
        public  string              NameColSlaveNo      = "";   /*エ固覚*/
        public  string              NameColSlaveId      = "";   /*スレーフ*eーションID*/
        public  string              NameColIp1          = "";   /*IP*/
        public  string              NameColIp2          = "";   /*IP.*/
        public  string              NameColIp3          = "";   /*IP..*/
        public  string              NameColIp4          = "";   /*IP...*/
        public  string              NameColOccupancy    = "";   /*占有適悉境ト*/
        public  string              NameCyclicSetStart  = "";   /*サイクリック設定開始*/
        public  string              NameMasterLinkState = "";   /*マスターンク状塔*/
        public  string              NameCyclicStateOnForced = "";   /*サイクリック開始中（強制） */
        public  string              NameMasterProtVer   = "";   /*マスタープロトコルVer*/
        public  string              NameGroupNo         = "";   /* [JP]グル プ番チ */
        public  string              NameMasterNoticeInfo= "";   /* [JP]マスター通知 */
        public  string              NameTimeInfo        = "";   /* [JP]時刻       */

        public  string              NameGroup2          = "";   /*サイクリック伝送*/
        public  string              NameCyclicStart     = "";   /*サイクリック開始*/
        public  string              NameCyclicStop      = "";   /*サイクリック中止*/
        public  string              NameMasterArbitrate = "";   /*マスター権調定*/
        public  string              NameMyDataLinkState = "";   /*自局[[|リンク状鎌*/
        public  string              NameMyDataLinkStop  = "";   /*自局[[|リンク停止要因*/
        public  string              NameSlaveState      = "";   /*動作状鎌*/
        public  string              NameStateParallelOffCount = "";  /*並行OFFカ覚*/
        public  string              NameParallelOffCountClear = "";  /*並行OFFカウンタクリア*/
        public  string              NameScanTime        = "";   /*スキャンタイム*/
        public  string              NameScanAve         = "";   /*Ave*/
        public  string              NameScanMax         = "";   /*Max*/
        public  string              NameScanMin         = "";   /*Min*/
        public  string              NameMeasurementDataCount = "";   /*通信対象スレーブ応答時間データ件数*/
        public  string              NameMeasurementDataClear = "";   /*データクリア*/
        public  string              NameMasterArbitrateNone = "";   /*マスター権調定なし*/
        public  string              NameStateState = "";   /*伝送状態*/

        public  string              NameGroup3          = "";   /*サフ[[|ィAモ[*/
        public  string              NameGridColName     = "";   /*[[|ィータ*/
        public  string              NameGridColBinary   = "";   /*2 [[|ィータ*/
        public  string              NameGridColHex      = "";   /*16 [[|ィータ*/
        public  string              NameViewSubMonitor     =  "";   /*モ[*/
        public  string              NameGridUpdate      = "";   /*更新*/
        public  string              NameGridCancel      = "";   /*取消*/
        public  string              NameGridClear       = "";   /*クリア*/


        public  string              NameGroup4          = "";   /*スレーフ状鎌*/
        public  string              NameRcvLinkState    = "";   /*[[|リンク状鎌*/
        public  string              NameRcvDataLinkStop = "";   /*[[|リンク停止要因*/
        public  string              NameRcvVendorCode   = "";   /*夕[コ[*/
        public  string              NameRcvTypeNameCode = "";   /*型名ZR覚*/
        public  string              NameRcvMachineVer   = "";   /*機種V[\ョン*/
        public  string              NameRcvSlaveId      = "";   /*スレーフ*eーションID*/
        public  string              NameRcvErrorCode    = "";   /*エラーR覚*/
        public  string              NameRcvUnitInfo     = "";   /*自局情*/
        public  string              NameRcvMngInfo      = "";   /*自充駕*/
        public  string              NameSlaveStatus     = "";   /*動作状鎌*/
        public  string              NameSlaveNoticeInfo = "";   /* [JP]スレーブ通知 */
        public  string              NameNoticeInfoItem  = "";   /* [JP]項目 */
        public  string              NameNoticeInfoValue = "";   /* [JP]値 */
        public  string              NameSlaveProtVer    = "";   /*自局プロトコルVer*/
        public  string              NameCheckSave       = "";   /*设定画面に用いる*/

        public  string              NameBtnExit          ="";   /*闍[画面に用いる*/
        public  string              NameAreaCheck        = "";   /*占有数確に用いる*/
        public  string              NameSelectAllNo     = "";   /*全No選択に用いる*/
        public  string              NameSelectActiveNo  = "";   /*通信対象No選択に用いる*/
        public  string              NameSelectCancel    = "";   /*キャンセル*/

        public  string              NameSubMonitor     =  "";   /*モ[*/
        public  string              NameReqData         = "";   /*要求[[|ィータ*/
        public  string              NameAnsData         = "";   /*応答[[|ィータ*/
        public  string              NameSubMoniClear    = "";   /*クリア*/
        public  string              NameSubMoniClose    = "";   /*幣*/

        public  string              NameSetNameColor    = "";   /*設定現在値表示色設定*/

        public  string              NameTestList        = "";   /* [JP]テストリスト */

        public  string              NameIpAddrSet       = "";   /* [JP]IP設定 */
        public  string              NameMessageStop     = "";   /* [JP]ユーザ選択項目終了 */
        public  string              NameMessageRun      = "";   /* [JP]ユーザ選択項目実施 */
        public  string              NameTitleNodeSearch = "";   /* [JP]ノード検索 */
        public  string              NameCloseNodeSearch = "";   /* [JP]ノード検索終了 */
        


  
        /// <summary>
        /// RX_NAME through COLUMNS_NAME4 and PAUSE_MSG are plain strings stored on each instance.
        /// PAUSE_SIZE is 16 and PAUSE_LIST_SIZE is 4.
        /// </summary>
        public string RX_NAME = "RX";
        public string RY_NAME = "RY";
        public string RWR_NAME = "RWr";
        public string RWW_NAME = "RWw";
        public string COLUMNS_NAME3 = "flg";
        public string COLUMNS_NAME4 = "bef_data";
        public string PAUSE_MSG = "#";
        public ushort PAUSE_SIZE = 16;
        public ushort PAUSE_LIST_SIZE = 4;

        /// <summary>
        /// The port numbers are writable ushort fields holding 61450, 61440 and 61451. Nothing in
        /// this class opens or binds a socket with them.
        /// </summary>
        public ushort BASIC_MASTER_PORT = 61450; 
        public ushort NODE_CONNECT_MASTER_PORT = 61440; 
        public ushort BASIC_NODE_CONNECT_SLAVE_PORT = 61451;

        /// <summary>
        /// ALLOCATE_IPADD1 to ALLOCATE_OCCUPANCY repeat the values of AllocateIpAdd1 to
        /// AllocateOccupancy (1 to 5). ALLOCATE_NUM is 6 while AllocateNum is 9, so the two groups
        /// are not interchangeable.
        /// </summary>
        public ushort ALLOCATE_IPADD1 = 1;
        public ushort ALLOCATE_IPADD2 = 2;
        public ushort ALLOCATE_IPADD3 = 3;
        public ushort ALLOCATE_IPADD4 = 4;
        public ushort ALLOCATE_OCCUPANCY = 5;
        public ushort ALLOCATE_NUM = 6;

        // ノード検索変数
        public class clsNodeSearchParam
        {
            /** [JP]受信データ領域*/
            public const ushort MAX_RCV_DATA = 255;
            /// <summary>
            /// MAX_SERIAL_NO is the modulus in addMTSerialNo, so the serial number runs from 0 to
            /// 65534 and counting never produces 65535.
            /// </summary>
            private const ushort MAX_SERIAL_NO = 65535;

            /// <summary>
            /// MTSerialNo starts at 0 and changes only through addMTSerialNo. RcvData is not
            /// created in this class, so it stays null until a caller assigns a list.
            /// </summary>
            private ushort MTSerialNo;      // シリアル番号
            public List<byte[]> RcvData;    //受信データ

            /** [JP]シリアル番号を取得*/
            public ushort getMTSerialNo()
            {
                return MTSerialNo;
            }

            /** [JP]シリアル番号を増加*/
            public void addMTSerialNo()
            {
                // The addition happens in int, so MTSerialNo + 1 cannot overflow before the
                // modulo. For example, 7 becomes 8, and 65534 becomes 65535 % 65535 = 0.
                this.MTSerialNo = (ushort)((this.MTSerialNo+1)%MAX_SERIAL_NO);
            }

        }

        /// <summary>
        /// cNodeSearchParam is created with the object, so each clsParam has its own serial number
        /// starting at 0.
        /// </summary>
        public clsNodeSearchParam cNodeSearchParam = new clsNodeSearchParam();

        /**
        * [JP]クライアント側のノード検索物理機器情報
        */
        public  string          NodeSearchClientMac     {set;get;}/**client-> MAC[JP]クライアント側のMACアドレス*/
        /// <summary>
        /// The node-search properties are strings with no backing logic. Each starts null and
        /// returns exactly what was last assigned, so formatting and parsing are left to the
        /// callers.
        /// </summary>
        public  string          NodeSearchClientIpSize  {set;get;}/**client-> ipSize[JP]クライアント側のサーバIPアドレスサイズ*/
        public  string          NodeSearchClientIp      {set;get;}/**client-> serverIP[JP]クライアント側のサーバIPアドレス*/


        /**
        * [JP]サーバ側のノード検索物理機器情報
        */
        public  string          NodeSearchServerMac     {set;get;}/**server-> MAC[JP]サーバ側のMACアドレス*/
        public  string          NodeSearchServerIpSize  {set;get;}/**server-> ipSize[JP]サーバ側のサーバIPアドレスサイズ*/
        public  string          NodeSearchServerIp      {set;get;}/**server-> ip[JP]サーバ側のサーバIPアドレス*/
        public  string          NodeSearchServerSubnet  {set;get;}/**server-> subnet[JP]サーバ側のサーバーIPアドレスのサブネットマスク*/
        public  string          NodeSearchServerDGW     {set;get;}/**server-> dgw[JP]サーバ側のサーバーIPアドレスのゲートウェイアドレス*/
        public  string          NodeSearchServerHostNameSize{set;get;}/**server-> hostnameSize[JP]サーバ側のホスト名*/
        public  string          NodeSearchServerHostName{set;get;}/**server-> hostname[JP]サーバ側のホスト名*/
        public  string          NodeSearchServerVendorCode{set;get;}/**server-> vendorCode[JP]サーバ側のベンダーコード*/
        public  string          NodeSearchServerModelCode{set;get;}/**server-> modelCode[JP]サーバ側の型名コード*/
        public  string          NodeSearchServerMachineVer{set;get;}/**server-> machineVer[JP]サーバ側の機種バージョン*/


        /**
        * [JP]ノード検索対象物理機器情報
        */
        public  string          NodeSearchTargetIpSize  {set;get;}/**target -> ipSize[JP]ノード検索対象物理機器のIPアドレスサイズ*/
        public  string          NodeSearchTargetIp      {set;get;}/**target -> IP[JP]ノード検索対象物理機器のIPアドレス*/
        public  string          NodeSearchTargetPort    {set;get;}/**target -> port[JP]ノード検索対象物理機器のポート番号*/

        /**
        * [JP]サーバ状態
        */
        public  string          NodeSearchServerStatus  {set;get;}/**server  -> status[JP]ノード検索対象物理機器のサーバー状態*/
        public  string          NodeSearchServerPort    {set;get;}/**server  -> port[JP]ノード検索対象物理機器が使用する通信ポート番号*/
        public  string          NodeSearchServerProtocol{set;get;}/**server  -> protocol[JP]ノード検索対象物理機器がサポートするプロトコルバージョン*/

        /**
        * [JP]IP設定
        * 対象スレーブ
        */
        public  string          IpSetServerIp           {set;get;}/** [JP]サーバIPアドレス*/
        /// <summary>
        /// IpSetServerIp and IpSetSubnet are text and are separate from the byte arrays
        /// IPAddrSetServerIPAddr and IPAddrSetServerSubnetMask; setting one does not update the
        /// other.
        /// </summary>
        public  string          IpSetSubnet             {set;get;}/** [JP]サブネットマスク*/


/****************************************************************************/
/* 機能  	    ：コンストラクタ                                            */
/****************************************************************************/
        public clsParam()
        {
            // Field initializers run before this body. Every array that Init writes into element
            // by element, such as CyclicTransInstruct and the per-slave tables, therefore already
            // exists when Init runs.
            Init();
        }

        /// <summary>
        /// The finalizer body is empty and releases nothing.
        /// </summary>
        ~clsParam()
        {
        }

/****************************************************************************/
/* 機能  	    ：パラメータ初期化                                          */
/****************************************************************************/
        private void Init()
        {
            // Init is private and is called only from the constructor, so each clsParam is
            // initialised once. Resetting these values on a live instance means building a new
            // clsParam.
            ResIP = new List<byte[]>();
            CyclicState = C_ZERO;
            SeqNo = SEQ_NO;
            CyclicDefTime = CYCLICK_TIME;
            SubHeader = SUB_HEADER;
            ReqCombackIONo = REQ_COMEBACK_IO_NO;
            ReqMultiDropAreaCode = REQ_MULTI_DROP_NO;
            ReqDataLength = 0;
            MoniterTimer = 0;
            SimpleModeCmd = SIMPLE_CMD;
            SubCmd = 0;
            NodeSearchCmd = NODE_SEARCH_CMD;
            NodeSearchSubCmd = 0;
            IPAddrSetCmd = 0x0E31;
            IPAddrSetSubCmd = 0;
            IPAddrSetServerMacAddr = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            IPAddrSetServerIPAddrSize = 4;
            IPAddrSetServerIPAddr = new byte[ 4 ];
            IPAddrSetServerSubnetMask = new byte[] { 255, 255, 255, 0 };
            IPAddrSetServerDefaultGWIPAddr = 0xFFFFFFFF;
            IPAddrSetServerHostnameSize = 0;
            IPAddrSetTargetUnitIPAddrSize = 4;
            IPAddrSetTargetUnitIPAddr = 0xFFFFFFFF;
            IPAddrSetTargetUnitPortNo = 0xFFFF;
            IPAddrSetServerProtocol = 1;
            FlarmSeqNo = 0;
            ParamSeqNo = PARAM_SEQ_NO;

            // Only CyclicTransInstruct is cleared here; SndStartTransInstruct, RcvTransInstruct,
            // CyclicStart and DebugState keep their zeroed allocations. The bound 2 matches that
            // array's size.
            for ( int i = 0; i < 2; i++ )
            {
                CyclicTransInstruct[ i ] = 0;
            }

            GroupNo = 0;
            CyclicTransState = C_ZERO;
            MasterArbitrateState = C_ZERO;
            BatonPassState = C_ZERO;
            DataLinkState = C_ZERO;
            SpecialRegisterState = C_ZERO;
            StopFactor = "0000";

            // Each slave index 0 to 15 gets its start values: data link state C_ZERO, stop factor
            // and error code "0000", ID "0_0", unit info "00000000", and "0" for vendor, type
            // name, machine version and management info. SlaveProtocolVer is not in this loop and
            // starts at 0 from allocation.
            for ( ushort i = 0; i < MAX_STATION_NUM; i++ )
            {
                SlaveDataLinkState[ i ] = C_ZERO;
                SlaveStopDataLink[ i ] = "0000";
                SlaveId[ i ] = "0_0";
                SlaveVendorCode[ i ] = "0";
                SlaveTypeNameCode[ i ] = "0";
                SlaveMachineVer[ i ] = "0";
                SlaveErrCode[ i ] = "0000";
                SlaveUnitInfo[ i ] = "00000000";
                SlaveMngInfo[ i ] = "0";
            }

            // cTextTable is declared with the type clsMasterTextTable. Init fills it with a
            // clsMasterTextTableEng instance, so it is non-null once the constructor returns.
            cTextTable = new clsMasterTextTableEng();
            initTestData();
        }

/****************************************************************************/
/* 機能  	    ：テスト項目一覧の初期化                                    */
/****************************************************************************/
        private void initTestData()
        {
            // Clearing first means a second call leaves 16 items rather than 32.
            testData.Clear();
            // The list holds 16 test items in this fixed order, so an item's position in testData
            // is its place in this sequence.
            testData.Add( new clsCheckMyInfo() );
            testData.Add( new clsCheckSlaveInfo() );
            testData.Add( new clsCheckCyclicMax() );
            testData.Add( new clsCheckCyclicMin() );
            testData.Add( new clsCheckMasterStartStop() );
            testData.Add( new clsCheckMyStartStop() );
            testData.Add( new clsCheckMasterOverlap() );
            testData.Add( new clsCheckMasterParaOff() );
            testData.Add( new clsCheckSlaveOverlap() );
            testData.Add( new clsCheckUnsupportOccupied() );
            testData.Add( new clsCheckResponse() );
            testData.Add( new clsCheckNodeSearch() );
            testData.Add( new clsCheckIpAddrSet() );
            testData.Add( new clsCheckCsp() );
            testData.Add( new clsCheckCspItem() );
            testData.Add( new clsCheckAging() );
        }

/****************************************************************************/
/* 機能  	    ：シーケンス番号アクセサ                                    */
/****************************************************************************/
        public ushort getSeqNo()
        {
            // getSeqNo and setSeqNo work on FlarmSeqNo, the same field as getFlarmSeqNo and
            // setFlarmSeqNo. The SeqNo field that Init sets from SEQ_NO is not read or written by
            // any of them.
            return FlarmSeqNo;
        }

        public void setSeqNo( ushort data )
        {
            FlarmSeqNo = data;
        }

        public ushort getFlarmSeqNo()
        {
            return FlarmSeqNo;
        }

/****************************************************************************/
/* 機能  	    ：一つ前のフレームシーケンス番号を取得                      */
/****************************************************************************/
        public ushort getBeforeFlarmSeqNo()
        {
            // Steps one back from FlarmSeqNo: 5 gives 4, and 0 gives 0xFFFF.
            if ( FlarmSeqNo != 0 )
            {
                return ( ushort ) ( FlarmSeqNo - 1 );
            }
            return 0xFFFF;
        }

        public void setFlarmSeqNo( ushort data )
        {
            FlarmSeqNo = data;
        }

/****************************************************************************/
/* 機能  	    ：フレームシーケンス番号を加算（0xFFFFの次は1）             */
/****************************************************************************/
        public void countupFlarmSeqNo()
        {
            // 0xFFFF wraps to 1, not 0, so after the first wrap the counter runs 1 to 0xFFFF. A
            // value of 0 only appears as Init's start value or through a setter. Any other value,
            // including 0, goes up by one, for example 0 to 1 and 41 to 42.
            if ( FlarmSeqNo == 0xFFFF )
            {
                FlarmSeqNo = 1;
                return;
            }
            FlarmSeqNo++;
        }

        public ushort getParamSeqNo()
        {
            return ParamSeqNo;
        }

        public void setParamSeqNo( ushort data )
        {
            ParamSeqNo = data;
        }

        public byte getGroupNo()
        {
            return GroupNo;
        }

        public void setGroupNo( byte data )
        {
            GroupNo = data;
        }

/****************************************************************************/
/* 機能  	    ：パラメータシーケンス番号を加算（0xFFFFの次は1）           */
/****************************************************************************/
        public void countupParamSeqNo()
        {
            // ParamSeqNo uses the same wrap as countupFlarmSeqNo: 0xFFFF becomes 1, and any other
            // value increases by one.
            if ( ParamSeqNo == 0xFFFF )
            {
                ParamSeqNo = 1;
                return;
            }
            ParamSeqNo++;
        }

        // 子局カウンタ(クラスー自局データ用)
        public ushort getSlaveTotalOccupancyNum()
        {
            // Adds up cSlaveParam's occupancy counts for slave indexes 0 to 15. For counts 1, 2
            // and 4 with the rest 0, the result is 7. The sum is cast back to ushort, so in the
            // default unchecked context a total above 65535 wraps around. If setOccupancyArr
            // installed an array shorter than 16, the loop throws.
            ushort    ret = 0x0000;

            for ( ushort index = 0; index < MAX_STATION_NUM; index++ )
            {
                ushort num = cSlaveParam.getOccupancyNum( index );

                if( num != 0 )
                {
                    ret = ( ushort ) ( ret + num );
                }
            }

            return ret;
        }

/****************************************************************************/
/* 機能  	    ：CyclicTransInstructを取得					                    */
/* 引数      ：なし                        						            */
/* 変換値     :CyclicTransInstruct*/
/****************************************************************************/
        public byte[] getCyclicTransInstruct() 
        {
        // Returns the array itself, not a copy, so a caller writing into it changes
        // CyclicTransInstruct directly.
        return CyclicTransInstruct;
        }
/****************************************************************************/
/* 機能  	    ：CyclicTransInstructを設定					                    */
/* 引数      ：CyclicTransInstructそのまま         						    */
/****************************************************************************/
        public void setCyclicTransInstruct( byte[] data ) 
        {
        // Stores the caller's array reference, so later changes the caller makes to that array
        // show up here.
        CyclicTransInstruct = data;
        }

/****************************************************************************/
/* 機能  	    ：SndStartTransInstructを取得					                */
/* 引数      ：なし                        						            */
/* 変換値     :SndStartTransInstruct*/
/****************************************************************************/
      public byte[] getSndStartTransInstruct() 
      {
          return SndStartTransInstruct;
      }
/****************************************************************************/
/* 機能  	    ：CyclicTransInstructをSndStartTransInstructに設定		        */
/* 引数      ：なし                        						            */
/****************************************************************************/
      public void cpySndStartTransInstruct()
      {
          // After this call SndStartTransInstruct and CyclicTransInstruct are the same array.
          // Writing an element through either one shows in both, until one of them is replaced by
          // its setter.
          SndStartTransInstruct = CyclicTransInstruct;
      }
/****************************************************************************/
/* 機能  	    ：SndStartTransInstructを設定					                */
/* 引数      ：SndStartTransInstructそのまま        						    */
/****************************************************************************/
      public void setSndStartTransInstruct( byte[] data )
      {
          SndStartTransInstruct = data;
      }

/****************************************************************************/
/* 機能  	    ：RcvTransInstructを取得					                    */
/* 引数      ：なし                        						            */
/* 変換値     :RcvTransInstruct*/
/****************************************************************************/
        public byte[] getRcvTransInstruct()
        {
            return RcvTransInstruct;
        }
/****************************************************************************/
/* 機能  	    ：RcvTransInstructに2バイトを設定				                */
/* 引数      ：data1, data2                  						            */
/****************************************************************************/
      public void setRcvTransInstruct( byte data1, byte data2 )
      {
          // Writes into the existing RcvTransInstruct array instead of replacing it, so anyone
          // holding a reference from getRcvTransInstruct sees the new bytes. If the other overload
          // installed an array shorter than 2 bytes, this throws IndexOutOfRangeException.
          RcvTransInstruct[ 0 ] = data1;
          RcvTransInstruct[ 1 ] = data2;
      }
/****************************************************************************/
/* 機能  	    ：RcvTransInstructを設定					                */
/* 引数      ：RcvTransInstructそのまま        						    */
/****************************************************************************/
      public void setRcvTransInstruct( byte[] data )
      {
          // This overload replaces the array reference instead of writing bytes into it.
          RcvTransInstruct = data;
      }

/****************************************************************************/
/* 機能  	    ：CyclicStartを取得					                        */
/* 引数      ：なし                          						        */
/* 変換値     :CyclicStart*/
/****************************************************************************/
        public byte[] getCyclicSetStart()
        {
        // getCyclicSetStart and setCyclicSetStart work on the byte array CyclicStart.
        // getCyclicStart and setCyclicStart further down work on the ushort CyclicState. The names
        // are close, but the storage is separate.
        return CyclicStart;
        }
/****************************************************************************/
/* 機能  	    ：CyclicStartを設定					                        */
/* 引数      ：CyclicStartそのまま          						        */
/****************************************************************************/
        public void setCyclicSetStart( byte[] data  )
        {
        CyclicStart = data;
        }

/****************************************************************************/
/* 機能  	    ：DebugStateを取得					                        */
/* 引数      ：なし                         						        */
/* 変換値     :DebugState*/
/****************************************************************************/
        public byte[] getDebugState()
        {
        return DebugState;
        }
/****************************************************************************/
/* 機能  	    ：DebugStateを現在値生					                        */
/* 引数      ：DebugStateそのまま          						        */
/****************************************************************************/
        public void setDebugState( byte[] data  )
        {
        DebugState = data;
        }

/****************************************************************************/
/* 機能  	    ：IPAdd（スレーブ）を取得			                            */
/* 引数      ：index   0 - 15 (意味は globalパラメータを参照)               */
/* 変換値     :指定位置のIPアドレス*/
/****************************************************************************/
        public byte[] getIpAddSlave( ushort index )
        {
        // Forwards to cSlaveParam and returns that slave's 4-byte array by reference; the index is
        // not range-checked.
        return cSlaveParam.getIpAddSlaveByte( index );
        }
/****************************************************************************/
/* 機能  	    ：IPAdd（スレーブ）を設定			                            */
/* 引数      ：index   0 - 15 (意味は globalパラメータを参照)               */
/*          dara  byte[4]を渡す   */
/****************************************************************************/
        public void setIpAddSlave( ushort index, byte[] data )
        {
        // Replaces the slave's array with the caller's reference through setIpAddSlaveNum. No
        // length check applies, and the caller's later writes change the stored address.
        cSlaveParam.setIpAddSlaveNum( index, data );
        }

/****************************************************************************/
/* 機能  	    ：RWwのデータを取得					                        */
/* 引数      ：index = 0 から 15                         						        */
/* 変換値     :RWwの63 - 0(ushort配列[64])で前64フェーズの[[|ィータ*/
/****************************************************************************/
        public ushort[] getRWwCyclic( ushort index )
        {
            // Returns the RWw row for the given occupation by reference; each row has RW_LENGTH
            // (32) words.
            return cMasterParam.getRWw( index );
        }
/****************************************************************************/
/* 機能  	    ：RWwのデータを現在値生					                        */
/* 引数      ：dataそのまま         						                    */
/****************************************************************************/
        public void setRWwCyclic( ushort index, ushort[] data )
        {
        // Resolves to clsMasterParam.setRWw(ushort, ushort[]), which returns false for an
        // occupation of 16 or more. That result is dropped here, so an out-of-range index leaves
        // the data unchanged without telling the caller.
        cMasterParam.setRWw( index, data );
        }

        
/****************************************************************************/
/* 機能  	    ：RYのデータを取得					                        */
/* 引数      ：index = 0から15                         						        */
/* 変換値     :RYの63 - 0(ushort配列[64])で前64フェーズの[[|ィータ*/
/****************************************************************************/
        public ushort[] getRYCyclic( ushort index )
        {
        // Returns the RY row for the occupation by reference, RXY_LENGTH (4) words long. An
        // occupation of 16 or more throws IndexOutOfRangeException.
        return cMasterParam.getRY( index );
        }
/****************************************************************************/
/* 機能  	    ：RYのデータを現在値生					                        */
/* 引数      ：dataそのまま         						                    */
/****************************************************************************/
        public void setRYCyclic( ushort index, ushort[] data )
        {
        // Resolves to clsMasterParam.setRY(ushort, ushort[]). As with setRWwCyclic, its bool
        // result is discarded.
        cMasterParam.setRY( index, data );
        }

/****************************************************************************/
/* 機能  	    ：RWwのサイズ					                                */
/* 引数      ：なし                        						            */
/* 変換値     :なし*/
/****************************************************************************/
        public ushort getRWwSize()
        {
        // Returns the per-row word count, 32, not the size of the whole buffer; all 16 RWw rows
        // together hold 16 × 32 = 512 words.
        return RW_LENGTH;
        }

/****************************************************************************/
/* 機能  	    ：RYのサイズ					                                */
/* 引数      ：なし                        						            */
/* 変換値     :なし*/
/****************************************************************************/
        public ushort getRYSize()
        {
        // Likewise a per-row count: 4 words per RY row, or 16 × 4 = 64 words over all rows.
        return RXY_LENGTH;
        }


/****************************************************************************/
/* 機能  	    ：全体状態テーブル用アクセサ					                    */
/* 引数      ：なし                            						        */
/* 変換値     :なし*/
/****************************************************************************/
        public ushort getCyclicStart()
        {
        // Reads CyclicState, the private ushort that Init resets, not the CyclicStart byte array.
        return CyclicState;
        }
/****************************************************************************/
/* 機能  	    ：全体状態テーブル用アクセサ					                    */
/* 引数      ：なし                            						        */
/* 変換値     :なし*/
/****************************************************************************/
        public void setCyclicStart( ushort state )
        {
        CyclicState = state;
        }

/****************************************************************************/
/* 機能  	    ：サイクリック伝送状態アクセサ					                    */
/* 引数      ：なし                            						        */
/* 変換値     :なし*/
/****************************************************************************/
        public ushort getCyclicTransState()
        {
        // These accessor pairs store and return the state word unchanged. No range or allowed
        // transition is checked, and Init resets each word to C_ZERO.
        return CyclicTransState;
        }
/****************************************************************************/
/* 機能  	    ：サイクリック伝送状態アクセサ					                    */
/* 引数      ：なし                            						        */
/* 変換値     :なし*/
/****************************************************************************/
        public void setCyclicTransState( ushort state )
        {
        CyclicTransState = state;
        }

/****************************************************************************/
/* 機能  	    ：マスタ調停状態アクセサ					                    */
/* 引数      ：なし                            						        */
/* 変換値     :なし*/
/****************************************************************************/
        public ushort getMasterArbitrateState()
        {
        return MasterArbitrateState;
        }
/****************************************************************************/
/* 機能  	    ：マスタ調停状態アクセサ					                    */
/* 引数      ：なし                            						        */
/* 変換値     :なし*/
/****************************************************************************/
        public void setMasterArbitrateState( ushort state )
        {
        MasterArbitrateState = state;
        }

/****************************************************************************/
/* 機能  	    ：マトンパス状態アクセサ					                    */
/* 引数      ：なし                            						        */
/* 変換値     :なし*/
/****************************************************************************/
        public ushort getBatonPassState()
        {
        return BatonPassState;
        }
/****************************************************************************/
/* 機能  	    ：マトンパス状態アクセサ					                    */
/* 引数      ：なし                            						        */
/* 変換値     :なし*/
/****************************************************************************/
        public void setBatonPassState( ushort state )
        {
        BatonPassState = state;
        }

/****************************************************************************/
/* 機能  	    ：データ準備連アトータリンク状態アクセサ					                    */
/* 引数      ：なし                            						        */
/* 変換値     :なし*/
/****************************************************************************/
        public ushort getDataLinkState()
        {
        return DataLinkState;
        }
/****************************************************************************/
/* 機能  	    ：データ準備連アトータリンク状態アクセサ					                    */
/* 引数      ：なし                            						        */
/* 変換値     :なし*/
/****************************************************************************/
        public void setDataLinkState( ushort state )
        {
        DataLinkState = state;
        }

/****************************************************************************/
/* 機能  	    ：特殊妙辟D込み完了アクセサ		                            */
/* 引数      ：なし                            						        */
/* 変換値     :なし*/
/****************************************************************************/
        public ushort getSpecialRegisterState()
        {
        return SpecialRegisterState;
        }
/****************************************************************************/
/* 機能  	    ：特殊妙辟D込み完了アクセサ		                            */
/* 引数      ：なし                            						        */
/* 変換値     :なし*/
/****************************************************************************/
        public void setSpecialRegisterState( ushort state )
        {
        SpecialRegisterState = state;
        }

/****************************************************************************/
/* 機能  	    ：停止要因コードが取得						                */
/* 引数      ：なし                              						    */
/* 変換値     :fstring*/
/****************************************************************************/
        public string getStopFactor()
        {
        // getStopFactor and setStopFactor keep the overall stop factor as text. The per-slave stop
        // factors are stored separately in SlaveStopDataLink.
        return StopFactor;
        }
/****************************************************************************/
/* 機能  	    ：停止要因コードが設定						                */
/* 引数      ：鮗ring                              						    */
/****************************************************************************/
        public void setStopFactor( string code )
        {
        StopFactor = code;
        }
/****************************************************************************/
/* 機能  	    ：占有エリアドレス格納領域		                        	*/
/* 引数      ：なし           			                           	*/
/*変換値     ：なし                  								*/
/****************************************************************************/
        public ushort getMaxAreaCode()
        {
            return MAX_AREACODE;
        }
             
        // 送受信データ定義
/****************************************************************************/
/* 機能  	    ：送信データサイズ		                        	*/
/* 引数      ：なし           			                           	*/
/*変換値     ：なし                  								*/
/****************************************************************************/
        public ushort getSndReqSize()
        {
            // These size getters return the fixed header lengths: 15 for the request header, 11
            // for a normal answer header and 20 for an error answer.
            return SNDSIZE_REQHEADER;
        }
/****************************************************************************/
/* 機能  	    ：受信成功データサイズ		                        	*/
/* 引数      ：なし           			                           	*/
/* 変換値     ：なし                  								*/
/****************************************************************************/
        public ushort getRcvAnsSize()               
        {
            return RCVSIZE_ANSHEADER;
        }
/****************************************************************************/
/* 機能  	    ：受信失敗データサイズ		                        	*/
/* 引数      ：なし           			                           	*/
/* 変換値     ：なし                  								*/
/****************************************************************************/
        public ushort getRcvErrSize()
        {
            return RCVSIZE_ERR;
        }
/****************************************************************************/
/* 機能  	    ：Send要求データマックスサイズ		                        */
/* 引数      ：なし           			                           	*/
/*変換値     ：値                  								*/
/****************************************************************************/
        public ushort getReqMaxSize()
        {
            // The maximum request and answer data sizes, 4882 and 4616, come straight from
            // constants and are not adjusted by the header sizes above.
            return MAX_REQDATASIZE;
        }
/****************************************************************************/
/* 機能  	    ：受信応答データマックスサイズ		                        */
/* 引数      ：なし           			                           	*/
/* 変換値     ：値                  								*/
/****************************************************************************/
        public ushort getAnsMaxSize()
        {
            return MAX_ANSDATASIZE;
        }
/** [訳]機能：Bufferサイズラッパー。RXYのワード数を取得 [JP] 機能：Bufferサイズラッパー。RXYのワード数を取得*/
        public ushort getRXYWordNum() {
            // Returns the same RXY_LENGTH value (4) as getRYSize. getRWWordNum returns the same
            // RW_LENGTH value (32) as getRWwSize.
            return RXY_LENGTH;
        }
    
/** [訳]機能：Bufferサイズラッパー。RWのワード数を取得 [JP] 機能：Bufferサイズラッパー。RWのワード数を取得*/
        public ushort getRWWordNum() {
            return RW_LENGTH;
        }

/** [訳]機能：サフメッダ取得 [JP] 機能：サフメッダ取得*/
        public ushort getAnsSubHeader() {
            // The answer-side getters return constants only, so their values cannot change at run
            // time.
            return ANS_SUB_HEADER;
        }

/** [訳]機能：サフメッダ取得(マルチタップ) [JP] 機能：サフメッダ取得(マルチタップ) */
        public ushort getAnsSubHeaderMT() {
            return ANS_SUB_HEADER_MT;
        }

/** [訳]機能：要求先 ネットワーク番号チ **取得 [JP] 機能：要求先 ネットワーク番号チ **取得*/
        public byte getAnsNetworkNo() {
            return ANS_NETWORK_NUM;
        }

/** [訳]機能：要求先 プロセッサ番号チ **取得 [JP] 機能：要求先 プロセッサ番号チ **取得*/
        public byte getAnsAreaCode() {
            return ANS_AREACODE;
        }
        
/** [訳]機能：サフメッダ取得 [JP] 機能：サフメッダ取得*/
        public ushort getReqSubHeader() {
            return SUB_HEADER;
        }

/** [訳]機能：サフメッダ取得(マルチタップ) [JP] 機能：サフメッダ取得(マルチタップ) */
        public ushort getReqSubHeaderMT() {
            return SUB_HEADER_MT;
        }

/** [訳]機能：要求先 ネットワーク番号チ **取得 [JP] 機能：要求先 ネットワーク番号チ **取得*/
        public byte getReqNetworkNo() {
            return REQ_MULTI_DROP_NO;
        }
       
// [[|リンク

        public ushort getSlaveDataLinkState( ushort index )
        {
        // The per-slave accessors take the value first and the index second, the reverse of
        // clsSlaveParam's setters. The index selects one of MAX_STATION_NUM (16) entries and is
        // not checked.
        return SlaveDataLinkState[ index ];
        }
        public void setSlaveDataLinkState( ushort input, ushort index )
        {
        SlaveDataLinkState[ index ] = input;
        }
        public string getSlaveStopDataLink( ushort index )
        {
        return SlaveStopDataLink[ index ];
        }
        public void setSlaveStopDataLink( string input, ushort index )
        {
        SlaveStopDataLink[ index ] = input;
        }
        public string getSlaveId( ushort index )
        {
        return SlaveId[ index ];
        }
        public void setSlaveId( string input, ushort index )
        {
        SlaveId[ index ] = input;
        }
        public string getSlaveVendorCode( ushort index )
        {
            return SlaveVendorCode[index];
        }
        public void setSlaveVendorCode( string input, ushort index )
        {
            SlaveVendorCode[index] = input;
        }
        public string getSlaveTypeNameCode( ushort index )
        {
            return SlaveTypeNameCode[index];
        }
        public void setSlaveTypeNameCode( string input, ushort index )
        {
            SlaveTypeNameCode[index] = input;
        }
        public string getSlaveMachineVer( ushort index )
        {
            return SlaveMachineVer[index];
        }
        public void setSlaveMachineVer( string input, ushort index )
        {
            SlaveMachineVer[index] = input;
        }
        public string getSlaveErrCode( ushort index )
        {
            // Left-pads the stored code to four characters with '0' and upper-cases it, so "a1"
            // reads back as "00A1". A code already four or more characters long keeps its length.
            // A null entry throws NullReferenceException here; Init stores "0000" in every entry.
            return SlaveErrCode[index].PadLeft(4, '0').ToUpper();
        }
        public void setSlaveErrCode( string input, ushort index )
        {
            
            // The setter stores the text as given; padding and case are applied only when reading.
            SlaveErrCode[index] = input;
        }
        public string getSlaveUnitInfo( ushort index )
        {
        return SlaveUnitInfo[ index ];
        }
        public void setSlaveUnitInfo( string input, ushort index )
        {
        SlaveUnitInfo[ index ] = input;
        }
        public string getSlaveMngInfo( ushort index )
        {
        return SlaveMngInfo[ index ];
        }
        public void setSlaveMngInfo( string input, ushort index )
        {
        SlaveMngInfo[ index ] = input;
        }
        public ushort getSlaveProtVer( ushort index )
        {
        // SlaveProtocolVer starts at 0 for every slave and is not reset by Init's per-slave loop.
        return SlaveProtocolVer[ index ];
        }
        public void setSlaveProtVer( ushort input, ushort index )
        {
        SlaveProtocolVer[ index ] = input;
        }
        public ushort getMaxBitNum()
        {
        return MAX_BIT_NUM;
        }
        public ushort getProtocolVer()
        {
        return PROTOCOL_VER;
        }
        public ushort getReserve()
        {
        return RESERVE_DATA;
        }
        
        public ushort getOffsetAdd()
        {
        return OFFSET_ADDRESS;
        }

        public ushort getSlaveOffsetAdd()
        {
        return SLAVE_OFFSET_ADDRESS;
        }

/****************************************************************************/
/* 機能         ：標準応答時間（平均）を設定                                */
/* 引数         ：標準応答時間（平均）                               　         */
/****************************************************************************/
    public void setStandardResTimeAve(string time)
    {
        this.StandardResTimeAve = time;
    }

/****************************************************************************/
/* 機能         ：標準応答時間（平均）を取得                                */
/* 引数         ：                                                          */
/* 戻り値       ：標準応答時間（平均）                                     　*/
/****************************************************************************/
    public string getStandardResTimeAve()
    {
        return this.StandardResTimeAve;
    }
/****************************************************************************/
/* 機能         ：標準応答時間（最大）を設定                                */
/* 引数         ：標準応答時間（最大）                               　         */
/****************************************************************************/
    public void setStandardResTimeMax(string time)
    {
        this.StandardResTimeMax = time;
    }

/****************************************************************************/
/* 機能         ：標準応答時間（最大）を取得                                */
/* 引数         ：                                                          */
/* 戻り値       ：標準応答時間（最大）                                     　*/
/****************************************************************************/
    public string getStandardResTimeMax()
    {
        return this.StandardResTimeMax;
    }
/****************************************************************************/
/* 機能         ：標準応答時間（最小）を設定                                */
/* 引数         ：標準応答時間（最小）                               　         */
/****************************************************************************/
    public void setStandardResTimeMin(string time)
    {
        this.StandardResTimeMin = time;
    }

/****************************************************************************/
/* 機能         ：標準応答時間（最小）を取得                                */
/* 引数         ：                                                          */
/* 戻り値       ：標準応答時間（最小）                                     　*/
/****************************************************************************/
    public string getStandardResTimeMin()
    {
        return this.StandardResTimeMin;
    }

    /// <summary>
    /// Holds the master's own settings and its four cyclic buffers RX, RY, RWr and RWw, each with
    /// 16 occupation rows. RX and RY rows have 4 words, and RWr and RWw rows have 32. The
    /// whole-buffer setters accept a replacement only when checkRank and checkLength confirm that
    /// shape. The per-row and per-word setters check only the indexes.
    /// </summary>
    public class clsMasterParam
    {
        /// <summary>
        /// PortNo, MasterID and NetworkNo start at C_ZERO, and IpAddMaster starts as four zero
        /// bytes.
        /// </summary>
        private  ushort      PortNo      = C_ZERO;       //IPAポ[*/
        private  byte[]      IpAddMaster = new byte[4];      //IPアドレス
        private  ushort      MasterID    = C_ZERO;       //マスタID
                                                          //通信対象得ーション：固定値
        private  ushort      NetworkNo   = C_ZERO;       //ネットワーク番号
                                                          //通信対象得ーション：固定値
        private ushort[][] RX = new ushort[RXY_RANK][];
        //通信対象得ーション：固定値
        private ushort[][] RY = new ushort[RXY_RANK][];
        //通信対象得ーション：固定値
        private ushort[][] RWr = new ushort[RW_RANK][];
        //通信対象得ーション：固定値
        private ushort[][] RWw = new ushort[RW_RANK][];
        //通信対象得ーション：固定値
        private ushort[] UsingOccupate = new ushort[MAX_STATION_NUM];
        /// <summary>
        /// UsingOccupate and UsingAreaCode each hold one ushort per index 0 to 15, reached through
        /// getUsingOccupate, setUsingOccupate, getUsingAreaCode and setUsingAreaCode.
        /// </summary>
        private ushort[] UsingAreaCode = new ushort[MAX_STATION_NUM];
        /// <summary>
        /// ParallelOffCount starts at 3 and WaitTime at 500; their setters accept any ushort.
        /// </summary>
        private ushort ParallelOffCount = 3;        /*並行OFFカ覚*/
        private ushort WaitTime = 500;      /*対応接続、存在E認Tまでの意*/
                                            //受信ビットのステータス
        private ushort LinkScanState;           /*I/OE_M直*/
        private ushort MyUnitInfo;          /*自局情*/
        private ushort TimeInfo;            /*時刻*/
        /// <summary>
        /// LinkScanState, MyUnitInfo, TimeInfo and NoMasterArbitration have no initializer, so they
        /// start at 0 and false.
        /// </summary>
        private bool NoMasterArbitration;        /*マスター権調定なし*/

        public clsMasterParam() {
            // Allocates 16 rows for each buffer: 4 words for RX and RY, and 32 for RWr and RWw.
            // The bound RXY_RANK is also used for the RWr and RWw rows, which works because
            // RW_RANK is also 16.
            for  ( ushort i = 0; i< RXY_RANK ; i++ ) {
                RX[ i ] = new ushort[ RXY_LENGTH ];
                RY[ i ] = new ushort[ RXY_LENGTH ];
                RWr[i] = new ushort[RW_LENGTH];
                RWw[i] = new ushort[RW_LENGTH];
            }

            // Writes C_ZERO into every word; with the sizes above, that is 16 × (2 × 32 + 2 × 4) =
            // 1152 words.
            for ( ushort i = 0; i < RXY_RANK; i++ ) {
                for ( ushort j = 0; j < RW_LENGTH; j++ ) {
                    RWr[ i ][ j ] = C_ZERO;
                    RWw[ i ][ j ] = C_ZERO;
                }
                for ( ushort j = 0; j < RXY_LENGTH; j++ ) {
                    RX[ i ][ j ] = C_ZERO;
                    RY[ i ][ j ] = C_ZERO;
                }
            }    
        }

        ~clsMasterParam()
        {
        }
/****************************************************************************/
/* 機能  	    ：IPAドレス否思奪ログ取得						                */
/* 引数        ：なし                    						                */
/* 変換値     :PortNo*/
/****************************************************************************/
        public ushort getPortNo()
        {
        return PortNo;
        }
/****************************************************************************/
/* 機能  	    ：PortNo現在値生						                        */
/* 引数        ：PortNo                  						                */
/****************************************************************************/
        public void setPortNo( ushort input )
        {
        PortNo = input;
        }
/****************************************************************************/
/* 機能  	    ：IPAdd（マント）取得	string型で返す		                        */
/* 引数       　：なし							        */
/* 変換値        ：ipadd*/
/****************************************************************************/
        public string getIpAddMasterString()
        {
        string ipAddMaster = "";
        
        for (int i = 0; i < 4; i++)
        {
            ipAddMaster += IpAddMaster[i].ToString();

            if(i != 3){
                ipAddMaster += ".";
            }
        }

          return ipAddMaster;
        }
/****************************************************************************/
/* 機能  	    ：IPAdd（マント）取得		IpAddMasterバイト配列で返す             */
/* 変換値        ：ipAddMasterString*/
/****************************************************************************/
        public byte[] getIpAddMasterByte()
        {
        // Returns the internal array, so writing into the result changes the master address.
        return IpAddMaster;
        }

/****************************************************************************/
/* 機能  	    ：IPAdd（マント）取得		自局IPAdd_SELECTを返す           */
/* 変換値        ：ipAddMasterString*/
/****************************************************************************/
        public byte getIpAddMasterSelectByte(ushort index)
        {
            // Index 0 to 3 selects one octet; any other index throws IndexOutOfRangeException.
            return IpAddMaster[index];
        }

/****************************************************************************/
/* 機能         ：IPAdd（自局）の最終octetを255にした文字列を取得            */
/* 戻り値       ：ブロードキャストアドレス文字列                            */
/****************************************************************************/
        public string getIpAddMasterDirectedString()
        {
            string ipAddMasterString = "";

            for (int i = 0; i < 3; i++)
            {
                ipAddMasterString += IpAddMaster[i].ToString();
                
                ipAddMasterString += ".";
            }

            ipAddMasterString += "255";

            return ipAddMasterString;
        }


/****************************************************************************/
/* 機能         ：IPAdd（自局）を255.255.255.255のように設定                    */
/* 引数         ：各octet                                        　          */
/****************************************************************************/
        public void setIpAddMasterNum( byte octet1, byte octet2, byte octet3, byte octet4 )
        {
        // Writes into the existing array in place, so references obtained from getIpAddMasterByte
        // see the new address.
        IpAddMaster[ 0 ] = octet1;
        IpAddMaster[ 1 ] = octet2;
        IpAddMaster[ 2 ] = octet3;
        IpAddMaster[ 3 ] = octet4;
        }
/****************************************************************************/
/* 機能  	    ：MasterIDget						                            */
/* 引数        ：なし                         						            */
/* 変換値     :MasterID*/
/****************************************************************************/
        public ushort getMasterID()
        {
        return MasterID;
        }
/****************************************************************************/
/* 機能  	    ：MasterIDを設定						                        */
/* 引数      ：MasterID         						                        */
/****************************************************************************/
        public void setMasterID( ushort input )
        {
        MasterID = input;
        }
/****************************************************************************/
/* 機能  	    ：NetworkNoを取得						                    */
/* 引数        ：なし                         						        */
/* 変換値     :NetworkNo*/
/****************************************************************************/
        public ushort getNetworkNo()
        {
        return NetworkNo;
        }
/****************************************************************************/
/* 機能  	    ：NetworkNoを設定						                    */
/* 引数      ：NetworkNo         						                        */
/****************************************************************************/
        public void setNetworkNo( ushort input )
        {
        NetworkNo = input;
        }
/** [訳]機能：配列の RANK チェック(true = OK / false = NG) [JP] 機能：配列の RANK チェック(true = OK / false = NG)*/
    private bool checkRank( ushort[][] data, ushort threshold ) {
        // Passes only on an exact outer length: 16 rows against a threshold of 16 passes, while 15
        // or 17 rows fail. A null array throws NullReferenceException.
        bool    ret = false;

        // ジャグ配列の Rank は常に 1 なので、占有entry数(外側の長さ)で比較する
        if ( data.Length == threshold ) {
            ret = true;
        }
        return  ret;
    }
/** [訳]機能：配列の LENGTH チェック(true = OK / false = NG) [JP] 機能：配列の LENGTH チェック(true = OK / false = NG)*/
    private bool checkLength( ushort[][] data, ushort threshold ) {
        // Starts true and turns false on any row whose length differs from threshold, without
        // stopping early. An empty outer array therefore passes, and a null row throws
        // NullReferenceException.
        bool    ret = true;
    
        // 各占有entryの長さを比較する
        foreach ( ushort[] row in data ) {
            if ( row.Length != threshold ) {
                ret = false;
            }
        }
        return  ret;
    }
/****************************************************************************/
/* 機能  	    ：RXを取得					                    */
/* 引数        ：なし                         						        */
/* 変換値     :RX*/
/****************************************************************************/
        public ushort[][] getRX()
        {
        return RX;
        }
/****************************************************************************/
/* 機能  	    ：RXの全[[|ィータ設定					                        */
/* 引数      ：RX用配列         						                        */
/****************************************************************************/
        public bool setRX( ushort[][] input ) {
            // Both checks run before either result is tested, so a null row makes checkLength
            // throw even when the row count is already wrong. With 16 rows of 4 words the input is
            // accepted. With any other shape, RX is left unchanged and false is returned.
            bool flg1 = checkRank( input, RXY_RANK );
            bool flg2 = checkLength( input, RXY_LENGTH );
            bool ret = false;

            if ( flg1 ) {
                if ( flg2 ) {
                // 一致してるので、一応代入しとく
                    ret = true;
                    // Stores the caller's array itself, not a copy, so the caller's later writes
                    // go straight into RX.
                    RX = input;
                }
            }
            return ret;
        }
/****************************************************************************/
/* 機能  	    ：RXのocction占有entryの固渇[[|ィータ取得					                        */
/* 引数      ：occcupation(0 - 15),row(0 - 3)     						                        */
/****************************************************************************/
        public ushort getRX( ushort occupation, ushort row  )
        {
        // There is no range check here: occupation must be 0 to 15 and row 0 to 3, otherwise
        // IndexOutOfRangeException is thrown.
        return RX[ occupation ][ row ];
        }
/****************************************************************************/
/* 機能  	    ：RXの占有entryの全[[|ィータ取得					                        */
/* 引数      ：occcupation(0 - 15)     						                        */
/****************************************************************************/
        public ushort[] getRX( ushort occupation )
        {
        return RX[ occupation ];
        }
/****************************************************************************/
/* 機能  	    ：RXのentry単体設定					                        */
/* 引数      ：setData,occcupation(0 - 15),row(0 - 3)     						                        */
/****************************************************************************/
        public bool setRX( ushort setData, ushort occupation, ushort row  )
        {
            bool ret = false;
            // Writes one word only when occupation < 16 and row < 4. Otherwise it returns false
            // and changes nothing.
            if ( ( occupation < RXY_RANK ) && ( row < RXY_LENGTH ) ) {
                ret = true;
                RX[ occupation ][ row ] = setData;
                }
            return ret;
        }
/****************************************************************************/
/* 機能  	    ：RXの占有entryの全[[|ィータ設定					                        */
/* 引数      ：occcupation(0 - 15)     						                        */
/****************************************************************************/
        public bool setRX( ushort[] setData, ushort occupation )
        {
            bool ret = false;
            // Only the occupation index is checked, and the row array is stored by reference as
            // given.
            if ( occupation < RXY_RANK ) {
                ret = true;
                RX[ occupation ] = setData;
                }
            return ret;
        }
/****************************************************************************/
/* 機能  	    ：RYを取得					                    */
/* 引数        ：なし                         						        */
/* 変換値     :RY*/
/****************************************************************************/
        public ushort[][] getRY()
        {
        return RY;
        }
/****************************************************************************/
/* 機能  	    ：RYの全[[|ィータ設定					                        */
/* 引数      ：RY用配列         						                        */
/****************************************************************************/
        public bool setRY( ushort[][] input ) {
            // Same acceptance rule as setRX: exactly 16 rows of 4 words, otherwise false and RY
            // unchanged.
            bool flg1 = checkRank( input, RXY_RANK );
            bool flg2 = checkLength( input, RXY_LENGTH );
            bool ret = false;

            if ( flg1 ) {
                if ( flg2 ) {
                // 一致してるので、一応代入しとく
                    ret = true;
                    RY = input;
                }
            }
            return ret;
        }
/****************************************************************************/
/* 機能  	    ：RYの占有entryの全[[|ィータ取得					                        */
/* 引数      ：occcupation(0 - 15)     						                        */
/****************************************************************************/
        public ushort[] getRY( ushort occupation )
        {
        return RY[ occupation ];
        }
/****************************************************************************/
/* 機能  	    ：RYの占有entryの固渇[[|ィータ取得					                        */
/* 引数      ：occcupation(0 - 15),row(0 - 3)     						                        */
/****************************************************************************/
        public ushort getRY( ushort occupation, ushort row  )
        {
        return RY[ occupation ][ row ];
        }
/****************************************************************************/
/* 機能  	    ：RYの占有entryの全[[|ィータ設定					                        */
/* 引数      ：occcupation(0 - 15)     						                        */
/****************************************************************************/
        public bool setRY( ushort occupation, ushort[] setData  )
        {
            // This overload takes the occupation first and the row array second, while setRX and
            // setRWr take the array first.
            bool ret = false;
            if ( occupation < RXY_RANK )
                {
                    ret = true;
                    RY[ occupation ] = setData;
                }
            return ret;
        }

/****************************************************************************/
/* 機能  	    ：RYのentry単体設定					                        */
/* 引数      ：setData,occcupation(0 - 15),row(0 - 3)     						                        */
/****************************************************************************/
        public bool setRY( ushort setData, ushort occupation, ushort row  )
        {
            // Same bounds as the RX single-word setter: occupation < 16 and row < 4, otherwise
            // false.
            bool ret = false;
            if ( ( occupation < RXY_RANK ) && ( row < RXY_LENGTH ) ) {
                ret = true;
                RY[ occupation ][ row ] = setData;
                }
            return ret;
        }
/****************************************************************************/
/* 機能  	    ：RWrを取得					                    */
/* 引数        ：なし                         						        */
/* 変換値     :RWr*/
/****************************************************************************/
        public ushort[][] getRWr()
        {
        return RWr;
        }
/****************************************************************************/
/* 機能  	    ：RWrの全[[|ィータ設定					                        */
/* 引数      ：RWr用配列         						                        */
/****************************************************************************/
        public bool setRWr( ushort[][] input ) {
            // Accepts exactly 16 rows of 32 words, so a 16 × 4 array shaped for RX or RY is
            // rejected here.
            bool flg1 = checkRank( input, RW_RANK );
            bool flg2 = checkLength( input, RW_LENGTH );
            bool ret = false;

            if ( flg1 ) {
                if ( flg2 ) {
                // 一致してるので、一応代入しとく
                    ret = true;
                    RWr = input;
                }
            }
            return ret;
        }
/****************************************************************************/
/* 機能  	    ：RWrのocction占有entryの固渇[[|ィータ取得					                        */
/* 引数      ：occcupation(0 - 15),row(0 - 31)     						                        */
/****************************************************************************/
        public ushort getRWr( ushort occupation, ushort row  )
        {
        // Rows run 0 to 31 here; a row of 32 or above throws IndexOutOfRangeException.
        return RWr[ occupation ][ row ];
        }
/****************************************************************************/
/* 機能  	    ：RWrの占有entryの全[[|ィータ取得					                        */
/* 引数      ：occcupation(0 - 15)     						                        */
/****************************************************************************/
        public ushort[] getRWr( ushort occupation )
        {
        return RWr[ occupation ];
        }

/****************************************************************************/
/* 機能  	    ：RWrのentry単体設定					                        */
/* 引数      ：setData,occcupation(0 - 15),row(0 - 31)     						                        */
/****************************************************************************/
        public bool setRWr( ushort setData, ushort occupation, ushort row  )
        {
            bool ret = false;
            // Writes one word only for occupation < 16 and row < 32, returning false otherwise.
            if ( ( occupation < RW_RANK ) && ( row < RW_LENGTH ) ) {
                ret = true;
                RWr[ occupation ][ row ] = setData;
                }
            return ret;
        }
/****************************************************************************/
/* 機能  	    ：RWrの占有entryの全[[|ィータ設定					                        */
/* 引数      ：occcupation(0 - 15)     						                        */
/****************************************************************************/
        public bool setRWr( ushort[] setData, ushort occupation )
        {
            bool ret = false;
            // As with setRX, only the occupation is checked, and the array is stored by reference.
            if ( occupation < RW_RANK ) {
                ret = true;
                RWr[ occupation ] = setData;
                }
            return ret;
        }
/****************************************************************************/
/* 機能  	    ：RWwを取得					                    */
/* 引数        ：なし                         						        */
/* 変換値     :RWw*/
/****************************************************************************/
        public ushort[][] getRWw()
        {
        return RWw;
        }
/****************************************************************************/
/* 機能  	    ：RWwの全[[|ィータ設定					                        */
/* 引数      ：RWw用配列         						                        */
/****************************************************************************/
        public bool setRWw( ushort[][] input ) {
            // Same 16 × 32 shape rule as setRWr, with the same in-place reference storage on
            // success.
            bool flg1 = checkRank( input, RW_RANK );
            bool flg2 = checkLength( input, RW_LENGTH );
            bool ret = false;

            if ( flg1 ) {
                if ( flg2 ) {
                // 一致してるので、一応代入しとく
                    ret = true;
                    RWw = input;
                }
            }
            return ret;
        }
/****************************************************************************/
/* 機能  	    ：RWwの占有entryの全[[|ィータ取得					                        */
/* 引数      ：occcupation(0 - 15)     						                        */
/****************************************************************************/
        public ushort[] getRWw( ushort occupation )
        {
        return RWw[ occupation ];
        }
/****************************************************************************/
/* 機能  	    ：RWwの占有entryの全[[|ィータ設定					                        */
/* 引数      ：occcupation(0 - 15)     						                        */
/****************************************************************************/
        public bool setRWw( ushort occupation, ushort[] setData  )
        {
            // Takes the occupation first, like setRY; this is the overload that
            // clsParam.setRWwCyclic calls.
            bool ret = false;
            if ( occupation < RW_RANK )
                {
                    ret = true;
                    RWw[ occupation ] = setData;
                }
            return ret;
        }
/****************************************************************************/
/* 機能  	    ：RWwのentry単体設定					                        */
/* 引数      ：setData,occcupation(0 - 15),row(0 - 31)     						                        */
/****************************************************************************/
        public bool setRWw( ushort setData, ushort occupation, ushort row  )
        {
            bool ret = false;
            // Single-word write for occupation < 16 and row < 32; other indexes return false.
            if ( ( occupation < RW_RANK ) && ( row < RW_LENGTH ) ) {
                ret = true;
                RWw[ occupation ][ row ] = setData;
                }
            return ret;
        }

        ///////////////////////////////////
        //    占有情報格納域アクセサメソッド
        ///////////////////////////////////
        public ushort getUsingOccupate( ushort length )
        {
            // The parameter named length is used as the index into a 16-entry array, so 16 or more
            // throws.
            return UsingOccupate[ length ];
        }
        public void setUsingOccupate( ushort input, ushort length )
        {
            UsingOccupate[ length ] = input;
        }
        public ushort getUsingAreaCode( ushort length )
        {
            return UsingAreaCode[ length ];
        }
        public void setUsingAreaCode( ushort input, ushort length )
        {
            UsingAreaCode[ length ] = input;
        }
/****************************************************************************/
/* 機能  	    ：並行OFFカウンタの取得					                    */
/* 引数      ：なし         						                        */
/****************************************************************************/
        public ushort getParallelOffCount() 
        {
            return ParallelOffCount;
        }
/****************************************************************************/
/* 機能  	    ：並行OFFカウンタの設定					                    */
/* 引数      ：ParallelOffCount         						                        */
/****************************************************************************/
        public void setParallelOffCount( ushort input ) 
        {
            ParallelOffCount = input;
        }
/****************************************************************************/
/* 機能  	    ：対応接続、存在E認Tまでの意の取得					                        */
/* 引数      ：なし         						                        */
/****************************************************************************/
        public ushort getWaitTime() 
        {
            return WaitTime;
        }
/****************************************************************************/
/* 機能  	    ：対応接続、存在E認Tまでの意の設定					                        */
/* 引数      ：WaitTime         						                        */
/****************************************************************************/
        public void setWaitTime( ushort input ) 
        {
            WaitTime = input;
        }
/****************************************************************************/
/* 機能  	    ：リンクスキャンタイム設定状態格納域アクセサメソッド       	*/
/* 引数      ：なし                       						*/
/*変換値     ：Int                  */
/****************************************************************************/
        public ushort getLinkScanState()
        {
            return LinkScanState;
        }

        public void setLinkScanState( ushort input )
        {
            LinkScanState = input;
        }
/****************************************************************************/
/* 機能  	    ：制局情報（16 ワード）の最下位調定状態格納域アクセサメソッド       	*/
/* 引数      ：なし                       						*/
/*変換値     ：Int                  */
/****************************************************************************/
        public ushort getMyUnitInfo()
        {
            return MyUnitInfo;
        }

        public void setMyUnitInfo( ushort input )
        {
            MyUnitInfo = input;
        }
/****************************************************************************/
/* 機能  	    ：時刻設定調                                              */
/* 引数      ：なし                       						*/
/*変換値     ：Int                  */
/****************************************************************************/
        public ushort getTimeInfo()
        {
            return TimeInfo;
        }

        public void setTimeInfo( ushort input )
        {
            TimeInfo = input;
        }
/****************************************************************************/
/* 機能  	    ：マスタ調停なし調定状態格納域アクセサメソッド       	*/
/* 引数      ：なし                       						*/
/*変換値     ：Int                  */
/****************************************************************************/
        public bool getNoMasterArbitration()
        {
            return NoMasterArbitration;
        }

        public void setNoMasterArbitration( bool input )
        {
            NoMasterArbitration = input;
        }


    }

    /// <summary>
    /// Holds per-slave settings indexed 0 to 15: IP address, station ID, occupancy count, cyclic
    /// wait time, slave number, and start/end positions for the RX, RY, RWr and RWw areas. It also
    /// holds a single PortNo shared by all slaves. None of the accessors does range checking, and
    /// the IP getters hand out internal arrays.
    /// </summary>
    public class clsSlaveParam
    {
        /// <summary>
        /// START_AREA and END_AREA index the two slots of each per-slave area pair: slot 0 holds
        /// the start and slot 1 the end.
        /// </summary>
        private const ushort START_AREA = 0;
        private const ushort END_AREA = 1;
        private  byte[][]   IpAddSlave      = new byte[ MAX_STATION_NUM ][];    /*IPアドレス*/
        /// <summary>
        /// PortNo is one value for the whole class, not one per slave.
        /// </summary>
        private ushort PortNo = 0;  /*ポート番号*/
        private  ushort[]   SlaveId         = new ushort[ MAX_STATION_NUM ];    /*ステーションID*/
                                                                                //通信対象得ーション：固定値
        private  ushort[]   OccupancyNum    = new ushort[ MAX_STATION_NUM ];    /*占有適悉境ト*/
        /// <summary>
        /// Each area table holds a 2-element ulong pair per slave. The constructor allocates these
        /// pairs, and both slots start at 0.
        /// </summary>
        private ulong[][] RX_StartEndArea = new ulong[MAX_STATION_NUM][];    /*RX有効開始位置*/
        private ulong[][] RY_StartEndArea = new ulong[MAX_STATION_NUM][];    /*RY有効開始位置*/
        private ulong[][] RWr_StartEndArea = new ulong[MAX_STATION_NUM][];    /*RWr有効開始位置*/
        private ulong[][] RWw_StartEndArea = new ulong[MAX_STATION_NUM][];    /*RWw有効開始位置*/
        private ushort[] CyclicWaitTime = new ushort[MAX_STATION_NUM];   /*サイクリック待ち時間*/
        private ushort[] SlaveNo = new ushort[MAX_STATION_NUM];  /*スレーブ番号*/

/** [Column 25]
	clsSlaveParamの構築時に配列の Allocate を行う。
	配列の要素数は MAX_STATION_NUM を使用する。
*/
        public clsSlaveParam() {
            // Allocates the jagged rows: four bytes per address and a two-slot pair per area
            // table. SlaveId, OccupancyNum, CyclicWaitTime and SlaveNo are flat arrays already
            // zeroed by their initializers, so they need no loop.
            for ( int index = 0; index < MAX_STATION_NUM; index++ ) {
                IpAddSlave[index] = new byte[ 4 ];
                RX_StartEndArea[index] = new ulong[2];
                RY_StartEndArea[index] = new ulong[2];
                RWr_StartEndArea[index] = new ulong[2];
                RWw_StartEndArea[index] = new ulong[2];
            }
        }

        /*****************************/
        //アクセサ
        /****************************/
/****************************************************************************/
/* 機能  	    ：PortNoget						                            */
/* 引数        ：なし                         						            */
/* 変換値     :PortNo*/
/****************************************************************************/
        public ushort getPortNo()
        {
            return PortNo;
        }
/****************************************************************************/
/* 機能  	    ：PortNoを設定						                        */
/* 引数      ：PortNo         						                        */
/****************************************************************************/
        public void setPortNo( ushort input )
        {
            PortNo = input;
        }

/****************************************************************************/
/* 機能  	    ：IPAdd（スレーブ）getByte型						                        */
/* 引数        ：なし                         						            */
/* 変換値     :IPAdd*/
/****************************************************************************/
        public byte[] getIpAddSlaveByte( ushort index )
        {
        // Returns the slave's internal 4-byte array, so writes to the result change the stored
        // address.
        return IpAddSlave[ index ];
        }

/****************************************************************************/
/* 機能  	    ：IPAdd（スレーブ）getString型						                        */
/* 引数        ：なし                         						            */
/* 変換値     :IPAdd*/
/****************************************************************************/
        public string getIpAddSlaveString( ushort index )
        {
        return string.Join( ".", IpAddSlave[ index ].Select( b => b.ToString() ).ToArray() );
        }

/****************************************************************************/
/* 機能  	    ：IPAdd（スレーブ）を取得			                            */
/* 引数      ：index   0 - 15 (意味は globalパラメータを参照)               */
/*          　octet   0 - 3                                                */
/* 変換値   ：指定octetのIPアドレス                                         */
/****************************************************************************/
        public byte getIpAddSlaveByte( ushort index, ushort octet )
        {
        return IpAddSlave[ index ][ octet ];
        }

/****************************************************************************/
/* 機能  	    ：IPAdd（スレーブ）を設定			                            */
/* 引数      ：index   0 - 15 (意味は globalパラメータを参照)               */
/*          　input  "a.b.c.d" 形式の文字列  */
/****************************************************************************/
        public void setIpAddSlaveString( ushort index, string input )
        {
        string[] temp = input.Split('.');

        // The octets are written one at a time, so if a later part fails to parse, the earlier
        // octets have already been overwritten.
        IpAddSlave[index][0] = byte.Parse(temp[0]);
        IpAddSlave[index][1] = byte.Parse(temp[1]);
        IpAddSlave[index][2] = byte.Parse(temp[2]);
        IpAddSlave[index][3] = byte.Parse(temp[3]);    
        }

/****************************************************************************/
/* 機能  	    ：IPAdd（スレーブ）を設定			                            */
/* 引数      ：index = 0 - 15 (意味は globalパラメータを参照)               */
/*          　input  byte[4]                                                */
/****************************************************************************/
        public void setIpAddSlaveNum( ushort index, byte[] input )
        {
            // Replaces the row with the caller's array reference without checking its length.
            // setIpAddSlaveString, by contrast, writes into the existing 4-byte row.
            IpAddSlave[ index ] = input;
        }
/****************************************************************************/
/* 機能   ：スレーブIDget   　    	                                        */
/* 引数    ：index                                                         */
/* 戻り値  ：ID  ushort                                                   */
/****************************************************************************/
        public ushort getSlaveId( ushort index )
        {
            return SlaveId[ index ];
        }
/****************************************************************************/
/* 機能       ：スレーブIDを設定                                        */
/* 引数       ：index   ushort（０－１５）                                  */ 
/*            : input   スレーブID                                           */
/****************************************************************************/
        public void setSlaveId( ushort index, ushort input )
        {
        SlaveId[ index ] = input;
        }// end of setSlaveId
/****************************************************************************/
/* 機能   ：Masterが参照できるSlaveの開始位置get   　    	                                        */
/* 引数    ：index                                                         */
/* 戻り値  ：開始位置  ulong                                                   */
/****************************************************************************/
        public ulong getRX_StartArea( ushort index )
        {
            // Each area getter and setter takes the slave index first and reads or writes slot
            // START_AREA or END_AREA of that slave's pair; an index of 16 or more throws.
            return RX_StartEndArea[ index ][ START_AREA ];
        }
/****************************************************************************/
/* 機能       ：Masterが参照できるSlaveの開始位置を設定                                        */
/* 引数       ：index   ushort（０－１５）                                  */ 
/*            : data    開始位置                                           */
/****************************************************************************/
        public void setRX_StartArea( ushort index, ulong data )
        {
        RX_StartEndArea[ index ][ START_AREA ] = data;
        }
/****************************************************************************/
/* 機能   ：Masterが参照できるSlaveの終了位置get   　    	                                        */
/* 引数    ：index                                                         */
/* 戻り値  ：終了位置  ulong                                                   */
/****************************************************************************/
        public ulong getRX_EndArea( ushort index )
        {
            return RX_StartEndArea[ index ][ END_AREA ];
        }
/****************************************************************************/
/* 機能       ：Masterが参照できるSlaveの終了位置を設定                                        */
/* 引数       ：index   ushort（０－１５）                                  */ 
/*            : data    終了位置                                           */
/****************************************************************************/
        public void setRX_EndArea( ushort index, ulong data )
        {
        RX_StartEndArea[ index ][ END_AREA ] = data;
        }
/****************************************************************************/
/* 機能   ：SlaveからMasterへのsetできるポジションの開始位置get   　    	                                        */
/* 引数    ：index                                                         */
/* 戻り値  ：開始位置  ulong                                                   */
/****************************************************************************/
        public ulong getRY_StartArea( ushort index )
        {
            return RY_StartEndArea[ index ][ START_AREA ];
        }
/****************************************************************************/
/* 機能       ：SlaveからMasterへのsetできるポジションの開始位置を設定                                        */
/* 引数       ：index   ushort（０－１５）                                  */ 
/*            : data    開始位置                                           */
/****************************************************************************/
        public void setRY_StartArea( ushort index, ulong data )
        {
        RY_StartEndArea[ index ][ START_AREA ] = data;
        }
/****************************************************************************/
/* 機能   ：SlaveからMasterへのsetできるポジションの終了位置get   　    	                                        */
/* 引数    ：index                                                         */
/* 戻り値  ：終了位置  ulong                                                   */
/****************************************************************************/
        public ulong getRY_EndArea( ushort index )
        {
            return RY_StartEndArea[ index ][ END_AREA ];
        }
/****************************************************************************/
/* 機能       ：SlaveからMasterへのsetできるポジションの終了位置を設定                                        */
/* 引数       ：index   ushort（０－１５）                                  */ 
/*            : data    終了位置                                           */
/****************************************************************************/
        public void setRY_EndArea( ushort index, ulong data )
        {
        RY_StartEndArea[ index ][ END_AREA ] = data;
        }
/****************************************************************************/
/* 機能   ：MasterからSlaveへのsetできるポジションの開始位置get   　    	                                        */
/* 引数    ：index                                                         */
/* 戻り値  ：開始位置  ulong                                                   */
/****************************************************************************/
        public ulong getRWr_StartArea( ushort index )
        {
            return RWr_StartEndArea[ index ][ START_AREA ];
        }
/****************************************************************************/
/* 機能       ：MasterからSlaveへのsetできるポジションの開始位置を設定                                        */
/* 引数       ：index   ushort（０－１５）                                  */ 
/*            : data    開始位置                                           */
/****************************************************************************/
        public void setRWr_StartArea( ushort index, ulong data )
        {
        RWr_StartEndArea[ index ][ START_AREA ] = data;
        }
/****************************************************************************/
/* 機能   ：MasterからSlaveへのsetできるポジションの終了位置get   　    	                                        */
/* 引数    ：index                                                         */
/* 戻り値  ：終了位置  ulong                                                   */
/****************************************************************************/
        public ulong getRWr_EndArea( ushort index )
        {
            return RWr_StartEndArea[ index ][ END_AREA ];
        }
/****************************************************************************/
/* 機能       ：MasterからSlaveへのsetできるポジションの終了位置を設定                                        */
/* 引数       ：index   ushort（０－１５）                                  */ 
/*            : data    終了位置                                           */
/****************************************************************************/
        public void setRWr_EndArea( ushort index, ulong data )
        {
        RWr_StartEndArea[ index ][ END_AREA ] = data;
        }
/****************************************************************************/
/* 機能   ：SlaveからMasterへのsetできるポジションの開始位置get   　    	                                        */
/* 引数    ：index                                                         */
/* 戻り値  ：開始位置  ulong                                                   */
/****************************************************************************/
        public ulong getRWw_StartArea( ushort index )
        {
            return RWw_StartEndArea[ index ][ START_AREA ];
        }
/****************************************************************************/
/* 機能       ：SlaveからMasterへのsetできるポジションの開始位置を設定                                        */
/* 引数       ：index   ushort（０－１５）                                  */ 
/*            : data    開始位置                                           */
/****************************************************************************/
        public void setRWw_StartArea( ushort index, ulong data )
        {
        RWw_StartEndArea[ index ][ START_AREA ] = data;
        }
/****************************************************************************/
/* 機能   ：SlaveからMasterへのsetできるポジションの終了位置get   　    	                                        */
/* 引数    ：index                                                         */
/* 戻り値  ：終了位置  ulong                                                   */
/****************************************************************************/
        public ulong getRWw_EndArea( ushort index )
        {
            return RWw_StartEndArea[ index ][ END_AREA ];
        }
/****************************************************************************/
/* 機能       ：SlaveからMasterへのsetできるポジションの終了位置を設定                                        */
/* 引数       ：index   ushort（０－１５）                                  */ 
/*            : data    終了位置                                           */
/****************************************************************************/
        public void setRWw_EndArea( ushort index, ulong data )
        {
        RWw_StartEndArea[ index ][ END_AREA ] = data;
        }
/****************************************************************************/
/* 機能   ：サイクリック待ち時間取得　    	                                        */
/* 引数    ：index                                                         */
/* 戻り値  ：サイクリック待ち時間  ushort                                                   */
/****************************************************************************/
        public ushort getCyclicWaitTime( ushort index )
        {
            return CyclicWaitTime[ index ];
        }
/****************************************************************************/
/* 機能       ：サイクリック待ち時間を設定                                        */
/* 引数       ：index   ushort（０－１５）                                  */ 
/*            : waittime   サイクリック待ち時間                                           */
/****************************************************************************/
        public void setCyclicWaitTime( ushort waittime, ushort index )
        {
        // Unlike the other clsSlaveParam setters, this one takes the value first and the index
        // second.
        CyclicWaitTime[ index ] = waittime;
        }
/****************************************************************************/
/* 機能   ：占有局数を取得    	                                        */
/* 引数    ：index                                                         */
/* 戻り値  ：占有局数  ushort                                                   */
/****************************************************************************/
        public ushort getOccupancyNum( ushort index )
        {
            return OccupancyNum[ index ];
        }

        public ushort[] getOccupancyArr()
        {
            // Returns the internal occupancy array, so writes through it change what
            // getOccupancyNum and clsParam.getSlaveTotalOccupancyNum read.
            return OccupancyNum;
        }

/****************************************************************************/
/* 機能       ：占有局数を設定                                        */
/* 引数       ：index   ushort（０－１５）                                  */ 
/*            : input   占有n局数                                           */
/****************************************************************************/
        public void setOccupancyNum( ushort index, ushort input )
        {
        OccupancyNum[ index ] = input;
        }

        public void setOccupancyArr( ushort[] input )
        {
            // Replaces the whole occupancy array by reference. If the new array has fewer than 16
            // entries, getSlaveTotalOccupancyNum throws when it reaches the missing index.
            OccupancyNum = input;
        }

/****************************************************************************/
/* 機能   ：スレーブ番号を取得    	                                        */
/* 引数    ：index                                                         */
/* 戻り値  ：スレーブ番号  ushort                                                   */
/****************************************************************************/
        public ushort getSlaveNo( ushort index )
        {
            return SlaveNo[ index ];
        }
/****************************************************************************/
/* 機能       ：スレーブ番号を設定                                        */
/* 引数       ：index   ushort（０－１５）                                  */ 
/*            : input   スレーブ番号                                           */
/****************************************************************************/
        public void setSlaveNo( ushort index, ushort input )
        {
        SlaveNo[ index ] = input;
        }
    }
    // スレーブ別状態テーブルクラス
/** [訳]子局通信状態・停止要因クラス [JP] 子局通信状態・停止要因クラス*/
    public class clsSlaveState {
        /// <summary>
        /// RESPONSE_TIME_COUNT sets the ring size, so at most the last 1000 response times are
        /// kept.
        /// </summary>
        private const ushort    RESPONSE_TIME_COUNT = 1000;
        /// <summary>
        /// StandardResponseTime is the ring. timeDatap is the next slot to write, and timeDataCount
        /// is how many slots hold samples, capped at 1000.
        /// </summary>
        private double[] StandardResponseTime = new double[ RESPONSE_TIME_COUNT ];
        private ushort   timeDatap = 0;		//	時間データ	次格納位置
        private ushort   timeDataCount = 0;		//	時間データ	件数

        /// <summary>
        /// paralleloffCount has no initializer; the constructor clears it to 0 through
        /// clearParallelOffCount.
        /// </summary>
        private ushort paralleloffCount ;//親局並行OFF回数


        //各スレーブの状態を保持します。
/** [訳]コンストラクタ [JP] コンストラクタ*/
      public clsSlaveState()
      {
         //学習時間配列定義
         initStandardResponseTime();
         //親局並行OFF回数保存
         clearParallelOffCount();
      }
/** [訳]標準応答時間を初期化する。[JP] 標準応答時間を初期化する。*/
      public void initStandardResponseTime()
      {
   	    // Zeroes all 1000 slots and resets the write position and count, so results are computed
   	    // only from samples stored after this call.
   	    for ( ushort i = 0 ; i < RESPONSE_TIME_COUNT ; ++i ) {
   		    StandardResponseTime[i] = 0.0;
   	    }
         // 時間データ用初期化処理
  	    timeDatap = 0;						//	時間データ	次格納位置
	    timeDataCount = 0;						//	時間データ	件数
      }
/** [訳]メソッドの顕著 [JP] 
	標準応答時間を格納する。<BR>
*/
  public void setStandardResponseTime( double ms ) {

		// Writes into the current slot first and only then advances, so once the ring is full,
		// timeDatap points at the oldest sample, the next one to be overwritten.
		StandardResponseTime [ timeDatap ] = ms;		// 格納
		// The position wraps modulo 1000: after the 1000th sample it returns to 0, and the 1001st
		// sample overwrites slot 0.
		timeDatap = ( ushort ) ( ( timeDatap + 1 ) % RESPONSE_TIME_COUNT );
	    // The count stops at 1000, so once the ring is full, every slot is included when results
	    // are computed.
	    if ( timeDataCount < RESPONSE_TIME_COUNT ) {
		    ++timeDataCount;
        }
  }
/** [訳]メソッドの顕著 [JP] 
	標準応答時間をメソッドではなく顕著で返す。<BR>
*/
  public void getStarndardResponseTime( ref double ave, ref double max, ref double min ) {
	    double totalTime = 0;
	    double maxTime = 0;
	    // minTime starts at double.MaxValue so the first sample replaces it. maxTime starts at 0,
	    // so the reported maximum is never below 0.
	    double minTime = double.MaxValue;

	    // With no samples, all three results are set to 0 and the method returns before the loop.
	    if ( timeDataCount == 0 ) {
          ave = 0;                      // ゼロにしておく
		  max = 0;
	      min = 0;
          return;
	    }

        // Walks slots 0 to timeDataCount − 1, which are exactly the filled ones, because writing
        // starts at slot 0 and the count caps at the ring size.
        for ( ushort i = 0 ; i < timeDataCount ; ++i ) {
    	    // If adding the next sample would not stay below double.MaxValue, the total is pinned
    	    // at double.MaxValue instead of growing toward infinity.
    	    if ( ( totalTime + StandardResponseTime[i] ) < double.MaxValue ) {	// オーバーフロー対策
			    totalTime += StandardResponseTime[i];					// 格納
            } else {
			    totalTime = double.MaxValue;
		    }
		    if( maxTime < StandardResponseTime[i] ) {
			    maxTime = StandardResponseTime[i];						// 最大地格納
		    }
		    if( minTime > StandardResponseTime[i] ) {
			    minTime = StandardResponseTime[i];						// 最小地格納
		    }
	    }
        // 結果をそのまま
	    ave = totalTime / timeDataCount;		//	処理時間平均
	    // The average is total / count, so samples 2.0, 4.0 and 9.0 give 15.0 / 3 = 5.0, with max
	    // 9.0 and min 2.0.
	    max = maxTime;					//	処理時間最大
	    min = minTime;					//	処理時間最小
    }



        // 取得個数のget
  public ushort getDataCount() {
	    // Returns how many samples are held, from 0 up to 1000.
	    return ( timeDataCount );
    }
        
//親局並行OFF回数を加算
    public void incrementParallelOffCount()
    {
        // Increments only while the count is 100 or less, so it stops at 101: 100 becomes 101, and
        // 101 stays 101.
        if(this.paralleloffCount <= 100)
        {
           this.paralleloffCount++;
        }
    }
//親局並行OFF回数クリア
    public void clearParallelOffCount()
    {
        this.paralleloffCount = 0;
    }

//親局並行OFF回数取得
    public ushort getParallelOffCount()
    {
        return this.paralleloffCount;
    }
    }
    }
}
