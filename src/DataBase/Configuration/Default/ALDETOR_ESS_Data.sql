-- Blank data database of the project "Default" (ALDETOR_ESS_Data.db, made by the build with sqlite3).
-- ThreadClass copies it to StoreDataPath + StoreDataFileName every day. FormHelper.ReadCanSignals then adds the
-- tables it makes itself (BMSnDetailTempData, BMSnDetailVoltData, BMod_BMSnDetailTempData and one table per
-- signal file); these are the tables that ThreadClass and Logger write to and nothing creates.
BEGIN TRANSACTION;

-- CSC balance bitmaps: CSC01..CSC32 cover up to 32 CSCs per SBMU (the INSERT names its columns).
CREATE TABLE BMSnDetailCSCBalanceData (
    BMSnID INTEGER,
    Date TEXT,
    CSC01 INTEGER,
    CSC02 INTEGER,
    CSC03 INTEGER,
    CSC04 INTEGER,
    CSC05 INTEGER,
    CSC06 INTEGER,
    CSC07 INTEGER,
    CSC08 INTEGER,
    CSC09 INTEGER,
    CSC10 INTEGER,
    CSC11 INTEGER,
    CSC12 INTEGER,
    CSC13 INTEGER,
    CSC14 INTEGER,
    CSC15 INTEGER,
    CSC16 INTEGER,
    CSC17 INTEGER,
    CSC18 INTEGER,
    CSC19 INTEGER,
    CSC20 INTEGER,
    CSC21 INTEGER,
    CSC22 INTEGER,
    CSC23 INTEGER,
    CSC24 INTEGER,
    CSC25 INTEGER,
    CSC26 INTEGER,
    CSC27 INTEGER,
    CSC28 INTEGER,
    CSC29 INTEGER,
    CSC30 INTEGER,
    CSC31 INTEGER,
    CSC32 INTEGER
);

-- One row per charger: number, time, then the fields of PClassEMS.EMSDataStruct in declaration order.
CREATE TABLE ChargeGeneratorData (
    ID INTEGER,
    Date TEXT,
    ChargeGeneratorID INTEGER,
    BatteryType INTEGER,
    VehicleBatteryRatedCapacity REAL,
    VehicleBatteryRatedVoltage REAL,
    BatteryGroupSerialNumber INTEGER,
    BatteryChargeMeasuredVoltage REAL,
    BatteryChargeMeasuredCurrent REAL,
    BatteryCellVoltageMax REAL,
    BatteryCellVoltageMaxLoc INTEGER,
    CurrentSOC REAL,
    EstimateRemainChargeTimes INTEGER,
    ChargeGeneratorVoltage REAL,
    ChargeGeneratorCurrent REAL,
    AccumulateChargeTimes INTEGER,
    ChargeGeneratorOutputEngenery REAL,
    ChargeGeneratorOutputCapacity REAL,
    BatteryMaxTemp REAL,
    BatteryMaxTempLoc INTEGER,
    BatteryMinTemp REAL,
    BatteryMinTempLoc INTEGER,
    ChargeGeneratorStatus INTEGER,
    DCRCurrent REAL,
    DCRInitVoltage REAL,
    DCRFinishVoltage REAL,
    DCRTestValue REAL,
    DCRCurrent2 REAL,
    VehicleID TEXT,
    BatteryCapacity REAL,
    TempDiffWarnGrade INTEGER,
    HighTempWarnGrade INTEGER,
    TotalVoltageAccurcyMax REAL,
    TotalVoltageAccurcyMin REAL,
    TotalCurrentAccurcyMax REAL,
    TotalCurrentAccurcyMin REAL,
    VoltageAccuracyInterval_1 REAL,
    VoltageAccuracyInterval_2 REAL,
    VoltageAccuracyInterval_3 REAL,
    CurrentAccuracyInterval_1 REAL,
    CurrentAccuracyInterval_2 REAL,
    BeforeChargeCellVoltageMax REAL,
    CalcuateChargingCapacity REAL,
    SOCAccuracy REAL,
    CalculateDCRValue REAL,
    BatteryHealth INTEGER
);

CREATE TABLE EventLog (
    ID INTEGER PRIMARY KEY,
    log TEXT,
    OccurTime TEXT,
    OccurUser TEXT
);

COMMIT;
