/*
 * Works as a splash screen: a timer that starts enabled adds 20 to a progress bar on each tick,
 * and once the bar reaches its maximum the timer stops and a Login form opens. The bar is hidden
 * on load, so this delay runs unseen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiveLin
{
    public class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // From 0 with the default Maximum of 100, the fifth tick reaches 100. The equality
            // test needs each step of 20 to land exactly on Maximum.
            progressBar1.Value = progressBar1.Value + 20;
            if (progressBar1.Value == progressBar1.Maximum)
            {
                // Stopping the timer first keeps later ticks from opening more Login forms.
                timer1.Enabled = false;
                var frmLogin = new Login();
                frmLogin.Show();
            }
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            progressBar1.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            progressBar1 = new ProgressBar();
            timer1 = new Timer(components);
            SuspendLayout();
            progressBar1.Location = new Point(12, 236);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(95, 13);
            progressBar1.TabIndex = 0;
            timer1.Enabled = true;
            timer1.Tick += timer1_Tick;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlDark;
            ClientSize = new Size(498, 261);
            ControlBox = false;
            Controls.Add(progressBar1);
            Name = "Form2";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Examination Marks Entry System. Version 1.0    Regular, 2015.";
            WindowState = FormWindowState.Maximized;
            Load += Form2_Load;
            ResumeLayout(false);
        }

        private IContainer components = null;

        private ProgressBar progressBar1;

        private Timer timer1;
    }
}
