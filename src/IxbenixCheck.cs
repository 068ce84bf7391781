/*
 * Holds small WPF windows and helpers for a desktop app. Resposta pairs an integer code with a
 * message, and Log appends timestamped lines to a file under the roaming application-data folder.
 * The splash window waits two seconds, opens Welcome and closes itself. The info dialog shows
 * caller-supplied text and closes with DialogResult true. Log makes sure its folder exists before
 * each write and discards exceptions from both steps.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using MaterialDesignThemes.Wpf;
using System.Linq.Expressions;

namespace AcCheck
{
    public class Resposta
    {
        public string Msg { get; set; }
        public int Code { get; set; }

        public Resposta(int code, string msg)
        {
            this.Code = code;
            this.Msg = msg;
        }
    }

    internal static class Log
    {
        /// <summary>
        /// Creates the directory only when it is missing. Any failure is ignored, so the write that
        /// follows may also fail and be swallowed there.
        /// </summary>
        public static void VerifyDir(string path)
        {
            try
            {
                DirectoryInfo dirInfo = new DirectoryInfo(path);
                if (!dirInfo.Exists)
                    dirInfo.Create();
            }
            catch (Exception)
            {
            }
        }

        public static void Logger(string lines)
        {
            string roamingPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string pasta = roamingPath + "\\PrideLix\\certMB\\";
            VerifyDir(pasta);

            string file = "reIssue_Log.txt";

            try
            {
                // The true argument opens the file in append mode, so each call adds one "local
                // time: text" line instead of overwriting the log.
                StreamWriter sw = new StreamWriter(pasta + file, true);
                sw.WriteLine(DateTime.Now.ToString() + ": " + lines);
                sw.Close();
            }
            catch (Exception)
            {

            }
        }
    }


    public partial class SplashScreenDS : Window
    {
        public SplashScreenDS()
        {
            InitializeComponent();
            // This is called without await, so the constructor returns at once and the two-second
            // delay runs while the splash is visible.
            SplashCompleted();
        }

        private async Task SplashCompleted()
        {
            await Task.Delay(2000);
            Welcome welcome = new Welcome();
            welcome.Show();
            Close();
        }
    }

    /// <summary>
    /// Interaction logic for Welcome.xaml
    /// </summary>
    public partial class Welcome : Window
    {
        public Welcome()
        {
            InitializeComponent();
        }
    }

    public class CertificateList
    {
        public string Name { get; set; }
        public string Key { get; set; }
    }

    /// <summary>
    /// Interaction logic for info.xaml
    /// </summary>
    public partial class info : Window
    {
        public info()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this before showing the dialog so it opens with the given title and body.
        /// </summary>
        public void setText(string title, string text)
        {
            textTitle.Text = title;
            textInfo.Text = text;
        }

        private void SubmitButton_Click(object sender, RoutedEventArgs e)
        {
            // On a window opened with ShowDialog, setting DialogResult makes ShowDialog return
            // true. The infoScreen handler does the same.
            this.DialogResult = true;
            this.Close();
        }

        private void infoScreen(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
        }
    }

    /// <summary>
    /// Interação lógica para a tela control
    /// </summary>
    public partial class Loader2 : UserControl
    {
        public Loader2()
        {
            InitializeComponent();
        }
    }
}
