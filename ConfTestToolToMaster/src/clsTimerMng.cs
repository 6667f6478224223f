/*
 * Times protocol waits in milliseconds: each id maps to its own Stopwatch and, for most ids, to a
 * limit that TimerStart sets and TimeoutCheck compares against. A caller starts a timer, polls
 * TimeoutCheck or TimerCheck, reads getTimeMs, and calls TimerStop, which stops and zeroes it so
 * that the next TimerStart counts from 0. The status methods return 0 or 1, or 0xffff when an
 * exception is caught. The top-slave scan time read by the receiver comes from TimerStartMicro and
 * getTimeMicroSec, which work on the counter mark and not on the stopwatch.
 */
using System;
using System.Diagnostics;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// Named Stopwatch timers chosen by id, plus one performance-counter start mark
    /// (Stopwatch.GetTimestamp) for fine-grained scan timing.
    /// </summary>
    class clsTimerMng
    {
        //--------------------------------------------------------//
        // For Micro Second Timer
        //--------------------------------------------------------//
        //カウンタを返す（Stopwatchの高分解能カウンタ。Windowsでは同じパフォーマンスカウンタ）
        private static bool QueryPerformanceCounter(out long lpPerformanceCount)
        {
            // Always reports success, so callers need not check the result.
            lpPerformanceCount = Stopwatch.GetTimestamp();
            return true;
        }
        //クロック周波数を返す
        private static bool QueryPerformanceFrequency(out long lpFrequency)
        {
            // Ticks per second of the same counter, used to turn tick differences into time.
            lpFrequency = Stopwatch.Frequency;
            return true;
        }

        /// <summary>
        /// Set by TimerStartMicro and 0 until then, so an earlier getTimeMicroSec measures from the
        /// counter's origin.
        /// </summary>
        private long   StartTopSlaveScanTimeCounter;     // [micro] 処理開始カウンタ

        /// <summary>
        /// Default limits in milliseconds, used whenever TimerStart gets a time of 0; e.g.
        /// TimerStart(NODESEARCHRCVWAITID, 0) waits 2000 ms.
        /// </summary>
        public const ulong SNDWAITTIME = 500;               // [mSec] 送信待ち時間[ms]
        public const ulong RCVWAITTIME = 500;               // [mSec] 受信待ち時間[ms]
        public const ulong MASTERMEDIATETIME = 2500;        // [mSec] マスタ間通信監視待ち時間[ms]
        public const ulong NODESEARCHRCVTIME = 2000;        // [mSec] ノードサ－チ受信待ち時間[ms]
        public const ulong NODESEARCHANALYSISWAITTIME = 500;        // [mSec] ノードサ－チ解析待ち時間[ms]
        /// <summary>
        /// Ids that the switch statements below accept; any other value falls to the default
        /// branch.
        /// </summary>
        public const ushort SNDWAITTID = 0x1001;            // [mSec] 送信待ち時間[ms]
        public const ushort RCVWAITTID = 0x1002;            // [mSec] 受信待ち時間[ms]
        public const ushort MASTERMEDIATETID = 0x1003;      // [mSec] マスタ間通信監視待ち時間[ms]
        public const ushort CREATEREQID = 0x1004;           // [mSec] 送信SEQナンバー生成待ち時間[ms]
        public const ushort NODESEARCHRCVWAITID = 0x2001;   // [mSec] ノードサ－チ受信待ち時間[ms]
        public const ushort NODESEARCHANALYSISWAITID = 0x2002; // [mSec] ノードサ－チ解析待ち時間[ms]
        public const ushort TOPSLAVESCANTIMEID = 0x3000;    // [ms] トップスレーブスキャンタイム

        //---------------------送信待ち時間
        private ulong SndWaitTime = SNDWAITTIME;           // [mSec] 送信待ち時間[ms]
        /// <summary>
        /// Each wait pairs a limit with a stopwatch like this one; TimerStart overwrites the limit
        /// on every start, and TimeoutCheck compares the elapsed milliseconds against it.
        /// </summary>
        private System.Diagnostics.Stopwatch SndWaitStopWatch = new System.Diagnostics.Stopwatch();
        //---------------------受信待ち時間
        private ulong RcvWaitTime = RCVWAITTIME;           // [mSec] 受信待ち時間[ms]
        private System.Diagnostics.Stopwatch RcvWaitStopWatch = new System.Diagnostics.Stopwatch();
        //---------------------マスタ間通信監視待ち時間
        private ulong MasterMediateTime = MASTERMEDIATETIME; // [mSec] マスタ間通信監視待ち時間[ms]
        private System.Diagnostics.Stopwatch MasterMediateStopWatch = new System.Diagnostics.Stopwatch();
        //---------------------Seqナンバ生成時間
        private System.Diagnostics.Stopwatch CreateReqStopWatch = new System.Diagnostics.Stopwatch();
        //---------------------ノードサ－チ受信待ち時間
        private ulong NodeSearchRcvTime = NODESEARCHRCVTIME;       // [mSec] ノードサ－チ受信待ち時間[ms]
        private System.Diagnostics.Stopwatch NodeSearchRcvStopWatch = new System.Diagnostics.Stopwatch();
        //---------------------ノードサ－チ解析待ち時間
        private ulong NodeSearchAnalysisWaitTime = NODESEARCHANALYSISWAITTIME;       // [mSec] ノードサ－チ解析待ち時間[ms]
        private System.Diagnostics.Stopwatch NodeSearchAnalysisStopWatch = new System.Diagnostics.Stopwatch();
        //---------------------トップスレーブスキャンタイム
        private System.Diagnostics.Stopwatch TopSlaveScanTimeStopWatch = new System.Diagnostics.Stopwatch();

        public clsTimerMng()
        {
            SndWaitTime = SNDWAITTIME;
            RcvWaitTime = RCVWAITTIME;
            MasterMediateTime = MASTERMEDIATETIME;
            NodeSearchRcvTime = NODESEARCHRCVTIME;
            NodeSearchAnalysisWaitTime = NODESEARCHANALYSISWAITTIME;
            SndWaitStopWatch = new System.Diagnostics.Stopwatch();
            RcvWaitStopWatch = new System.Diagnostics.Stopwatch();
            MasterMediateStopWatch = new System.Diagnostics.Stopwatch();
            CreateReqStopWatch = new System.Diagnostics.Stopwatch();
            NodeSearchRcvStopWatch = new System.Diagnostics.Stopwatch();
            NodeSearchAnalysisStopWatch = new System.Diagnostics.Stopwatch();
        }
        ~clsTimerMng()
        {
            AllTimerStop();
        }
        /// <summary>
        /// Starting a running stopwatch leaves it running, so a second TimerStart without TimerStop
        /// keeps the old elapsed time and only replaces the limit. Example: TimerStart(RCVWAITTID,
        /// 0) sets the limit to 500 ms, and TimerStart(RCVWAITTID, 1200) sets it to 1200 ms. The
        /// result is 0 for known and unknown ids alike, and 0xffff only if an exception is caught.
        /// </summary>
        public ushort TimerStart(ushort tid, ulong time)
        {
            ushort ret = 0;
            try
            {
                switch (tid)
                {
                case SNDWAITTID:    //送信待ち時間Timer
                    SndWaitStopWatch.Start();
                    // Because 0 selects the default, TimerStart can never set a zero limit.
                    if (time == 0)
                    {
                        SndWaitTime = SNDWAITTIME;
                    }
                    else
                    {
                        SndWaitTime = time;
                    }
                    break;
                case RCVWAITTID:     //受信待ち時間Timer
                    RcvWaitStopWatch.Start();
                    if (time == 0)
                    {
                        RcvWaitTime = RCVWAITTIME;
                    }
                    else
                    {
                        RcvWaitTime = time;
                    }
                    break;
                case MASTERMEDIATETID:     //マスタ間通信監視待ち時間Timer
                    MasterMediateStopWatch.Start();
                    if (time == 0)
                    {
                        MasterMediateTime = MASTERMEDIATETIME;
                    }
                    else
                    {
                        MasterMediateTime = time;
                    }
                    break;
                // Only the stopwatch starts here; this id has no limit, so the time argument is
                // ignored.
                case CREATEREQID:     //Seqナンバ生成時間Timer
                    CreateReqStopWatch.Start();
                    break;
                case NODESEARCHRCVWAITID:     //ノードサ－チ受信待ち時間Timer
                    NodeSearchRcvStopWatch.Start();
                    if (time == 0)
                    {
                        NodeSearchRcvTime = NODESEARCHRCVTIME;
                    }
                    else
                    {
                        NodeSearchRcvTime = time;
                    }
                    break;
                case NODESEARCHANALYSISWAITID:     //ノードサ－チ解析待ち時間Timer
                    NodeSearchAnalysisStopWatch.Start();
                    if (time == 0)
                    {
                        NodeSearchAnalysisWaitTime = NODESEARCHANALYSISWAITTIME;
                    }
                    else
                    {
                        NodeSearchAnalysisWaitTime = time;
                    }
                    break;
                case TOPSLAVESCANTIMEID:     //トップスレーブスキャンタイムTimer
                    TopSlaveScanTimeStopWatch.Start();
                    break;
                default:
                    ret = 0;
                    break;
                }
            }
            catch (Exception)
            {
                ret = 0xffff;                    // 失敗
            }
            return ret;
        }

        //* Only Micro ver. */
        public void TimerStartMicro(ushort tid)
        {
            // Records the counter for the top-slave scan, and other ids do nothing; each call
            // moves the mark, so every scan time is measured from the latest call.
            try
            {
                switch (tid)
                {
                    case TOPSLAVESCANTIMEID:     //トップスレーブスキャンタイムTimer
                        QueryPerformanceCounter(out StartTopSlaveScanTimeCounter);
                        break;
                }
            }
            catch (Exception)
            {
              return;
            }
            return;
        }

        /// <summary>
        /// Reset after Stop sets the elapsed time back to 0, so TimeoutCheck reports 0 for a
        /// stopped timer unless its limit is 0.
        /// </summary>
        public ushort TimerStop(ushort tid)
        {
            ushort ret = 0;
            try
            {
                switch (tid)
                {
                    case SNDWAITTID:     //送信待ち時間Timer
                        SndWaitStopWatch.Stop();
                        SndWaitStopWatch.Reset();
                        break;
                    case RCVWAITTID:     //受信待ち時間Timer
                        RcvWaitStopWatch.Stop();
                        RcvWaitStopWatch.Reset();
                        break;
                    case MASTERMEDIATETID:     //マスタ間通信監視待ち時間Timer
                        MasterMediateStopWatch.Stop();
                        MasterMediateStopWatch.Reset();
                        break;
                    case CREATEREQID:     //Seqナンバ生成時間Timer
                        CreateReqStopWatch.Stop();
                        CreateReqStopWatch.Reset();
                        break;
                    case NODESEARCHRCVWAITID:     //ノードサ－チ受信待ち時間Timer
                        NodeSearchRcvStopWatch.Stop();
                        NodeSearchRcvStopWatch.Reset();
                        break;
                    case NODESEARCHANALYSISWAITID:     //ノードサ－チ解析待ち時間Timer
                        NodeSearchAnalysisStopWatch.Stop();
                        NodeSearchAnalysisStopWatch.Reset();
                        break;
                    case TOPSLAVESCANTIMEID:     //トップスレーブスキャンタイムTimer
                        TopSlaveScanTimeStopWatch.Stop();
                        TopSlaveScanTimeStopWatch.Reset();
                        break;
                    default:
                        ret = 0;
                        break;
                }
            }
            catch (Exception)
            {
                ret = 0xffff;
            }
            return ret;
        }

        /// <summary>
        /// Returns 1 while the stopwatch for tid is running, and 0 when it is stopped or the id is
        /// unknown.
        /// </summary>
        public ushort TimerCheck(ushort tid)
        {
            ushort ret = 0;
            bool wCheck = false;

            try
            {
                switch (tid)
                {
                    case SNDWAITTID:     //送信待ち時間Timer
                        wCheck = SndWaitStopWatch.IsRunning;
                        break;
                    case RCVWAITTID:     //受信待ち時間Timer
                        wCheck = RcvWaitStopWatch.IsRunning;
                        break;
                    case MASTERMEDIATETID:     //マスタ間通信監視待ち時間Timer
                        wCheck = MasterMediateStopWatch.IsRunning;
                        break;
                    case CREATEREQID:     //Seqナンバ生成時間Timer
                        wCheck = CreateReqStopWatch.IsRunning;
                        break;
                    case NODESEARCHRCVWAITID:     //ノードサ－チ受信待ち時間Timer
                        wCheck = NodeSearchRcvStopWatch.IsRunning;
                        break;
                    case NODESEARCHANALYSISWAITID:     //ノードサ－チ解析待ち時間Timer
                        wCheck = NodeSearchAnalysisStopWatch.IsRunning;
                        break;
                    case TOPSLAVESCANTIMEID:     //トップスレーブスキャンタイムTimer
                        wCheck = TopSlaveScanTimeStopWatch.IsRunning;
                        break;
                    default:
                        ret = 0;
                        break;
                }
                if (wCheck)
                {
                    ret = 1;
                }
            }
            catch (Exception)
            {
                ret = 0xffff;
            }
            return ret;
        }
        /// <summary>
        /// Returns 1 once the elapsed milliseconds reach the limit, else 0. Example: after
        /// TimerStart(SNDWAITTID, 0) the limit is 500, so 499 ms gives 0 and 500 ms gives 1. An id
        /// with no case here, such as CREATEREQID or TOPSLAVESCANTIMEID, leaves both values at 0,
        /// so 0 &gt;= 0 returns 1.
        /// </summary>
        public ushort TimeoutCheck(ushort tid)
        {
            ushort ret = 0;
            ulong wTimer = 0;
            ulong wCmpTime = 0;
            try
            {
                switch (tid)
                {
                    case SNDWAITTID:     //送信待ち時間Timer
                        wTimer = (ulong)SndWaitStopWatch.ElapsedMilliseconds;
                        wCmpTime = SndWaitTime;
                        break;
                    case RCVWAITTID:     //受信待ち時間Timer
                        wTimer = (ulong)RcvWaitStopWatch.ElapsedMilliseconds;
                        wCmpTime = RcvWaitTime;
                        break;
                    case MASTERMEDIATETID:     //マスタ間通信監視待ち時間Timer
                        wTimer = (ulong)MasterMediateStopWatch.ElapsedMilliseconds;
                        wCmpTime = MasterMediateTime;
                        break;
                    case NODESEARCHRCVWAITID:     //ノードサ－チ受信待ち時間Timer
                        wTimer = (ulong)NodeSearchRcvStopWatch.ElapsedMilliseconds;
                        wCmpTime = NodeSearchRcvTime;
                        break;
                    case NODESEARCHANALYSISWAITID:     //ノードサ－チ解析待ち時間Timer
                        wTimer = (ulong)NodeSearchAnalysisStopWatch.ElapsedMilliseconds;
                        wCmpTime = NodeSearchAnalysisWaitTime;
                        break;
                    default:
                        ret = 0;
                        break;
                }
                // No branch of the switch changes ret, so the comparison runs for every id.
                if (ret == 0)
                {
                    if (wTimer >= wCmpTime)
                    {
                        ret = 1;
                    }
                }
            }
            catch (Exception)
            {
                ret = 0xffff;
            }
            return ret;
        }

        /// <summary>
        /// Stops and zeroes every timer that has a limit, plus the sequence-number timer; the
        /// top-slave stopwatch and the counter mark are left as they are. The finalizer also calls
        /// this method.
        /// </summary>
        public void AllTimerStop()
        {
            //---------------------送信待ち時間
            SndWaitStopWatch.Stop();
            SndWaitStopWatch.Reset();
            //---------------------受信待ち時間
            RcvWaitStopWatch.Stop();
            RcvWaitStopWatch.Reset();
            //---------------------マスタ間通信監視待ち時間
            MasterMediateStopWatch.Stop();
            MasterMediateStopWatch.Reset();
            //---------------------Seqナンバ生成時間
            CreateReqStopWatch.Stop();
            CreateReqStopWatch.Reset();
            //---------------------ノードサ－チ受信待ち時間
            NodeSearchRcvStopWatch.Stop();
            NodeSearchRcvStopWatch.Reset();
            //---------------------ノードサ－チ解析待ち時間
            NodeSearchAnalysisStopWatch.Stop();
            NodeSearchAnalysisStopWatch.Reset();
        }
        /// <summary>
        /// Returns the whole elapsed milliseconds of the chosen stopwatch, 0 for an unknown id, and
        /// 0xffff (65535) if an exception is caught.
        /// </summary>
        public ulong getTimeMs(ushort tid)
        {
            ulong wTime;
            try
            {
                switch (tid)
                {
                    case SNDWAITTID:     //送信待ち時間Timer
                        wTime = (ulong)SndWaitStopWatch.ElapsedMilliseconds;
                        break;
                    case RCVWAITTID:     //受信待ち時間Timer
                        wTime = (ulong)RcvWaitStopWatch.ElapsedMilliseconds;
                        break;
                    case MASTERMEDIATETID:     //マスタ間通信監視待ち時間Timer
                        wTime = (ulong)MasterMediateStopWatch.ElapsedMilliseconds;
                        break;
                    case CREATEREQID:     //Seqナンバ生成時間Timer
                        wTime = (ulong)CreateReqStopWatch.ElapsedMilliseconds;
                        break;
                    case NODESEARCHRCVWAITID:     //ノードサ－チ受信待ち時間Timer
                        wTime = (ulong)NodeSearchRcvStopWatch.ElapsedMilliseconds;
                        break;
                    case NODESEARCHANALYSISWAITID:     //ノードサ－チ解析待ち時間Timer
                        wTime = (ulong)NodeSearchAnalysisStopWatch.ElapsedMilliseconds;
                        break;
                    case TOPSLAVESCANTIMEID:     //トップスレーブスキャンタイムTimer
                        wTime = (ulong)TopSlaveScanTimeStopWatch.ElapsedMilliseconds;
                        break;
                    default:
                        wTime = 0;
                        break;
                }
            }
            catch (Exception)
            {
                wTime = 0xffff;
            }
            return wTime;
        }

        /// <summary>
        /// The result is in milliseconds as a double: the tick difference times 1000, divided by
        /// ticks per second. Example: with a frequency of 10,000,000 and 25,000 ticks since
        /// TimerStartMicro, 25,000 × 1000 / 10,000,000 = 2.5 ms. Any other id returns 0.
        /// </summary>
        public double getTimeMicroSec(ushort tid)
        {
            double wTime = 0;
            try
            {
                long wLongVal1, wFreq;
                switch (tid)
                {
                    case TOPSLAVESCANTIMEID:     //トップスレーブスキャンタイムTimer

                        wLongVal1 = 0;
                        QueryPerformanceCounter(out wLongVal1);
                        wFreq = 0;
                        QueryPerformanceFrequency(out wFreq);
                        // A zero frequency yields 0 here instead of an infinite or NaN quotient.
                        if (wFreq != 0)
                        {
                        wTime = (wLongVal1 - StartTopSlaveScanTimeCounter) * 1000.0 / wFreq;
                        }
                        else
                        {
                        wTime = 0;
                        }
                        break;
                    default:
                        wTime = 0;
                        break;
                }
            }
            catch (Exception)
            {
                wTime = 0xffff;
            }
            return wTime;
        }


        /// <summary>
        /// These accessors return the id constants and the current limits; each limit reflects the
        /// last TimerStart, or setWaitRcvTime for the receive wait.
        /// </summary>
        public ushort getTimeSndTid()
        {
            return SNDWAITTID;
        }
        public ushort getTimeRcvTid()
        {
            return RCVWAITTID;
        }
        public ushort getTimeMediateTid()
        {
            return MASTERMEDIATETID;
        }
        public ushort getCreateReqTid()
        {
            return CREATEREQID;
        }
        public ushort getTimeNodeSearchRcvTid()
        {
            return NODESEARCHRCVWAITID;
        }
        public ushort getTimeNodeSearchAnalysisTid()
        {
            return NODESEARCHANALYSISWAITID;
        }
        public ushort getTopSlaveScantimeID()
        {
            return TOPSLAVESCANTIMEID;
        }
        public ulong getWaitSndTime()
        {
            return this.SndWaitTime;
        }
        public ulong getWaitRcvTime()
        {
            return this.RcvWaitTime;
        }
        public ulong getWaitMediateTime()
        {
            return this.MasterMediateTime;
        }
        public ulong getNodeSearchRcvTime()
        {
            return this.NodeSearchRcvTime;
        }
        public ulong getNodeSearchAnalysisTime()
        {
            return this.NodeSearchAnalysisWaitTime;
        }
        /// <summary>
        /// Sets the receive limit directly, without the rule that 0 means the default. A later
        /// TimerStart(RCVWAITTID, ...) replaces the value, and a value of 0 makes TimeoutCheck
        /// report 1 at once.
        /// </summary>
        public void setWaitRcvTime(ulong time)
        {
            this.RcvWaitTime = time;
        }
    }
}
