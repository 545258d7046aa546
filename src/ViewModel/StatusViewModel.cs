/*
 * Holds the application-wide status shown to the user: a collection of configurable status bar
 * elements plus fixed text and brush pairs. These cover mode, enable, warning, fault, current,
 * speed, position, offline and emergency-stop state, along with software, FPGA and torque command
 * texts. A single shared instance is reached through Instance, so every part of the program that
 * updates status writes into the same object. Each property notifies bound views through
 * SetProperty. The brushes start out null, and the images start at relative asset paths under
 * Assets\Svg.
 */
using MotionGO.Binds;
using MotionGO.Untils;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace MotionGO.ViewModel
{
    public class StatusViewModel : BindableBase
    {
        #region 单例
        private static object locker = new object();
        /// <summary>
        /// The backing field is public, so code can read or replace the shared instance without
        /// going through Instance.
        /// </summary>
        public static StatusViewModel statusViewModel = null;
        /// <summary>
        ///单例
        /// </summary>
        public static StatusViewModel Instance
        {
            // This is a double-checked lock. The first null test avoids locking once the instance
            // exists. The second test inside the lock stops two threads that both saw null from
            // creating two instances.
            get
            {
                //如果为空
                if (statusViewModel == null)
                {
                    //加锁
                    lock (locker)
                    {
                        //再次确定是否为空
                        if (statusViewModel == null)
                        {
                            //实例化
                            statusViewModel = new StatusViewModel();
                        }
                    }
                }
                return statusViewModel;
            }
        }
        #endregion

        //状态栏元素集合
        private ObservableCollection<StatusBarViewModel> statusBarViewModels = new ObservableCollection<StatusBarViewModel>();
        /// <summary>
        /// Replacing the whole collection raises a change notification, but adding or removing
        /// elements relies on the collection's own events instead.
        /// </summary>
        public ObservableCollection<StatusBarViewModel> StatusBarViewModels
        {
            get { return statusBarViewModels; }
            set { SetProperty(ref statusBarViewModels, value, nameof(StatusBarViewModels)); }
        }

        public StatusBarViewModel OfflineStatusBarViewModel
        {
            get
            {
                // Searched on every read, this returns the first element whose command is
                // ConnectStatu, or null when none is configured. Because the value is computed, no
                // notification is raised when the collection changes.
                return statusBarViewModels.Where(x => x.Command == Enums.ConvertParam.ConnectStatu).FirstOrDefault();
            }
        }
        #region 模式
        /// <summary>
        /// 模式
        /// </summary>
        public string mode = "";
        /// <summary>
        /// The mode and modeBackGround backing fields are public, so writing them directly skips
        /// the change notification that the properties send.
        /// </summary>
        public string Mode
        {
            get { return mode; }
            set { SetProperty(ref mode, value, nameof(Mode)); }
        }
        /// <summary>
        /// 模式 SolidColorBrush
        /// </summary>
        public SolidColorBrush modeBackGround;
        public SolidColorBrush ModeBackGround
        {
            get { return modeBackGround; }
            set { SetProperty(ref modeBackGround, value, nameof(ModeBackGround)); }
        }
        #endregion

        #region 使能
        /// <summary>
        /// 使能
        /// </summary>
        private string enable;
        /// <summary>
        /// Enable and Warn have no initializer and start null, as do all the SolidColorBrush
        /// properties, so bindings see no brush until one is assigned.
        /// </summary>
        public string Enable
        {
            get { return enable; }
            set { SetProperty(ref enable, value, nameof(Enable)); }
        }
        /// <summary>
        /// 使能 SolidColorBrush
        /// </summary>
        private SolidColorBrush enableBackGround;
        public SolidColorBrush EnableBackGround
        {
            get { return enableBackGround; }
            set { SetProperty(ref enableBackGround, value, nameof(EnableBackGround)); }
        }
        #endregion

        #region 警告
        /// <summary>
        /// 警告
        /// </summary>
        private string warn;
        public string Warn
        {
            get { return warn; }
            set { SetProperty(ref warn, value, nameof(Warn)); }
        }
        /// <summary>
        /// 警告 SolidColorBrush
        /// </summary>
        private SolidColorBrush warnBackGround;
        public SolidColorBrush WarnBackGround
        {
            get { return warnBackGround; }
            set { SetProperty(ref warnBackGround, value, nameof(WarnBackGround)); }
        }
        #endregion

        #region 故障
        /// <summary>
        /// 故障
        /// </summary>
        private string fault = string.Empty;
        /// <summary>
        /// Starts as an empty string, unlike the enable and warning texts, which start null.
        /// </summary>
        public string Fault { get => fault; set { SetProperty(ref fault, value, nameof(Fault)); } }

        /// <summary>
        ///故障图片
        /// </summary>
        private string faultImage = "Assets\\Svg\\离线.svg";

        /// <summary>
        /// Starts with the same offline image as OfflineStatusImage.
        /// </summary>
        public string FaultImage
        {
            get { return faultImage; }
            set { SetProperty(ref faultImage, value, nameof(FaultImage)); }
        }

        private Visibility faultVisibilty;

        /// <summary>
        /// Defaults to Visibility.Visible, the zero value of the enum, until something sets it
        /// otherwise.
        /// </summary>
        public Visibility FaultVisibilty
        {
            get { return faultVisibilty; }
            set { SetProperty(ref faultVisibilty, value, nameof(FaultVisibilty)); }
        }

        /// <summary>
        /// 故障 SolidColorBrush
        /// </summary>
        private SolidColorBrush faultBackGround;
        public SolidColorBrush FaultBackGround
        {
            get { return faultBackGround; }
            set { SetProperty(ref faultBackGround, value, nameof(FaultBackGround)); }
        }
        #endregion

        #region 电流
        /// <summary>
        /// 电流
        /// </summary>
        private string electricCurrent;

        /// <summary>
        /// Current is held as preformatted text, like speed and position, so any unit or number
        /// format is applied by whoever assigns it.
        /// </summary>
        public string ElectricCurrent
        {
            get { return electricCurrent; }
            set { SetProperty(ref electricCurrent, value, nameof(ElectricCurrent)); }
        }
        /// <summary>
        /// 电流 SolidColorBrush
        /// </summary>
        private SolidColorBrush electricCurrentBackGround;
        public SolidColorBrush ElectricCurrentBackGround
        {
            get { return electricCurrentBackGround; }
            set { SetProperty(ref electricCurrentBackGround, value, nameof(ElectricCurrentBackGround)); }
        }
        #endregion

        #region 速度
        /// <summary>
        /// 速度
        /// </summary>
        private string speed = string.Empty;

        public string Speed
        {
            get { return speed; }
            set { SetProperty(ref speed, value, nameof(Speed)); }
        }
        /// <summary>
        /// 速度 SolidColorBrush
        /// </summary>
        private SolidColorBrush speedBackGround;
        public SolidColorBrush SpeedBackGround
        {
            get { return speedBackGround; }
            set { SetProperty(ref speedBackGround, value, nameof(SpeedBackGround)); }
        }
        #endregion

        #region 位置
        /// <summary>
        /// 位置
        /// </summary>
        private string position = string.Empty;
        public string Position
        {
            get { return position; }
            set { SetProperty(ref position, value, nameof(Position)); }
        }
        /// <summary>
        /// 位置 SolidColorBrush
        /// </summary>
        private SolidColorBrush positionBackGround;
        public SolidColorBrush PositionBackGround
        {
            get { return positionBackGround; }
            set { SetProperty(ref positionBackGround, value, nameof(PositionBackGround)); }
        }

        /// <summary>
        /// 离线状态
        /// </summary>
        private string offlineStatus = ChangeLanguageUtil.GetLanguageName("CommunicationConnectionViewModel_Connecting_OfflineStatus", "离线");
        /// <summary>
        /// Begins with the text ChangeLanguageUtil gives for the offline-status key, looked up once
        /// when the singleton is created. A later language change does not update it unless
        /// something assigns this property.
        /// </summary>
        public string OfflineStatus
        {
            get { return offlineStatus; }
            set { SetProperty(ref offlineStatus, value, nameof(OfflineStatus)); }
        }
        /// <summary>
        ///OfflineStatusImage
        /// </summary>
        private string offlineStatusImage = "Assets\\Svg\\离线.svg";

        public string OfflineStatusImage
        {
            get { return offlineStatusImage; }
            set { SetProperty(ref offlineStatusImage, value, nameof(OfflineStatusImage)); }
        }
        /// <summary>
        /// 急停
        /// </summary>
        private string stopInHurry = "NO";
        /// <summary>
        /// Starts as "NO", paired with StopInHurryImage, which starts at its stop image.
        /// </summary>
        public string StopInHurry
        {
            get { return stopInHurry; }
            set { SetProperty(ref stopInHurry, value, nameof(StopInHurry)); }
        }
        /// <summary>
        /// 急停图片
        /// </summary>
        private string stopInHurryImage = "Assets\\Svg\\停机.svg";

        public string StopInHurryImage
        {
            get { return stopInHurryImage; }
            set { SetProperty(ref stopInHurryImage, value, nameof(StopInHurryImage)); }
        }


        /// <summary>
        /// 离线 SolidColorBrush
        /// </summary>
        private SolidColorBrush offlineBackGround;
        public SolidColorBrush OfflineBackGround
        {
            get { return offlineBackGround; }
            set { SetProperty(ref offlineBackGround, value, nameof(OfflineBackGround)); }
        }

        #endregion

        #region 软件版本
        private string softVersion = "1.0";
        /// <summary>
        /// Starts as "1.0" until assigned, while the FPGA version and torque command texts start
        /// empty.
        /// </summary>
        public string SoftVersion
        {
            get { return softVersion; }
            set { SetProperty(ref softVersion, value, nameof(SoftVersion)); }
        }
        #endregion

        #region FPGA版本
        private string fPGAVersion = string.Empty;
        public string FPGAVersion
        {
            get { return fPGAVersion; }
            set { SetProperty(ref fPGAVersion, value, nameof(FPGAVersion)); }
        }
        #endregion
        #region 转矩命令
        private string torqueCommand = string.Empty;
        public string TorqueCommand
        {
            get { return torqueCommand; }
            set { SetProperty(ref torqueCommand, value, nameof(TorqueCommand)); }
        }
        #endregion
    }
}
