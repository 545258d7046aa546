/*
 * Wraps MessageBox.Show with a fixed icon for information, warning and error boxes, with overloads
 * that add an owner window or a custom button set. Each one returns the button the user pressed.
 * CommunicationInfoErrorTip turns the status of a communication result into text and shows it in
 * an error box.
 */
using MotionGO.Models.Communication;
using System.Windows;

namespace MotionGO.Services
{
    public class MessageTip
    {
        public static MessageBoxResult MessageBoxOkInfo(string messageBoxText, string caption)
        {
            // MessageBoxImage.Asterisk has the same value as MessageBoxImage.Information, so these
            // boxes show the information icon.
            return MessageBox.Show(messageBoxText, caption, MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        /// <summary>
        /// Passing an owner keeps the box in front of that window and modal to it.
        /// </summary>
        public static MessageBoxResult MessageBoxOkInfo(Window owner, string messageBoxText, string caption)
        {
            return MessageBox.Show(owner, messageBoxText, caption, MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        public static MessageBoxResult MessageBoxOkInfo(MessageBoxButton messageBoxButton, string messageBoxText, string caption)
        {
            return MessageBox.Show(messageBoxText, caption, messageBoxButton, MessageBoxImage.Asterisk);
        }

        public static MessageBoxResult MessageBoxOkInfo(Window owner, MessageBoxButton messageBoxButton, string messageBoxText, string caption)
        {
            return MessageBox.Show(owner, messageBoxText, caption, messageBoxButton, MessageBoxImage.Asterisk);
        }

        public static MessageBoxResult MessageBoxOkWarning(string messageBoxText, string caption)
        {
            return MessageBox.Show(messageBoxText, caption, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        public static MessageBoxResult MessageBoxOkWarning(string messageBoxText, string caption, MessageBoxButton messageBoxButton)
        {
            return MessageBox.Show(messageBoxText, caption, messageBoxButton, MessageBoxImage.Exclamation);
        }

        public static MessageBoxResult MessageBoxOkError(string messageBoxText, string caption)
        {
           return MessageBox.Show(messageBoxText, caption, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public static void CommunicationInfoErrorTip(string caption, CommunicationInfo communicationInfo)
        {
            // Only the four listed statuses set a text; any other status, such as Success, still
            // shows an error box with an empty message.
            string ErrorInfo = string.Empty;
            if (communicationInfo.Status == Enums.Status.ErrorCode)
            {
                // For a device error code, the text comes from the result's own description rather
                // than a fixed message.
                ErrorInfo = communicationInfo.ErrorCodeDesc;
            }
            else if (communicationInfo.Status == Enums.Status.Timeout)
            {
                ErrorInfo = "通讯超时!";
            }
            else if (communicationInfo.Status == Enums.Status.DataError)
            {
                ErrorInfo = "返回错误码!";
            }
            else if (communicationInfo.Status == Enums.Status.CmunException)
            {
                ErrorInfo = "通讯异常!";
            }

            MessageBoxOkError(ErrorInfo, caption);
        }
    }
}
