/*
 * Checks a typed user name and password against the Login table with a parameterized COUNT query
 * and reports the result in a message box. The constructor builds and wires the controls through
 * InitializeComponent, the Login button runs the check, and the Exit button ends the application.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using MiveLin.Properties;

namespace MiveLin
{
    public class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Either field being empty stops here with one message box, before any database
            // connection is opened.
            if (textBox1.Text == "" || textBox2.Text == "")
            {
                MessageBox.Show("Please enter the user name and the password.");
                return;
            }
            using (var con = new SqlConnection(Settings.Default.MiveLinConnectionString))
            using (var cmd = new SqlCommand("SELECT COUNT(*) FROM Login WHERE UserName = @UserName AND Password = @Password", con))
            {
                cmd.Parameters.AddWithValue("@UserName", textBox1.Text);
                cmd.Parameters.AddWithValue("@Password", textBox2.Text);
                con.Open();
                // The COUNT comes back boxed as an int, and any count of one or more counts as
                // success. Success only shows a message.
                if ((int)cmd.ExecuteScalar() > 0)
                    MessageBox.Show("Login successful.");
                else
                    MessageBox.Show("Invalid user name or password.");
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form, not just this one.
            Application.Exit();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            textBox1 = new TextBox();
            textBox2 = new TextBox();
            button1 = new Button();
            button2 = new Button();
            SuspendLayout();
            label1.Location = new Point(12, 15);
            label1.Text = "User Name";
            label2.Location = new Point(12, 41);
            label2.Text = "Password";
            textBox1.Location = new Point(118, 12);
            textBox1.Size = new Size(150, 20);
            textBox2.Location = new Point(118, 38);
            textBox2.PasswordChar = '*';
            textBox2.Size = new Size(150, 20);
            button1.Location = new Point(118, 70);
            button1.Text = "Login";
            button1.Click += button1_Click;
            button2.Location = new Point(199, 70);
            button2.Text = "Exit";
            button2.Click += button2_Click;
            ClientSize = new Size(284, 105);
            Controls.AddRange(new Control[] { label1, textBox1, label2, textBox2, button1, button2 });
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Login";
            ResumeLayout(false);
        }

        private Label label1;

        private Label label2;

        private TextBox textBox1;

        private TextBox textBox2;

        private Button button1;

        private Button button2;
    }
}
