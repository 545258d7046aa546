-- TS200P_V0.2.mdb: the drive's parameter database (read by ParameterManager, the parameter, monitor,
-- fault and special editor pages). Made with sql2mdb: sql2mdb Data/TS200P_V0.2.sql Data/TS200P_V0.2.mdb

CREATE TABLE GROUPS (ID LONG, GroupNO TEXT, GroupName TEXT);
INSERT INTO GROUPS VALUES (2, 'F0', '基本控制参数'), (3, 'F7', '输入输出参数'), (16, 'U0', '监控参数');

-- Width: 16, 32 or f32. RW: 0/1 writable, 2/3 read-only. Effect: 0 at once. ConvertType: 0 none,
-- 1 the unit's scale, 2 ten to the power of the parameter ConvertTypeParam names, 3 the same after
-- the operation ConvertTypeParam writes ("F0-09+1").
CREATE TABLE Parameter (NUM TEXT, GroupNO TEXT, Name TEXT, Address LONG, CurValue TEXT, ConvertType LONG, ConvertTypeParam TEXT, DefaultValue TEXT, [Max] TEXT, [Min] TEXT, Unit TEXT, Sign YESNO, RW TEXT, Effect TEXT, Width TEXT, Described MEMO);
INSERT INTO Parameter VALUES
  ('F0-00', 'F0', '控制模式', 0, '0', 0, '', '0', '2', '0', '', FALSE, '1', '0', '16', '0：位置控制；1：速度控制；2：转矩控制'),
  ('F0-01', 'F0', '速度指令', 1, '0', 1, '', '0', '30000', '-30000', '0.1rpm', TRUE, '0', '0', '16', '速度控制模式下的速度指令'),
  ('F0-02', 'F0', '运行模式', 2, '0', 0, '', '0', '3', '0', '', FALSE, '0', '0', '16', '调参时写入 2'),
  ('F0-03', 'F0', '位置指令', 3, '0', 0, '', '0', '2147483647', '-2147483648', 'p', TRUE, '0', '0', '32', '32 位有符号位置指令'),
  ('F0-05', 'F0', '速度环增益', 5, '1.000', 0, '', '1.000', '100', '0', 'Hz', FALSE, '0', '0', 'f32', '浮点数参数'),
  ('F0-07', 'F0', '电子齿轮分子', 7, '1', 0, '', '1', '1073741824', '1', '', FALSE, '1', '1', '32', '32 位无符号参数，下次上电生效'),
  ('F0-09', 'F0', '显示小数位数', 9, '1', 0, '', '1', '3', '0', '', FALSE, '0', '0', '16', 'F0-10 与 F0-11 的显示小数位数'),
  ('F0-10', 'F0', '转矩限制', 10, '3000', 2, 'F0-09', '3000', '5000', '0', '%', FALSE, '0', '0', '16', '按 F0-09 的小数位数显示'),
  ('F0-11', 'F0', '速度限制', 11, '30000', 3, 'F0-09+1', '30000', '60000', '0', 'rpm', FALSE, '0', '0', '16', '按 F0-09 加 1 的小数位数显示'),
  ('F0-12', 'F0', '额定电流', 12, '0', 1, '', '0', '65535', '0', '0.01A', FALSE, '2', '0', '16', '只读参数'),
  ('F7-04', 'F7', 'DI 使能', 1796, '0', 0, '', '0', '15', '0', '', FALSE, '0', '0', '16', '每一位对应一个 DI 输入，点击编辑'),
  ('U0-00', 'U0', '电机转速', 12288, '0', 0, '', '0', '32767', '-32768', 'rpm', TRUE, '3', '0', '16', ''),
  ('U0-01', 'U0', '母线电压', 12289, '0', 1, '', '0', '65535', '0', '0.1V', FALSE, '3', '0', '16', ''),
  ('U0-02', 'U0', '位置反馈', 12290, '0', 0, '', '0', '2147483647', '-2147483648', 'p', TRUE, '3', '0', '32', '');

CREATE TABLE UserParameter (NUM TEXT, GroupNO TEXT, Name TEXT, Address LONG, CurValue TEXT, ConvertType LONG, ConvertTypeParam TEXT, DefaultValue TEXT, [Max] TEXT, [Min] TEXT, Unit TEXT, Sign YESNO, RW TEXT, Effect TEXT, Width TEXT, Described MEMO);
INSERT INTO UserParameter VALUES
  ('F0-00', 'F0', '控制模式', 0, '0', 0, '', '0', '2', '0', '', FALSE, '1', '0', '16', '0：位置控制；1：速度控制；2：转矩控制'),
  ('F0-01', 'F0', '速度指令', 1, '0', 1, '', '0', '30000', '-30000', '0.1rpm', TRUE, '0', '0', '16', '速度控制模式下的速度指令');

CREATE TABLE SELECTS (NUM TEXT, [VALUE] LONG, DESCRIPTION TEXT);
INSERT INTO SELECTS VALUES ('F0-00', 0, '位置控制'), ('F0-00', 1, '速度控制'), ('F0-00', 2, '转矩控制');

CREATE TABLE SpecialInOutParams (Id LONG, _Name TEXT, ParamNum TEXT, ParamBase LONG, ParamView TEXT);
INSERT INTO SpecialInOutParams VALUES (1, 'DI 使能', 'F7-04', 2, 'MotionGO.Windows.SpecialParamEditWindow');

CREATE TABLE SpecialInOutParamPosDescs (Id LONG, Position LONG, ParamNum TEXT, RefName TEXT, _Name TEXT, [Desc] TEXT);
INSERT INTO SpecialInOutParamPosDescs VALUES
  (1, 0, 'F7-04', 'F704_CMB0', 'DI1', 'DI1 输入'),
  (2, 1, 'F7-04', 'F704_CMB0', 'DI2', 'DI2 输入'),
  (3, 2, 'F7-04', 'F704_CMB0', 'DI3', 'DI3 输入'),
  (4, 3, 'F7-04', 'F704_CMB0', 'DI4', 'DI4 输入');

CREATE TABLE SpecialInOutParamPosDescCmb (Id LONG, NUM TEXT, [Value] LONG, DESCRIPTION TEXT, [Index] LONG);
INSERT INTO SpecialInOutParamPosDescCmb VALUES (1, 'F704_CMB0', 0, '关闭', 0), (2, 'F704_CMB0', 1, '开启', 1);

CREATE TABLE MonitorTempParameter (NUM TEXT, Name TEXT, Address LONG, Sign YESNO, Width LONG);
INSERT INTO MonitorTempParameter VALUES ('1', '速度指令', 1, TRUE, 16);

-- FaultVal: the code the drive reports at 3598-3600.
CREATE TABLE FaultTypeDesc (Id TEXT, FaultVal TEXT, FaultType TEXT, FaultCause TEXT, TreatmentMeasure TEXT);
INSERT INTO FaultTypeDesc VALUES
  ('E.OC1', '1', '过流', '输出电流超过限值', '检查电机接线与增益设置'),
  ('E.OV', '2', '过压', '母线电压过高', '检查制动电阻与减速时间');

CREATE TABLE TroubleshootingMethod (ID1 LONG, Id TEXT, AlarmCode TEXT, FaultClassification TEXT, PossibleCause TEXT, TreatmentMeasure TEXT);
INSERT INTO TroubleshootingMethod VALUES (1, '1', 'E.OC1', '硬件故障', '电机相间短路', '检查电机与接线');
