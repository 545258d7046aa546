/*
 * Holds two process-wide thread-safe queues, one of raw byte frames and one of waveform sample
 * lists, with a method to drain each. Each method loops on TryDequeue and discards items until the
 * queue is empty.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace MotionGO.Models.ExchangeData
{
    public class DataExchange
    {
        /// <summary>
        /// 设备使用数据消息队列
        /// </summary>
        public static ConcurrentQueue<byte[]> ConcurrentQueue { get; set; } = new ConcurrentQueue<byte[]>();

        /// <summary>
        /// 设备使用数据消息队列
        /// </summary>
        public static ConcurrentQueue<List<double>> WaveformTrackingConcurrentQueue { get; set; } = new ConcurrentQueue<List<double>>();

        /// <summary>
        /// 重置
        /// </summary>
        public static void Reset()
        {
            byte[] data = null;
            // Items that other threads enqueue during the loop are discarded as well. The loop
            // stops only when a dequeue finds nothing.
            while (ConcurrentQueue.TryDequeue(out data))
            {

            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        public static void WaveformTrackingReset()
        {
            List<double> data = null;
            while (WaveformTrackingConcurrentQueue.TryDequeue(out data))
            {

            }
        }
    }
}
