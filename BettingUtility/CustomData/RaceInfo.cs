/*
 * Holds one race's start time together with a flag that records whether the purchase before that
 * start has already been made. The constructor sets both values, and the properties can change
 * them later.
 */
using System;

namespace BettingUtility.CustomData
{
    public class RaceInfo
    {
        /// <summary>
        /// 発走時刻
        /// </summary>
        private DateTime _StartTime;

        /// <summary>
        /// 発走時刻
        /// </summary>
        public DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        /// <summary>
        /// 発走前購入済み
        /// </summary>
        private bool _IsProcessed;

        /// <summary>
        /// 発走前購入済み
        /// </summary>
        public bool IsProcessed
        {
            get { return _IsProcessed; }
            set { _IsProcessed = value; }
        }

        /// <summary>
        /// オブジェクト生成と同時に初期化
        /// </summary>
        /// <param name="startTime">レース発走時刻</param>
        /// <param name="isProcessed">発走前に購入済みか(この値が<para>true</para>ならオブジェクト生成時の購入条件では購入しない)</param>
        public RaceInfo(DateTime startTime, bool isProcessed)
        {
            // Any DateTime is accepted here, including the default value; nothing is checked.
            _StartTime = startTime;
            _IsProcessed = isProcessed;
        }
    }
}
