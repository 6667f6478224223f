/*
 * Makes the application's stored settings hold their current values by reading each property of
 * Properties.Settings.Default, assigning it back to itself, and then calling Save once. Reading a
 * property yields the value already saved for it or the default compiled into the settings class.
 * Writing it back goes through the ApplicationSettingsBase indexer, which marks the entry changed
 * and raises the SettingChanging and PropertyChanged events, all before Save runs. No value is
 * altered, so running setInitConfigParam again leaves the same values stored. The only shared
 * state is the Settings.Default singleton.
 */
using System.Configuration;          // app.config 쓰려면...

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// App 설정 초기화
    /// </summary>
    class clsInitAppConfig
    {
        /// <summary>
        /// App 설정 초기화
        /// </summary>
        public void setInitConfigParam()
        {
            // IP 4글자...
            Properties.Settings.Default.IpAddMaster1 = Properties.Settings.Default.IpAddMaster1;
            // Every assignment in this method needs a settable property on the settings class, so
            // each listed setting must be user-scoped for the code to compile. Adding a setting
            // means adding a matching line above Save, or Save writes it only as it already
            // stands.
            Properties.Settings.Default.IpAddMaster2 = Properties.Settings.Default.IpAddMaster2;
            Properties.Settings.Default.IpAddMaster3 = Properties.Settings.Default.IpAddMaster3;
            Properties.Settings.Default.IpAddMaster4 = Properties.Settings.Default.IpAddMaster4;

            // Portt
            Properties.Settings.Default.PortNo = Properties.Settings.Default.PortNo;
            // The port and area settings are plain self-assignments like the address parts. If a
            // SettingChanging handler cancels one of them, that entry simply keeps its value.
            Properties.Settings.Default.AreaCode = Properties.Settings.Default.AreaCode;
            
            // 1~8
            Properties.Settings.Default.Allocate1   = Properties.Settings.Default.Allocate1;
            // These eight lines and the eight below cover Allocate1 to Allocate16 one by one. A
            // gap in the numbering means that entry is not touched here.
            Properties.Settings.Default.Allocate2   = Properties.Settings.Default.Allocate2;
            Properties.Settings.Default.Allocate3   = Properties.Settings.Default.Allocate3;
            Properties.Settings.Default.Allocate4   = Properties.Settings.Default.Allocate4;
            Properties.Settings.Default.Allocate5   = Properties.Settings.Default.Allocate5;
            Properties.Settings.Default.Allocate6   = Properties.Settings.Default.Allocate6;
            Properties.Settings.Default.Allocate7   = Properties.Settings.Default.Allocate7;
            Properties.Settings.Default.Allocate8   = Properties.Settings.Default.Allocate8;

            // 9~16
            Properties.Settings.Default.Allocate9   = Properties.Settings.Default.Allocate9;
            // Order among these assignments carries no meaning in the shown code. What matters is
            // that they all come before the Save call at the end.
            Properties.Settings.Default.Allocate10  = Properties.Settings.Default.Allocate10;
            Properties.Settings.Default.Allocate11  = Properties.Settings.Default.Allocate11;
            Properties.Settings.Default.Allocate12  = Properties.Settings.Default.Allocate12;
            Properties.Settings.Default.Allocate13  = Properties.Settings.Default.Allocate13;
            Properties.Settings.Default.Allocate14  = Properties.Settings.Default.Allocate14;
            Properties.Settings.Default.Allocate15  = Properties.Settings.Default.Allocate15;
            Properties.Settings.Default.Allocate16  = Properties.Settings.Default.Allocate16;
            
            // RWw설정에서 쓰이는 AreaCode
            // 1~8
            Properties.Settings.Default.RWw_AreaCode1   = Properties.Settings.Default.RWw_AreaCode1;
            // RWw_AreaCode1 to RWw_AreaCode16 are handled exactly like the Allocate entries. Each
            // value is read from the store or its default and then written back unchanged.
            Properties.Settings.Default.RWw_AreaCode2   = Properties.Settings.Default.RWw_AreaCode2;
            Properties.Settings.Default.RWw_AreaCode3   = Properties.Settings.Default.RWw_AreaCode3;
            Properties.Settings.Default.RWw_AreaCode4   = Properties.Settings.Default.RWw_AreaCode4;
            Properties.Settings.Default.RWw_AreaCode5   = Properties.Settings.Default.RWw_AreaCode5;
            Properties.Settings.Default.RWw_AreaCode6   = Properties.Settings.Default.RWw_AreaCode6;
            Properties.Settings.Default.RWw_AreaCode7   = Properties.Settings.Default.RWw_AreaCode7;
            Properties.Settings.Default.RWw_AreaCode8   = Properties.Settings.Default.RWw_AreaCode8;

            // 9~16
            Properties.Settings.Default.RWw_AreaCode9   = Properties.Settings.Default.RWw_AreaCode9;
            // The second half of the RWw_AreaCode series runs 9 to 16. This keeps the series
            // complete at sixteen entries.
            Properties.Settings.Default.RWw_AreaCode10  = Properties.Settings.Default.RWw_AreaCode10;
            Properties.Settings.Default.RWw_AreaCode11  = Properties.Settings.Default.RWw_AreaCode11;
            Properties.Settings.Default.RWw_AreaCode12  = Properties.Settings.Default.RWw_AreaCode12;
            Properties.Settings.Default.RWw_AreaCode13  = Properties.Settings.Default.RWw_AreaCode13;
            Properties.Settings.Default.RWw_AreaCode14  = Properties.Settings.Default.RWw_AreaCode14;
            Properties.Settings.Default.RWw_AreaCode15  = Properties.Settings.Default.RWw_AreaCode15;
            Properties.Settings.Default.RWw_AreaCode16  = Properties.Settings.Default.RWw_AreaCode16;

            // RY설정에서 쓰이는 AreaCode
            // 1~8
            Properties.Settings.Default.RY_AreaCode1    = Properties.Settings.Default.RY_AreaCode1;
            // RY_AreaCode1 to RY_AreaCode16 follow the same read-and-write-back pattern. This
            // pattern ends with sixteen RY entries before the count and timing settings.
            Properties.Settings.Default.RY_AreaCode2    = Properties.Settings.Default.RY_AreaCode2;
            Properties.Settings.Default.RY_AreaCode3    = Properties.Settings.Default.RY_AreaCode3;
            Properties.Settings.Default.RY_AreaCode4    = Properties.Settings.Default.RY_AreaCode4;
            Properties.Settings.Default.RY_AreaCode5    = Properties.Settings.Default.RY_AreaCode5;
            Properties.Settings.Default.RY_AreaCode6    = Properties.Settings.Default.RY_AreaCode6;
            Properties.Settings.Default.RY_AreaCode7    = Properties.Settings.Default.RY_AreaCode7;
            Properties.Settings.Default.RY_AreaCode8    = Properties.Settings.Default.RY_AreaCode8;

            // 9~16
            Properties.Settings.Default.RY_AreaCode9    = Properties.Settings.Default.RY_AreaCode9;
            // The second half of the RY_AreaCode series runs 9 to 16. It completes that series.
            Properties.Settings.Default.RY_AreaCode10   = Properties.Settings.Default.RY_AreaCode10;
            Properties.Settings.Default.RY_AreaCode11   = Properties.Settings.Default.RY_AreaCode11;
            Properties.Settings.Default.RY_AreaCode12   = Properties.Settings.Default.RY_AreaCode12;
            Properties.Settings.Default.RY_AreaCode13   = Properties.Settings.Default.RY_AreaCode13;
            Properties.Settings.Default.RY_AreaCode14   = Properties.Settings.Default.RY_AreaCode14;
            Properties.Settings.Default.RY_AreaCode15   = Properties.Settings.Default.RY_AreaCode15;
            Properties.Settings.Default.RY_AreaCode16   = Properties.Settings.Default.RY_AreaCode16;

            // ParallelOffCount stands alone. Reassigning it keeps its value as it is.
            Properties.Settings.Default.ParallelOffCount = Properties.Settings.Default.ParallelOffCount;


            // WaitTime and LinkScanState are reassigned without any range check. Whatever value is
            // stored, even an odd one, is written back as is.
            Properties.Settings.Default.WaitTime = Properties.Settings.Default.WaitTime;
            Properties.Settings.Default.LinkScanState = Properties.Settings.Default.LinkScanState;

            // Allocate1_16 through Allocate49_64 are separate properties from Allocate1 to
            // Allocate16 above. This method does not copy values between the two groups.
            Properties.Settings.Default.Allocate1_16 = Properties.Settings.Default.Allocate1_16;
            Properties.Settings.Default.Allocate17_32 = Properties.Settings.Default.Allocate17_32;
            Properties.Settings.Default.Allocate33_48 = Properties.Settings.Default.Allocate33_48;
            Properties.Settings.Default.Allocate49_64 = Properties.Settings.Default.Allocate49_64;

            // The same four-part grouping as the Allocate ranges, here for RWw_AreaCode. The four
            // parts run 1_16, 17_32, 33_48 and 49_64.
            Properties.Settings.Default.RWw_AreaCode1_16 = Properties.Settings.Default.RWw_AreaCode1_16;
            Properties.Settings.Default.RWw_AreaCode17_32 = Properties.Settings.Default.RWw_AreaCode17_32;
            Properties.Settings.Default.RWw_AreaCode33_48 = Properties.Settings.Default.RWw_AreaCode33_48;
            Properties.Settings.Default.RWw_AreaCode49_64 = Properties.Settings.Default.RWw_AreaCode49_64;

            // The same four-part grouping for RY_AreaCode. These four parts complete the grouped
            // settings.
            Properties.Settings.Default.RY_AreaCode1_16 = Properties.Settings.Default.RY_AreaCode1_16;
            Properties.Settings.Default.RY_AreaCode17_32 = Properties.Settings.Default.RY_AreaCode17_32;
            Properties.Settings.Default.RY_AreaCode33_48 = Properties.Settings.Default.RY_AreaCode33_48;
            Properties.Settings.Default.RY_AreaCode49_64 = Properties.Settings.Default.RY_AreaCode49_64;

            // MyUnitInfo and GroupNo are written back as they stand.
            Properties.Settings.Default.MyUnitInfo = Properties.Settings.Default.MyUnitInfo;
            Properties.Settings.Default.GroupNo = Properties.Settings.Default.GroupNo;

            // The six IPAddrSetMAC parts are kept as separate settings, and each is reassigned on
            // its own.
            Properties.Settings.Default.IPAddrSetMAC1 = Properties.Settings.Default.IPAddrSetMAC1;
            Properties.Settings.Default.IPAddrSetMAC2 = Properties.Settings.Default.IPAddrSetMAC2;
            Properties.Settings.Default.IPAddrSetMAC3 = Properties.Settings.Default.IPAddrSetMAC3;
            Properties.Settings.Default.IPAddrSetMAC4 = Properties.Settings.Default.IPAddrSetMAC4;
            Properties.Settings.Default.IPAddrSetMAC5 = Properties.Settings.Default.IPAddrSetMAC5;
            Properties.Settings.Default.IPAddrSetMAC6 = Properties.Settings.Default.IPAddrSetMAC6;

            // IP4글자 ...ePLC의 ip주소맨 끝 3글자
            Properties.Settings.Default.IPAddrSetIP1 = Properties.Settings.Default.IPAddrSetIP1;
            // Together with IPAddrSetIP1, the line for which has no slot of its own, these make up
            // the four address parts reassigned here.
            Properties.Settings.Default.IPAddrSetIP2 = Properties.Settings.Default.IPAddrSetIP2;
            Properties.Settings.Default.IPAddrSetIP3 = Properties.Settings.Default.IPAddrSetIP3;
            Properties.Settings.Default.IPAddrSetIP4 = Properties.Settings.Default.IPAddrSetIP4;

            // IP4글자 ... subnetmask
            Properties.Settings.Default.IPAddrSubNet1 = Properties.Settings.Default.IPAddrSubNet1;
            // Together with IPAddrSubNet1, these make up the four subnet parts. Save follows the
            // last one, so it runs only after every listed setting has been reassigned.
            Properties.Settings.Default.IPAddrSubNet2 = Properties.Settings.Default.IPAddrSubNet2;
            Properties.Settings.Default.IPAddrSubNet3 = Properties.Settings.Default.IPAddrSubNet3;
            Properties.Settings.Default.IPAddrSubNet4 = Properties.Settings.Default.IPAddrSubNet4;
            // 세이브

            Properties.Settings.Default.Save();
        }
    }
}
