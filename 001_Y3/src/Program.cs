/*
 * Starts the Windows Forms client: it sets visual-style and text-rendering defaults, registers a
 * handler for application exit, then runs the login form as the main window until the message loop
 * ends.
 */
using System;
using System.Windows.Forms;
using POS.BusinessSystem;

namespace Y3呼叫中心坐席
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This setting must be applied before any window is created, which is why it comes
            // before Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            //增加程序退出时删除服务器在线人员的方法
            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
            Application.Run(new frmLogIn());
        }

        /// <summary>
        /// 如果服务器上在线人员没有退出，则重新登录被提示服务器上已经存在相同登录名的人员，所以在退出应用程序时
        /// 删除服务器上的在线人员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            // Any exception from the logout call is swallowed, so a failed logout cannot interrupt
            // shutdown.
            try
            {
                AgsoftDog agdog = new AgsoftDog();
                agdog.LoginOut();
            }
            catch
            {

            }
        }
    }
}
