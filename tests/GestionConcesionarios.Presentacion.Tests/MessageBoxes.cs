using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GestionConcesionarios.Presentacion.Tests
{
    /// <summary>
    /// Answers the message boxes a screen shows while it lives, as a person would: each box is
    /// closed with the next answer (the last one repeats), and its text is kept for the test.
    /// </summary>
    internal sealed class MessageBoxes : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 50 };
        private readonly Queue<DialogResult> _answers;
        public readonly List<string> Texts = new List<string>();

        public MessageBoxes(params DialogResult[] answers)
        {
            _answers = new Queue<DialogResult>(answers.Length == 0 ? new[] { DialogResult.OK } : answers);
            _timer.Tick += (sender, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None).ToList())
                {
                    var text = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    Texts.Add(text != null ? (string)text.GetValue(box) : box.Text);
                    box.DialogResult = _answers.Count > 1 ? _answers.Dequeue() : _answers.Peek();
                }
            };
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
