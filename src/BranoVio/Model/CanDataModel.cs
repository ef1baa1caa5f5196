using System;

namespace BranoVio.Model
{
    /// <summary>
    /// Record of one alarm occurrence together with the system readings taken with it.
    /// </summary>
    public class CanDataModel
    {
        /// <summary>
        /// 报警开始时间
        /// </summary>
        public DateTime alarmStartTime;
        /// <summary>
        /// CAN子节点的序号
        /// </summary>
        public string bmuType;
        /// <summary>
        /// 报警名称
        /// </summary>
        public string alarmName;

        /// <summary>
        /// Text shown for the alarm, kept apart from alarmName.
        /// </summary>
        public string displayName;
        /// <summary>
        /// 报警等级
        /// </summary>
        public int alarmLevel;

        /// <summary>
        /// Flag stored as given; its meaning is set by the code that fills this model.
        /// </summary>
        public bool isAccord;

        /// <summary>
        /// 系统最高电压
        /// </summary>
        public string SysMaxVolt;
        /// <summary>
        /// 系统最低电压
        /// </summary>
        public string SysMinVolt;
        /// <summary>
        /// 系统平均电压
        /// </summary>
        public string SysAvgVolt;
        /// <summary>
        /// 电流
        /// </summary>
        public string Current;
        /// <summary>
        /// 系统最高温度
        /// </summary>
        public string SysMaxTemp;
        /// <summary>
        /// 系统最低温度
        /// </summary>
        public string SysMinTemp;
        /// <summary>
        /// 系统平均温度
        /// </summary>
        public string SysAvgTemp;
        /// <summary>
        /// 系统正绝缘阻值
        /// </summary>
        public string IsoResPos;
        /// <summary>
        /// 系统负绝缘阻值
        /// </summary>
        public string IsoResNeg;
    }
}
