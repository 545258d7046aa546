/*
 * Picks the connection view for a communication configuration and binds a matching view model to
 * it. Modbus and Tcp each get their own toolbar connection panel, and every other type gets the
 * generic connection panel.
 */
using MotionGO.Enums;
using MotionGO.ViewModel;
using System.Windows.Controls;
using MotionGO.Views;

namespace MotionGO.Services
{
    public class CommunTypeControlManage
    {
        public static Control GetConnetInterface(CommunicationConfigViewModel communConfig)
        {
            UserControl userControl = null;

            if (communConfig != null)
            {
                switch (communConfig.CommunicationType)
                {
                    case CommunicationType.Modbus:
                        userControl = new ComToolBarConnectionView();

                        userControl.DataContext = new ComToolBarConnectionViewModel(communConfig);

                        break;
                     case CommunicationType.Tcp:
                        userControl = new ComToolBarTcpConnView();
                        userControl.DataContext = new ComToolBarConnTcpViewModel(communConfig);
                        break;
                        default:
                        userControl = new CommunicationConnectionView();
                        userControl.DataContext = new CommunicationConnectionViewModel(communConfig);
                        break;
                }
               
            }
            else
            {
                // With no configuration, the generic view is returned without a DataContext, so
                // its bindings have nothing to resolve against.
                userControl = new CommunicationConnectionView();
            }

            return userControl;
        }
    }
}
