using System;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// Holds the fixed limits for setting values. The fields are readonly instance fields, so each
    /// clsConst instance holds its own copies, all set to these values.
    /// </summary>
    public class clsConst
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsConst()
        {
        }

        /***  共通設定  ***/
        /// <summary>
        /// IP[0]最小値
        /// </summary>
        public readonly UInt16 IP_ADD_MIN = 0;

        /// <summary>
        /// IP[0]最大値   
        /// </summary>
        public readonly UInt16 IP_ADD_MAX = 255;

        /// <summary>
        /// IP[1]最小値
        /// </summary>
        public readonly UInt16 IP1_ADD_MIN = 0;
        /// <summary>
        /// IP[1]最大値
        /// </summary>
        public readonly UInt16 IP1_ADD_MAX = 255;

        /// <summary>
        /// IP[2]最小値
        /// </summary>
        public readonly UInt16 IP2_ADD_MIN = 0;
        /// <summary>
        /// IP[2]最大値
        /// </summary>
        public readonly UInt16 IP2_ADD_MAX = 255;

        /// <summary>
        /// IP[3]最小値
        /// </summary>
        public readonly UInt16 IP3_ADD_MIN = 0;
        /// <summary>
        /// IP[3]最大値
        /// </summary>
        public readonly UInt16 IP3_ADD_MAX = 255;

        /// <summary>
        /// IP[4]最小値
        /// </summary>
        public readonly UInt16 IP4_ADD_MIN = 0;
        /// <summary>
        /// IP[4]最大値
        /// </summary>
        public readonly UInt16 IP4_ADD_MAX = 254;

        /// <summary>
        /// ポート番号最小値
        /// </summary> 
        public readonly UInt16 PORT_NO_MIN = 0;

        /// <summary>
        /// ポート番号最大値
        /// </summary>  
        public readonly UInt16 PORT_NO_MAX = 65535;

        /// <summary>
        /// NetworkNo.最小値
        /// </summary>
        public readonly UInt16 NETWORK_NO_MIN = 0;

        /// <summary>
        /// NetworkNo.最大値
        /// </summary>
        public readonly UInt16 NETWORK_NO_MAX = 65535;

        /// <summary>
        /// 自局情報最小値
        /// </summary> 
        public readonly UInt16 MY_UNIT_INFO_MIN = 0;

        /// <summary>
        /// 自局情報最大値
        /// </summary> 
        public readonly UInt16 MY_UNIT_INFO_MAX = 65535;

        /// <summary>
        /// マスタ局ID最大値
        /// </summary> 
        public readonly UInt16 MASTER_ID_MAX = 254;

        /// <summary>
        /// マスタ局ID最小値
        /// </summary> 
        public readonly UInt16 MASTER_ID_MIN = 1;

        /// <summary>
        /// 非同期出力許可最大値
        /// </summary> 
        public readonly UInt16 PARALLEL_OFF_MAX = 65535;

        /// <summary>
        /// 非同期出力許可最小値
        /// </summary> 
        public readonly UInt16 PARALLEL_OFF_MIN = 1;

        /// <summary>
        /// 待ち時間最大値
        /// </summary> 
        public readonly UInt16 WAIT_TIME_MAX = 65535;

        /// <summary>
        /// 待ち時間最小値
        /// </summary>
        public readonly UInt16 WAIT_TIME_MIN = 100;

        /// <summary>
        /// グループNOの最大値
        /// </summary>
        public readonly Byte GROUP_NO_MAX = 64;

        /// <summary>
        /// グループNOの最小値
        /// </summary>
        public readonly Byte GROUP_NO_MIN = 1;

        /// <summary>
        /// プロトコルバージョンの最大値CC-Link IE TSNは"2"、それ以外は"1"を設定する。
        /// </summary>
        public readonly UInt16 PROTOCOL_VER_MAX = 1;

        /// <summary>
        /// プロトコルバージョンの最小値
        /// </summary>
        public readonly UInt16 PROTOCOL_VER_MIN = 1;

        /***  通信ステーション設定  ***/
        /// <summary>
        /// 占有数最大値
        /// </summary> 
        public readonly UInt16 OCCUPANCY_MAX = 16;

        /// <summary>
        /// 占有数最小値
        /// </summary> 
        public readonly UInt16 OCCUPANCY_MIN = 1;

        /// <summary>
        /// RW最大値
        /// </summary> 
        public readonly UInt16 RW_MAX = 65535;

        /// <summary>
        /// RW最小値
        /// </summary> 
        public readonly UInt16 RW_MIN = 0;

        /// <summary>
        /// RXY最大値
        /// </summary> 
        public readonly UInt16 RXY_MAX = 65535;

        /// <summary>
        /// RXY最小値
        /// </summary> 
        public readonly UInt16 RXY_MIN = 0;

        /// <summary>
        /// スレーブ局NO.もしくはStation No.最大値
        /// </summary> 
        public readonly UInt16 SLAVE_NO_MAX = 16;

        /// <summary>
        /// スレーブ局NO.もしくはStation No.最小値
        /// </summary> 
        public readonly UInt16 SLAVE_NO_MIN = 1;

        /// <summary>
        /// スレーブ局IDの最大値
        /// </summary> 
        public readonly UInt16 SLAVE_ID_MAX = 254;

        /// <summary>
        /// スレーブ局のID最小値
        /// </summary> 
        public readonly UInt16 SLAVE_ID_MIN = 1;
    }
}
