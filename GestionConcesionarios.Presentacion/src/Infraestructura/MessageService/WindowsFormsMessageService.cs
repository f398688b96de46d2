/*
 * Shows information, warning and error messages and asks yes/no questions through Windows Forms
 * message boxes. The three show methods go through a nested helper that gives each box a tiny
 * top-most owner form, so the box appears above other windows. The question uses a plain
 * MessageBox with no owner. Each public method throws ArgumentNullException for null text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GestionConcesionarios.Presentacion.Infraestructura.MessageService
{
    public class WindowsFormsMessageService : IShowMessageService, IAskService
    {
        public void ShowMessage(String message)
        {
            if (message == null)
                throw new ArgumentNullException("message");

            TopMostMessageBox.Show(message);
        }

        public void ShowWarning(String message)
        {
            if (message == null)
                throw new ArgumentNullException("message");

            TopMostMessageBox.Show(message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public void ShowError(String message)
        {
            if (message == null)
                throw new ArgumentNullException("message");

            TopMostMessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public Boolean AskYesNoQuestion(String question, String caption)
        {
            if (question == null)
                throw new ArgumentNullException("question");
            if (caption == null)
                throw new ArgumentNullException("caption");

            // This dialog has no top-most owner, unlike the show methods. Any result other than
            // Yes yields false.
            DialogResult result = MessageBox.Show(question, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return result == DialogResult.Yes;
        }

        /// <summary>
        /// Every overload ends in the four-argument Show. The shorter overloads fill in an OK
        /// button, no icon and, where missing, an empty title.
        /// </summary>
        private static class TopMostMessageBox
        {
            public static DialogResult Show(String message)
            {
                if (message == null)
                    throw new ArgumentNullException("message");

                return Show(message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
            }

            public static DialogResult Show(String message, String title)
            {
                if (message == null)
                    throw new ArgumentNullException("message");
                if (title == null)
                    throw new ArgumentNullException("title");

                return Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            public static DialogResult Show(String message, String title, MessageBoxButtons buttons, MessageBoxIcon icon)
            {
                if (message == null)
                    throw new ArgumentNullException("message");
                if (title == null)
                    throw new ArgumentNullException("title");

                // A 1x1 form with manual start position, so that the Location set below is
                // honoured when the form is shown.
                var topmostForm = new Form
                                  {
                                      Size = new Size(1, 1),
                                      StartPosition = FormStartPosition.Manual
                                  };

                Rectangle rect = SystemInformation.VirtualScreen;
                // X is taken from the virtual screen's bottom edge and Y from its right edge, each
                // plus 10 pixels.
                topmostForm.Location = new Point(rect.Bottom + 10, rect.Right + 10);
                topmostForm.Show();
                topmostForm.Focus();
                topmostForm.BringToFront();
                // The form is shown, focused and made top-most before the box opens. Passing it as
                // owner then keeps the modal box in front with it.
                topmostForm.TopMost = true;

                DialogResult result = MessageBox.Show(topmostForm, message, title, buttons, icon);
                // Disposed only after the user closes the box, because MessageBox.Show blocks
                // until then.
                topmostForm.Dispose();
                return result;
            }
        }
    }
}
