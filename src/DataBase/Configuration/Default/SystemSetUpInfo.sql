-- Configuration database of the project "Default" (SystemSetUpInfo.db, made by the build with sqlite3).
-- One system: 1 MBMU, 2 SBMU (TankNum), 2 CSC per SBMU (BoxNum), 4 cells (BoxVolNum) and 2 temperatures (BoxTempNum) per CSC.
-- Booleans are 0/1 integers; no numeric column is NULL. StoreDataPath 'StoreData/' is relative to the working folder;
-- the build (ShippedData.targets) replaces it with the absolute StoreData folder beside the program.
BEGIN TRANSACTION;

CREATE TABLE SysSetupInfo (
    CurrentDefultItem INTEGER,
    Item_Name TEXT,
    Title TEXT,
    LanType TEXT,
    MBMUNum INTEGER,
    TankNum INTEGER,
    BoxNum INTEGER,
    BoxVolNum INTEGER,
    BoxTempNum INTEGER,
    POWER REAL,
    SysEnergy REAL,
    SystemPower REAL,
    Toffset INTEGER,
    EHoffset INTEGER,
    BVoffset REAL,
    dVoffset REAL,
    TVoffset INTEGER,
    Ioffset INTEGER,
    Poffset INTEGER,
    Tfactor REAL,
    EHfactor REAL,
    BVfactor REAL,
    dVfactor REAL,
    TVfactor REAL,
    Ifactor REAL,
    Pfactor REAL,
    Powerfactor REAL,
    Capfactor REAL,
    Engfactor REAL,
    SOCfactor REAL,
    SOHfactor REAL,
    AutoChangeSOC INTEGER,
    WorkingMode INTEGER,
    Language INTEGER,
    Threshold_CellVoltage REAL,
    Threshold_CellTemp REAL,
    Threshold_TotalVoltage REAL,
    Threshold_Current REAL,
    Threshold_SOC REAL,
    Threshold_SOH REAL,
    Threshold_CellHighVoltage REAL,
    Threshold_CellLowVoltage REAL,
    Threshold_CellAgeVoltage REAL,
    Threshold_ETemp REAL,
    Threshold_EHumidity REAL,
    Threshold_CellHighTemp REAL,
    Threshold_CellLowTemp REAL,
    Threshold_CellAgeTemp REAL,
    Threshold_MaxChgCurrent REAL,
    Threshold_MaxDisChgCurrent REAL,
    LANServerYesNo INTEGER,
    LANServerIPAddress TEXT,
    LANServerPort INTEGER,
    ToPCSLANServerYesNo INTEGER,
    ToPCSLANServerIPAddress TEXT,
    ToPCSLANServerPort INTEGER,
    StoreDataYesNo INTEGER,
    StoreDataPath TEXT,
    StoreDataFileName TEXT,
    StoreDataInterval INTEGER,
    HvCmdType INTEGER,
    FanCmdType INTEGER,
    McbTemp INTEGER
);

INSERT INTO SysSetupInfo VALUES (
    1, 'Default', '储能电池监控系统', 'Modbus TCP',
    1, 2, 2, 4, 2,
    100, 200, 200,
    40, 0, 0, 0, 0, 0, 0,
    1, 1, 0.001, 1, 1, 1, 1, 1, 1, 1, 1, 1,
    0, 0, 0,
    0.005, 1,
    0.1, 0.1, 1, 1, 0.005, 0.005, 0.005, 1, 1, 1, 1, 1, 0.1, 0.1,
    0, '127.0.0.1', 5020,
    0, '127.0.0.1', 5021,
    1, 'StoreData/', 'ESSData_StartDate_2024-01-01 000000', 1000,
    0, 0, 0
);

-- gDeviceType: ZLG_2E_U, USBCAN1, USBCAN2, PCI9820I; anything else is taken as ValueCAN.
-- USBCAN2 device 0, channel 0, accept all (AccMask FFFFFFFF), normal mode, 500 kbit/s (Timing0 00, Timing1 1C).
CREATE TABLE CANSetup (
    gID INTEGER PRIMARY KEY,
    gDeviceType TEXT,
    gDeviceNo INTEGER,
    gDeviceIndex INTEGER,
    gAccCode INTEGER,
    gAccMask INTEGER,
    gFilter INTEGER,
    gMode INTEGER,
    gTiming0 INTEGER,
    gTiming1 INTEGER
);

INSERT INTO CANSetup VALUES (1, 'USBCAN2', 0, 0, 0, 4294967295, 1, 0, 0, 28);

CREATE TABLE WarnRows_Level (
    ID INTEGER PRIMARY KEY,
    WarnLevel INTEGER,
    LevelNameZH TEXT,
    LevelNameEN TEXT
);

INSERT INTO WarnRows_Level VALUES (1, 1, '一级告警', 'Level 1 alarm');
INSERT INTO WarnRows_Level VALUES (2, 2, '二级告警', 'Level 2 alarm');
INSERT INTO WarnRows_Level VALUES (3, 3, '三级告警', 'Level 3 alarm');

-- Rows of the SBMU table on the device parameter page, in the order of the fields of
-- DevExpressFormDeviceParameters.ConfigureThresholdData (row n shows field n).
CREATE TABLE SBMUThresholdConfiguration (
    ID INTEGER PRIMARY KEY,
    YesNoDisplay INTEGER,
    SBMUStateZH TEXT,
    SBMUStateEN TEXT,
    Accuracy INTEGER
);

INSERT INTO SBMUThresholdConfiguration VALUES (1, 1, 'SBMU软件版本号', 'SBMU software version', 0);
INSERT INTO SBMUThresholdConfiguration VALUES (2, 1, 'SBMU硬件版本号', 'SBMU hardware version', 0);
INSERT INTO SBMUThresholdConfiguration VALUES (3, 1, 'SBMU地址', 'SBMU address', 0);
INSERT INTO SBMUThresholdConfiguration VALUES (4, 1, '电芯串数', 'Cells in series', 0);
INSERT INTO SBMUThresholdConfiguration VALUES (5, 1, 'CSC数量', 'Number of CSCs', 0);
INSERT INTO SBMUThresholdConfiguration VALUES (6, 1, '簇额定电压(V)', 'Nominal rack voltage(V)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (7, 1, '电芯额定电压(V)', 'Nominal cell voltage(V)', 3);
INSERT INTO SBMUThresholdConfiguration VALUES (8, 1, '电芯额定容量(Ah)', 'Nominal cell capacity(Ah)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (9, 1, '单个CSC电芯串数', 'Cells per CSC', 0);
INSERT INTO SBMUThresholdConfiguration VALUES (10, 1, '单个CSC温度点数', 'Temperatures per CSC', 0);
INSERT INTO SBMUThresholdConfiguration VALUES (11, 1, 'CSC软件版本号(G128)', 'CSC software version(G128)', 0);
INSERT INTO SBMUThresholdConfiguration VALUES (12, 1, 'CSC硬件版本号', 'CSC hardware version', 0);
INSERT INTO SBMUThresholdConfiguration VALUES (13, 1, 'CSC软件版本号(AC7811)', 'CSC software version(AC7811)', 0);
INSERT INTO SBMUThresholdConfiguration VALUES (14, 1, '单体过压1级阈值(V)', 'Cell overvoltage level 1(V)', 3);
INSERT INTO SBMUThresholdConfiguration VALUES (15, 1, '单体过压2级阈值(V)', 'Cell overvoltage level 2(V)', 3);
INSERT INTO SBMUThresholdConfiguration VALUES (16, 1, '单体欠压1级阈值(V)', 'Cell undervoltage level 1(V)', 3);
INSERT INTO SBMUThresholdConfiguration VALUES (17, 1, '单体欠压2级阈值(V)', 'Cell undervoltage level 2(V)', 3);
INSERT INTO SBMUThresholdConfiguration VALUES (18, 1, '单体过压3级阈值(V)', 'Cell overvoltage level 3(V)', 3);
INSERT INTO SBMUThresholdConfiguration VALUES (19, 1, '单体欠压3级阈值(V)', 'Cell undervoltage level 3(V)', 3);
INSERT INTO SBMUThresholdConfiguration VALUES (20, 1, '簇过压1级阈值(V)', 'Rack overvoltage level 1(V)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (21, 1, '簇过压2级阈值(V)', 'Rack overvoltage level 2(V)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (22, 1, '簇过压3级阈值(V)', 'Rack overvoltage level 3(V)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (23, 1, '簇欠压1级阈值(V)', 'Rack undervoltage level 1(V)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (24, 1, '簇欠压2级阈值(V)', 'Rack undervoltage level 2(V)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (25, 1, '簇欠压3级阈值(V)', 'Rack undervoltage level 3(V)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (26, 1, '单体电压极限最大值(V)', 'Cell voltage extreme maximum(V)', 3);
INSERT INTO SBMUThresholdConfiguration VALUES (27, 1, '单体电压极限最小值(V)', 'Cell voltage extreme minimum(V)', 3);
INSERT INTO SBMUThresholdConfiguration VALUES (28, 1, '单体温度极限最大值(℃)', 'Cell temperature extreme maximum(℃)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (29, 1, '单体温度极限最小值(℃)', 'Cell temperature extreme minimum(℃)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (30, 1, '单体过温1级阈值(℃)', 'Cell overtemperature level 1(℃)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (31, 1, '单体过温2级阈值(℃)', 'Cell overtemperature level 2(℃)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (32, 1, '单体过温3级阈值(℃)', 'Cell overtemperature level 3(℃)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (33, 1, '单体欠温1级阈值(℃)', 'Cell undertemperature level 1(℃)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (34, 1, '单体欠温2级阈值(℃)', 'Cell undertemperature level 2(℃)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (35, 1, '单体欠温3级阈值(℃)', 'Cell undertemperature level 3(℃)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (36, 1, 'SOC过高1级阈值(%)', 'SOC high level 1(%)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (37, 1, 'SOC过高2级阈值(%)', 'SOC high level 2(%)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (38, 1, 'SOC过高3级阈值(%)', 'SOC high level 3(%)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (39, 1, 'SOC过低1级阈值(%)', 'SOC low level 1(%)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (40, 1, 'SOC过低2级阈值(%)', 'SOC low level 2(%)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (41, 1, 'SOC过低3级阈值(%)', 'SOC low level 3(%)', 1);
INSERT INTO SBMUThresholdConfiguration VALUES (42, 1, '模组过压1级阈值(V)', 'Module overvoltage level 1(V)', 2);
INSERT INTO SBMUThresholdConfiguration VALUES (43, 1, '模组过压1级恢复值(V)', 'Module overvoltage level 1 recovery(V)', 2);
INSERT INTO SBMUThresholdConfiguration VALUES (44, 1, '模组过压2级阈值(V)', 'Module overvoltage level 2(V)', 2);
INSERT INTO SBMUThresholdConfiguration VALUES (45, 1, '模组过压2级恢复值(V)', 'Module overvoltage level 2 recovery(V)', 2);
INSERT INTO SBMUThresholdConfiguration VALUES (46, 1, '模组欠压1级阈值(V)', 'Module undervoltage level 1(V)', 2);
INSERT INTO SBMUThresholdConfiguration VALUES (47, 1, '模组欠压1级恢复值(V)', 'Module undervoltage level 1 recovery(V)', 2);
INSERT INTO SBMUThresholdConfiguration VALUES (48, 1, '模组欠压2级阈值(V)', 'Module undervoltage level 2(V)', 2);
INSERT INTO SBMUThresholdConfiguration VALUES (49, 1, '模组欠压2级恢复值(V)', 'Module undervoltage level 2 recovery(V)', 2);
INSERT INTO SBMUThresholdConfiguration VALUES (50, 1, '模组过压3级阈值(V)', 'Module overvoltage level 3(V)', 2);
INSERT INTO SBMUThresholdConfiguration VALUES (51, 1, '模组欠压3级阈值(V)', 'Module undervoltage level 3(V)', 2);
INSERT INTO SBMUThresholdConfiguration VALUES (52, 1, '模组并联数', 'Modules in parallel', 0);

COMMIT;
