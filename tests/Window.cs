/*
 * Drives a shown Form1 for the UI tests. Controls are looked up by name anywhere in the form, and
 * text is read and set through the indexer. Click presses a button while a timer closes every
 * other form that opens and counts it in Messages. Connect fills the address boxes and presses
 * btnConc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace fanuc采集.Tests
{
    /// <summary>
    /// Form1 shown, with its controls found by name and its buttons clicked; each MessageBox a
    /// click opens is closed and counted.
    /// </summary>
    public class Window : IDisposable
    {
        public readonly Form1 Form = new Form1();
        public int Messages;

        public Window()
        {
            Form.Show();
        }

        public T Find<T>(string name) where T : Control
        {
            // Searches nested controls too. Single throws when the name matches none or several,
            // so a renamed control fails loudly.
            return (T)Form.Controls.Find(name, true).Single();
        }

        public string this[string name]
        {
            get { return Find<Control>(name).Text; }
            set { Find<Control>(name).Text = value; }
        }

        public void Click(string button)
        {
            Button clicked = Find<Button>(button);
            // A WinForms timer ticks on the UI thread, and a modal box keeps pumping messages
            // while PerformClick is blocked inside it. So every 20 ms any form other than Form is
            // closed and counted.
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
                {
                    Messages++;
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                clicked.PerformClick();
            }
            finally
            {
                // Disposed in finally, so a box opened after the click returns is neither closed
                // nor counted, even when the click throws.
                timer.Dispose();
            }
        }

        public void Connect(int port = CncFolder.Port)
        {
            this["txtIp"] = "127.0.0.1";
            this["txtPort"] = port.ToString();
            Click("btnConc");
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
