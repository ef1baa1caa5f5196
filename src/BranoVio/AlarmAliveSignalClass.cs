/*
 * Turns sampled readings into debounced alarm flags. A value must stay at or above a limit, or at
 * or below it, for limitTime ticks of TimeGetTime.timeGetTime before its flag goes true. A
 * heartbeat byte must change before it has stood still for limitTime. Each check keeps its own
 * start tick, call counter and elapsed ticks in instance fields, so one instance should watch one
 * signal and be polled repeatedly. The first qualifying call only starts the clock.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BranoVio
{
    public class AlarmAliveSignalClass
    {
        /// <summary>
        /// Start tick, call count and elapsed ticks of the current run of readings at or above the
        /// limit; all three return to zero when a reading drops below it.
        /// </summary>
        private UInt32 overStartTime = 0;
        private UInt32 overCounter = 0;
        private UInt32 overIntervalTime = 0;
        /// <summary>
        /// Same triple for the run of readings at or below the limit in GetBelowFlag.
        /// </summary>
        private UInt32 belowStartTime = 0;
        private UInt32 belowCounter = 0;
        private UInt32 belowIntervalTime = 0;
        /// <summary>
        /// Start tick, count and elapsed ticks while the heartbeat byte keeps repeating its
        /// previous value.
        /// </summary>
        private UInt32 disAliveStartTime = 0;
        private UInt32 disAliveCounter = 0;
        private UInt32 disAliveIntervalTime = 0;

        /// <summary>
        ///每个报警信号的生成实例保留的记录值需要互相独立，所以不能用static修饰变量（根据BMS项目源代码进行修改）
        /// </summary>
        private List<byte> aliveSinalList = new List<byte>();
        /// <summary>
        ///每个报警信号的生成实例保留的记录值需要互相独立，所以不能用static修饰变量（根据BMS项目源代码进行修改）
        /// </summary>
        private List<UInt32> startTimeList = new List<UInt32>();
        /// <summary>
        /// 用来看门狗异常(上溢) 
        /// </summary>
        /// <param name="realValue"></param>
        /// <param name="limitValue"></param>
        /// <param name="limitTime"></param>
        /// <returns></returns>

        public bool GetOverFlag(double realValue, double limitValue ,UInt32 limitTime)
        {
            bool sts = false;
            if (realValue >= limitValue)
            {
                //first enter
                if (overCounter == 0)
                {
                    //写入第一次进入的时间
                    overStartTime = TimeGetTime.timeGetTime();
                }
                if (overCounter != 0)
                {
                    //intervalTime 应该放到后面差值
                    overIntervalTime = TimeGetTime.timeGetTime() - overStartTime;
                    // Example: with limitTime 3000, over-limit readings at ticks 1000, 2500 and
                    // 4000 give false (clock starts), false (1500 elapsed) and true (3000
                    // elapsed). The unsigned subtraction stays correct across a tick wraparound in
                    // the default unchecked context.
                    if (overIntervalTime >= limitTime)
                    {
                        //true,与原始的bms不同,为了更直观多进行了赋值
                        sts = true;
                    }
                    else
                    {
                        //false,与原始的bms不同
                        sts = false;
                    }

                }
                else
                {
                    //false
                    sts = false;
                }
                overCounter++;
            }
            else
            {
                // Any reading under the limit clears the run, so the next over-limit reading
                // restarts timing from zero.
                if (overCounter > 0)
                {
                    //1.1 差生溢出  过滤掉一些杂波
                    overStartTime = 0;
                    overCounter = 0;
                    overIntervalTime = 0;
                    sts = false;
                }
                else
                {
                    //1.2 lost
                    sts = false;
                }

            }
            return sts;
        }

        /// <summary>
        /// Mirror of GetOverFlag with the comparison reversed; a reading equal to limitValue counts
        /// for both checks.
        /// </summary>
        public bool GetBelowFlag(double realValue, double limitValue, UInt32 limitTime)
        {
            bool sts = false;
            if (realValue <= limitValue)
            {

                if (belowCounter == 0)
                {
                    belowStartTime = TimeGetTime.timeGetTime();
                }
                if (belowCounter != 0)
                {
                    belowIntervalTime = TimeGetTime.timeGetTime() - belowStartTime;
                    if (belowIntervalTime >= limitTime)
                    {
                        sts = true;
                    }
                    else
                    {
                        sts = false;
                    }
                }
                else
                {
                    sts = false;
                }
                belowCounter++;
            }
            else
            {
                if (belowCounter > 0)
                {
                    //3.1 差生溢出  过滤掉一些杂波
                    belowStartTime = 0;
                    belowCounter = 0;
                    belowIntervalTime = 0;
                    sts = false;
                }
                else
                {
                    sts = false;
                }

            }
            return sts;
        }
        /// <summary>
        /// 断开与正常工作的时候
        /// </summary>
        /// <param name="aliveSignal"></param>
        /// <returns></returns>
        public bool GetAliveSignalFlag(byte aliveSignal,UInt32 limitTime)
        {
            bool sts = false;
            double overTime = 0;
            // Because aliveSignal is a byte, only the upper bound filters here; values above 200
            // return false without touching the history.
            if (aliveSignal >= 0 && aliveSignal <= 200)  //为了排除和其他状态是
            {
                // The two lists keep the last two signals and their call ticks. Counts go 1, 2,
                // then 3 trimmed back to 2, so this branch runs on every call.
                if (aliveSinalList.Count <= 2)//第一次最多有三次添加的数据
                {
                    aliveSinalList.Add(aliveSignal);
                    if (aliveSinalList.Count == 3)//过滤只剩下前一次记录的值
                    {
                        aliveSinalList.RemoveRange(0, 1);     //若第1个字节的值相等 
                    }
                    //用来重新精确计时开始状态
                    startTimeList.Add(TimeGetTime.timeGetTime());
                    if (startTimeList.Count == 3)
                    {
                        startTimeList.RemoveRange(0, 1);
                    }
                }
                // Nothing is judged until two samples exist, so the first call returns false.
                if (aliveSinalList.Count == 2)  //等于其他的有效的值2 
                {
                    if (aliveSinalList[0] == aliveSinalList[1])
                    {
                        if (disAliveCounter == 0)//用于判断取最新时刻的信号
                        {
                            // The stall clock starts at the tick of the earlier of the two equal
                            // samples, when the repeated value was first seen, and keeps that
                            // start until the value changes.
                            disAliveStartTime = startTimeList[0];
                        }
                        // Example: with limitTime 2000, value 5 at ticks 0 and 500 gives true (500
                        // elapsed). Value 5 again at 2100 gives false. Value 6 at 2600 takes the
                        // reset branch and gives true.
                        disAliveIntervalTime = TimeGetTime.timeGetTime() - disAliveStartTime;
                        if (disAliveIntervalTime < limitTime)
                        {

                            sts = true;
                        }
                        else
                        {

                            sts = false;
                        }
                        disAliveCounter++;
                    }
                    else
                    {
                        if (disAliveCounter > 0 && sts == false)
                        {
                            disAliveStartTime = 0;
                            disAliveCounter = 0;
                            disAliveIntervalTime = 0;
                            sts = true;
                        }
                        else
                        {
                            sts = true;
                        }
                    }
                }

            }

            return sts;
        }



    }
}
