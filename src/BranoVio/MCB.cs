namespace BranoVio
{
    /// <summary>
    /// Holds the safety unit's status as static fields, so the whole process shares one copy. Every
    /// value starts at 0 until it is first written.
    /// </summary>
    class MCB
    {
        /// <summary>
        /// 消防报警
        /// </summary>
        public static byte MCBCheckFireAlarm = 0;
        /// <summary>
        /// 消防远距离
        /// </summary>
        public static byte MCBCheckLongDistance = 0;
        /// <summary>
        /// 消防风机开
        /// </summary>
        public static byte MCBCheckTankFanOpen = 0;
        /// <summary>
        /// 消防风机关
        /// </summary>
        public static byte MCBCheckTankFanClose = 0;//1个字节
        /// <summary>
        /// 消防百叶窗开
        /// </summary>
        public static byte MCBCheckLouverOpen = 0;
        /// <summary>
        /// 消防百叶窗关
        /// </summary>
        public static byte MCBCheckLouverClose = 0;//1个字节
        /// <summary>
        /// PC状态机的状态 空调
        /// </summary>
        public static byte MCB_PC_State_AirConditioner_State_1 = 0;
        /// <summary>
        /// Second half of the air-conditioner state pair that starts with _1.
        /// </summary>
        public static byte MCB_PC_State_AirConditioner_State_2 = 0;
        /// <summary>
        /// PC状态机的状态 压缩机
        /// </summary>
        public static byte MCB_PC_State_Compressor_State_1 = 0;
        /// <summary>
        /// Second half of the compressor state pair that starts with _1.
        /// </summary>
        public static byte MCB_PC_State_Compressor_State_2 = 0;
        /// <summary>
        /// PC状态机的状态 加热
        /// </summary>
        public static byte MCB_PC_State_Heating_State_1 = 0;
        /// <summary>
        /// Second half of the heating state pair that starts with _1.
        /// </summary>
        public static byte MCB_PC_State_Heating_State_2 = 0;             
        /// <summary>
        /// 消防风机
        /// </summary>
        public static byte MCBTankFanState = 0;
        /// <summary>
        /// 消防百叶窗
        /// </summary>
        public static byte MCBLouverState = 0;
        /// <summary>
        /// 空调使能标志位
        /// </summary>
        public static byte MCBAirConditioner = 0;
        /// <summary>
        /// 空调继电器状态
        /// </summary>
        public static byte MCBAirConditionerReleState = 0;
        /// <summary>
        /// 安全单元温度1（无效值：255）
        /// </summary>
        public static double MCBTemp1 = 0;
        /// <summary>
        /// 安全单元温度2（无效值：255）
        /// </summary>
        public static double MCBTemp2 = 0;
        /// <summary>
        /// 安全单元湿度（无效值：255）
        /// </summary>
        public static byte MCBHumidity = 0;
        /// <summary>
        /// 空调运行状态
        /// </summary>
        public static byte MCBAirConditionerState = 0;
        /// <summary>
        /// 分机对安全单元的控制指令 运行模式：0无效 1制冷模式 2制热模式 138除湿模式 255无效
        /// </summary>
        public static byte PC2MCBCommand = 0;
        /// <summary>
        /// 空调故障：255无效 0无故障 1故障
        /// </summary>
        public static byte MCBAirConditionerFault = 0;
        /// <summary>
        /// 安全单元综合控制状态
        /// </summary>
        public static ushort MCBControlFlag = 0;//2个字节
    }
}
