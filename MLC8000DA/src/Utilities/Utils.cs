/*
 * Helpers the windows share: modal message boxes built on MessageBoxQuestionWnd, the search for a
 * visual child, and the generic window that last lost the keyboard focus. eMsgType picks the box's
 * title, eMsgBoxButtons its buttons; ResourceType gives the logical index of a resource kind.
 */
using System.Windows;
using System.Windows.Media;
using MLC8000DA.Windows;

namespace MLC8000DA.Utilities
{
    public enum eMsgType
    {
        Error,
        Query,
        Info
    }

    public enum eMsgBoxButtons
    {
        OK,
        YesNo
    }

    /// <summary>
    /// Logical index of a resource kind, the second part of Helper.GetResourceKey.
    /// </summary>
    public static class ResourceType
    {
        public const byte VOTER = 0;
    }

    public static class Utils
    {
        /// <summary>
        /// The GenericWnd that last lost the keyboard focus; null once it is closed.
        /// </summary>
        public static Window Generic { get; set; }

        /// <summary>
        /// Shows an error box and waits for the user's answer.
        /// </summary>
        public static bool? MessageBox(string text, bool toConnection)
        {
            return MessageBox(text, eMsgType.Error, toConnection);
        }

        /// <summary>
        /// Shows a box of the given type on this terminal and waits for the user's answer. The box
        /// sets DialogResult, so it is always shown modal.
        /// </summary>
        public static bool? MessageBox(string text, eMsgType type, bool toConnection)
        {
            return new MessageBoxQuestionWnd(text, string.Empty, type, eMsgBoxButtons.OK).ShowDialog();
        }

        /// <summary>
        /// Shows an error box; the calling thread waits until the user closes it.
        /// </summary>
        public static void WaitMessageBox(string text, bool toConnection)
        {
            MessageBox(text, toConnection);
        }

        /// <summary>
        /// The first visual descendant of type T, depth first, or null.
        /// </summary>
        public static T FindVisualChild<T>(DependencyObject obj) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);
                T found = child as T ?? FindVisualChild<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
