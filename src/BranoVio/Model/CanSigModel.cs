using System;
using System.Collections.Generic;

namespace BranoVio.Model
{
    /// <summary>
    /// CAN信号的结构体，用于记录CAN信号与其值的对应关系
    /// </summary>
    public class CanSigModel
    {
        /// <summary>
        /// Holds one bus signal's decoding definition together with its latest decoded and display
        /// values.
        /// </summary>
        public string SignName;

        /// <summary>
        /// Order is stored as given; its meaning is set by the code that fills this model.
        /// </summary>
        public int Order;

        /// <summary>
        /// CAN信号MsgID
        /// </summary>
        public uint MsgID;

        /// <summary>
        /// 信号起始位
        /// </summary>
        public int Startbit;

        /// <summary>
        /// 信号数据长度
        /// </summary>
        public int Length;

        /// <summary>
        /// 信号系数
        /// </summary>
        public double Factor;

        /// <summary>
        /// 信号偏移量
        /// </summary>
        public int Offset;

        /// <summary>
        /// 信号初始值
        /// </summary>
        public string InitialValue;

        /// <summary>
        /// 信号单位
        /// </summary>
        public string Unit;

        /// <summary>
        /// 信号枚举值
        /// </summary>
        public string Comment;
        /// <summary>
        /// English counterparts of Comment and the value table; VALTable maps raw values to display
        /// text.
        /// </summary>
        public string Comment_EN;
        public Dictionary<double, string> VALTable;
        public Dictionary<double, string> VALTable_EN;

        /// <summary>
        /// 经过系数位移处理后实际的信号值
        /// </summary>
        public string Value;
        /// <summary>
        /// 经过系数位移处理前实际的信号值
        /// </summary>
        public string rowValue;
        /// <summary>
        /// 界面显示的信号值
        /// </summary>
        public string ShowValue;
        /// <summary>
        /// English form of ShowValue.
        /// </summary>
        public string ShowValue_EN;
        /// <summary>
        /// 判断该信号是否显示
        /// </summary>
        public bool Visible;
        /// <summary>
        /// 当前时间
        /// </summary>
        public DateTime dtNowTime;
        /// <summary>
        /// 是否发送到EMSCANMsg.cs中
        /// </summary>
        public bool SendToEMS;
        /// <summary>
        /// 阈值 
        /// </summary>
        public double thresholdStr;
    }
}
