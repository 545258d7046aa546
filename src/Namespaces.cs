// Namespaces that files of MotionGO import and take nothing from.

namespace AuthorityManagement.Interface { }

namespace AuthorityManagement.Models.Auth { }

namespace MotionGO.Models.Auth { }

namespace MotionGO.Dao { }

namespace MotionGO.ViewModel.TFD610 { }

namespace MotionGO.Commands.CommonCmd { }

namespace MotionGO.Modbus.FunctionCode { }

namespace MotionGO.Data { }

namespace MotionGO.Models.Communication.Tcp { }

namespace MotionGO.Models.ModbusCommands.Commands.Inherit { }

namespace MotionGO.Config.Languages { }

namespace MotionGO.Databases { }

namespace MotionGO.Printer { }

namespace MotionGO.Models.Param { }

namespace MotionGO.Services.DataSeriesStoreToFile { }

namespace MotionGO.HWCommon { }

namespace MotionGO.Entitys { }

namespace MotionGO.EventBus { }
