/*
 * xUnit tests that drive the forms on the test thread by pumping messages themselves. Both tests
 * inspect the process-wide Application.OpenForms, so parallel runs are disabled to keep one test's
 * forms out of the other's count.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MiveLin.Tests
{
    public class FormTests
    {
        [Fact]
        public void SplashOpensOneLogin()
        {
            var splash = new Form2();
            splash.Show();
            // Pumping messages for 1.5 seconds lets whatever Form2 does on the message loop in
            // that time take effect.
            var end = DateTime.Now.AddSeconds(1.5);
            while (DateTime.Now < end)
                Application.DoEvents();
            var logins = Application.OpenForms.OfType<Login>().ToList();
            // Forms are closed before asserting so that a failure leaves none open.
            logins.ForEach(l => l.Close());
            splash.Close();
            Assert.Single(logins);
        }

        [Fact]
        public void LoginWithEmptyFieldOnlyShowsMessage()
        {
            var login = new Login();
            login.Show();
            var messages = 0;
            var timer = new Timer { Interval = 100 };
            // Each tick counts and closes every open form other than login.
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != login).ToList())
                {
                    messages++;
                    box.Close();
                }
            };
            timer.Start();
            // PerformClick runs the handler synchronously, so the count is complete once it
            // returns.
            login.Controls.OfType<Button>().First(b => b.Text == "Login").PerformClick();
            timer.Dispose();
            login.Close();
            Assert.Equal(1, messages);
        }
    }
}
