-- Module.mdb: the drives, their connection types and the ribbon modules (read by
-- DriveSelectionViewModel and ModuleManage). Made with sql2mdb: sql2mdb Data/Module.sql Data/Module.mdb

CREATE TABLE DeviceCategory (Id TEXT, Name TEXT, Description TEXT, DeviceType TEXT, ImageSource TEXT, DBSource TEXT);
INSERT INTO DeviceCategory VALUES ('1', 'TS200P', 'TS200P 伺服驱动器', '1', '', 'Data/TS200P_V0.2');

CREATE TABLE CommunType (Id TEXT, DeveiceId TEXT, Description TEXT, CommunicationType TEXT, IsSelected YESNO, ComConfig TEXT, Port TEXT, Baudrate TEXT, IPAddress TEXT, IsHandshake YESNO, SlaveAddress TEXT);
INSERT INTO CommunType VALUES
  ('1', '1', 'RS485', 'Modbus', TRUE, 'modbusRtu(8,N,1)', 'COM1', '115200', '', TRUE, '1'),
  ('2', '1', 'TCP', 'Tcp', FALSE, 'modbusRtu(8,N,1)', '502', '115200', '127.0.0.1', TRUE, '1');

CREATE TABLE DeviceMainModule (DeviceId LONG, MainModuleId TEXT);
INSERT INTO DeviceMainModule VALUES (1, '1'), (1, '2'), (1, '3'), (1, '4'), (1, '5'), (1, '6'), (1, '7'), (1, '8');

CREATE TABLE DeviceChildModule (DeviceId LONG, ChildModuleId TEXT);
INSERT INTO DeviceChildModule VALUES (1, '1'), (1, '2'), (1, '3'), (1, '4'), (1, '5'), (1, '6'), (1, '7'), (1, '8'), (1, '9'),
  (1, '10'), (1, '11'), (1, '12'), (1, '13'), (1, '14'), (1, '15'), (1, '16'), (1, '17'), (1, '18'), (1, '19'), (1, '20'), (1, '21');

-- ModuleType by name; BelongType and ChDriveType by number. Group: the Id of a ContextualGroups module.
CREATE TABLE MainModule (Id TEXT, Name TEXT, BelongType LONG, ChDriveType LONG, ModuleType TEXT, Header TEXT, ToolTip TEXT, KeyTip TEXT, [Group] TEXT);
INSERT INTO MainModule VALUES
  ('1', 'Param', 0, 1, 'RibbonTabItem', '参数', '参数设置', 'P', ''),
  ('2', 'Monitor', 0, 1, 'RibbonTabItem', '监控', '监控与故障', 'M', ''),
  ('3', 'Scope', 0, 1, 'RibbonTabItem', '示波器', '示波器与黑匣子', 'S', '7'),
  ('4', 'Help', 0, 1, 'RibbonTabItem', '帮助', '帮助与关于', 'H', ''),
  ('5', 'Status', 0, 1, 'StatusBar', '状态', '状态栏', '', ''),
  ('6', 'QuickAccess', 0, 1, 'QuickAccessItems', '快速访问', '快速访问工具栏', '', ''),
  ('7', 'Tools', 0, 1, 'ContextualGroups', '调试工具', '调试工具', '', ''),
  ('8', 'ToolBar', 0, 1, 'ToolBarItems', '工具栏', '工具栏', '', '');

-- A top-level child names its main module in MainModuleId; a nested child names its parent child in
-- ChildModuleId. FluentCustomTextBox: Name "address:unit". StatusBar: Name "address:DataType",
-- Header the format, Command the ConvertParam (by name or number).
CREATE TABLE ChildModule (Id TEXT, Name TEXT, BelongType LONG, ChDriveType LONG, ModuleType TEXT, Header TEXT, ToolTip TEXT, KeyTip TEXT, [Group] TEXT, MainModuleId LONG, ChildModuleId TEXT, Command TEXT, CommandParam TEXT, ImageSource TEXT, OperType LONG);
INSERT INTO ChildModule VALUES
  ('1', 'ParamGroup', 0, 1, 'RibbonGroupBox', '参数', '参数', '', '', 1, '', '', '', '', 0),
  ('2', 'TuneGroup', 0, 1, 'RibbonGroupBox', '调试', '调试', '', '', 1, '', '', '', '', 0),
  ('3', 'ParameterEdit', 0, 1, 'FluentButton', '参数编辑', '参数读写', 'E', '', NULL, '1', 'MotionGO.Commands.Common.ControlCommand', 'MotionGO.Views.ParameterEditView', 'Assets/Svg/page.svg', 1),
  ('4', 'ParameterCompare', 0, 1, 'FluentButton', '参数对比', '参数对比', 'C', '', NULL, '1', 'MotionGO.Commands.Common.ControlCommand', 'MotionGO.Views.ParameterCompare', 'Assets/Svg/page.svg', 1),
  ('5', '0x2000:rpm', 0, 1, 'FluentCustomTextBox', '速度指令', '读写一个寄存器', '', '', NULL, '1', '', '', '', 0),
  ('6', 'DynamicTune', 0, 1, 'FluentButton', '动态调参', '动态调参与电机自学习', 'T', '', NULL, '2', 'MotionGO.Commands.Common.ControlCommand', 'MotionGO.Views.DynamicParameterTuneViewModel', 'Assets/Svg/page.svg', 1),
  ('7', 'MonitorGroup', 0, 1, 'RibbonGroupBox', '监控', '监控', '', '', 2, '', '', '', '', 0),
  ('8', 'MonitorData', 0, 1, 'FluentButton', '监控数据', '监控数据', 'D', '', NULL, '7', 'MotionGO.Commands.Common.ControlCommand', 'MotionGO.Views.MonitorDataView', 'Assets/Svg/page.svg', 1),
  ('9', 'FaultType', 0, 1, 'FluentButton', '故障记录', '故障记录', 'F', '', NULL, '7', 'MotionGO.Commands.Common.ControlCommand', 'MotionGO.Views.FaultTypeView', 'Assets/Svg/page.svg', 1),
  ('10', 'ScopeGroup', 0, 1, 'RibbonGroupBox', '示波器', '示波器', '', '', 3, '', '', '', '', 0),
  ('11', 'Oscilloscope', 0, 1, 'FluentButton', '示波器', '实时示波器', 'O', '', NULL, '10', 'MotionGO.Commands.Common.ControlCommand', 'MotionGO.Views.OscilloscopeView', 'Assets/Svg/page.svg', 1),
  ('12', 'BlackBox', 0, 1, 'FluentButton', '黑匣子', '黑匣子波形', 'B', '', NULL, '10', 'MotionGO.Commands.Common.ControlCommand', 'MotionGO.Views.BlackBoxOscilloscopeView', 'Assets/Svg/page.svg', 1),
  ('13', 'HelpGroup', 0, 1, 'RibbonGroupBox', '帮助', '帮助', '', '', 4, '', '', '', '', 0),
  ('14', 'Help', 0, 1, 'FluentButton', '帮助', '打开帮助文件夹', 'H', '', NULL, '13', 'MotionGO.Commands.TFD610.HelpCommand', '.\Help', 'Assets/Svg/page.svg', 0),
  ('15', 'About', 0, 1, 'FluentButton', '关于', '版本信息', 'A', '', NULL, '13', 'MotionGO.Commands.Common.ControlCommand', 'MotionGO.Windows.VersionWindow', 'Assets/Svg/page.svg', 1),
  ('16', 'Language', 0, 1, 'FluentDropDownButton', '语言', '切换语言（重启生效）', '', '', NULL, '13', 'MotionGO.Commands.Common.LanguageChangeInitCmd', '', '', 0),
  ('17', '0x3300:0', 0, 1, 'StatusBar', '{0}', '连接状态', '', '', 5, '', 'ConnectStatu', '', 'Assets/Svg/离线.svg', 0),
  ('18', '0x3000:Int16', 0, 1, 'StatusBar', '速度 {0} rpm', '电机速度', '', '', 5, '', '1', '', 'Assets/Svg/停机.svg', 0),
  ('19', '0x3002:Int32', 0, 1, 'StatusBar', '位置 {0}', '电机位置', '', '', 5, '', '1', '', 'Assets/Svg/停机.svg', 0),
  ('20', 'QuickHelp', 0, 1, 'FluentButton', '帮助', '打开帮助文件夹', '', '', 6, '', 'MotionGO.Commands.TFD610.HelpCommand', '', 'Assets/Svg/page.svg', 0),
  ('21', 'ToolBarHelp', 0, 1, 'FluentButton', '帮助', '打开帮助文件夹', '', '', 8, '', 'MotionGO.Commands.TFD610.HelpCommand', '', 'Assets/Svg/page.svg', 0);
