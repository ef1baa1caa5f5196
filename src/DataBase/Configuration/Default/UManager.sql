-- Users database of the project "Default" (UManager.db, made by the build with sqlite3).
-- Level: 1 super administrator, 2 administrator, 3 user. Passwords are plain text, as the program keeps them.
BEGIN TRANSACTION;

CREATE TABLE UserManagement (
    UserName TEXT PRIMARY KEY,
    UserPassword TEXT,
    DisplayName TEXT,
    Level INTEGER
);

INSERT INTO UserManagement VALUES ('super', 'super', 'super', 1);
INSERT INTO UserManagement VALUES ('admin', 'admin', 'admin', 2);
INSERT INTO UserManagement VALUES ('user', 'user', 'user', 3);

-- A module is granted to every level up to its 权限: a user of level L gets the modules with 权限 >= L.
CREATE TABLE PopedomSetting (
    模块编号 INTEGER PRIMARY KEY,
    模块名称 TEXT,
    权限 INTEGER
);

INSERT INTO PopedomSetting VALUES (1, '监控', 3);
INSERT INTO PopedomSetting VALUES (2, '告警', 3);
INSERT INTO PopedomSetting VALUES (3, '设备参数', 3);
INSERT INTO PopedomSetting VALUES (4, '实时曲线', 3);
INSERT INTO PopedomSetting VALUES (5, '历史数据', 3);
INSERT INTO PopedomSetting VALUES (6, '用户管理', 3);
INSERT INTO PopedomSetting VALUES (7, '控制调试', 2);
INSERT INTO PopedomSetting VALUES (8, '系统设置', 2);
INSERT INTO PopedomSetting VALUES (9, '程序升级', 1);
INSERT INTO PopedomSetting VALUES (10, 'IP设置', 1);

COMMIT;
