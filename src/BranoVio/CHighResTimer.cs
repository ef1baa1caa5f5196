/*
 * Measures elapsed time with the Windows performance counter. StartTimer and StopTimer each record
 * a raw count, and the Elapsed properties turn the difference into seconds, milliseconds or
 * microseconds. The constructor reads the counter frequency and the cost of two back-to-back
 * counter reads, and every result subtracts that cost. Call StartTimer, then StopTimer, then read
 * a property; reading a property does not stop the timer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;//引用命名空间
using System.Threading;

namespace BranoVio
{
    //CHighResTimer.cs
    class CHighResTimer
    {
        //声明获取计时器当前计数值和计时器频率的两个windows API函数
        [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
        static extern bool QueryPerformanceCounter(out long lpPerformanceCount);
        [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
        static extern bool QueryPerformanceFrequency(out long lpFrequency);

        //声明一些成员变量
        long mcyFrequency;		//计时器频率
        long mcyOverhead;		//由于执行调用语句所导致的计数开销
        long mcyStarted;		//初始计数值
        long mcyStopped;		//停止时计数值

        public CHighResTimer()
        {
            // Construction fails with a Win32Exception when no frequency is reported, so later
            // divisions use a frequency the system returned.
            if (!QueryPerformanceFrequency(out mcyFrequency))//计时器不支持高精度计数
            {
                throw new Win32Exception();//抛出异常
            }
            //初始化所有成员变量
            QueryPerformanceCounter(out mcyStarted);
            QueryPerformanceCounter(out mcyStopped);
            mcyOverhead = mcyStopped - mcyStarted;
        }

        public void StartTimer()
        {
            // Gives up the rest of the current time slice before the start count is read.
            Thread.Sleep(0);
            QueryPerformanceCounter(out mcyStarted);
        }

        public void StopTimer()
        {
            QueryPerformanceCounter(out mcyStopped);
        }

        public double Elapsed
        {
            get
            {
                //返回计时器从开始到当前时间的运行时间
                return (double)(mcyStopped - mcyStarted - mcyOverhead) / (double)mcyFrequency;
            }
        }

        public uint Elapsed_ms
        {
            get
            {
                //返回计时器从开始到当前时间的运行时间 ms
                return (uint)((mcyStopped - mcyStarted - mcyOverhead) / ((double)mcyFrequency / 1000));
            }
        }

        public uint Elapsed_us
        {
            get
            {
                //返回计时器从开始到当前时间的运行时间 us
                return (uint)((mcyStopped - mcyStarted - mcyOverhead) / ((double)mcyFrequency / 1000000));
            }
        }

    }
}
