/*
 * Starts the Windows Forms application as a single instance: a named mutex detects a copy already
 * running, and otherwise a login dialog is shown, with the main form run only after it closes with
 * OK.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace KeywordsHunter
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
             [STAThread]
        static void Main()
        {
       
            bool IsNotOpen; 
            // The mutex is named after the product name, and IsNotOpen is true only when this call
            // created it, so a second launch gets false and shows the warning.
            Mutex m = new Mutex(true, Application.ProductName, out IsNotOpen);   
             
             if (IsNotOpen)
             {          
                 Application.EnableVisualStyles(); 
                 Application.SetCompatibleTextRenderingDefault(false);

                 FormLogin frmLogin = new FormLogin();
                 frmLogin.ShowDialog();
                 // Any result other than OK, such as closing the login window, ends Main without
                 // starting the main form.
                 if (frmLogin.DialogResult.Equals(DialogResult.OK))
                 {
                       frmLogin.Close();
                       Application.Run(new FormMain());
                 }
             }
             else
             {
                 MessageBox.Show(null,"有一个和本程序相同的应用程序已经在运行，请不要同时运行多个本程序。\n\n" +
                     "这个程序即将退出。",Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                 Application.Exit();
             } 
             // Keeps the mutex reachable until Main returns, so it cannot be collected while
             // FormMain runs and free the name for another instance.
             GC.KeepAlive(m);

        }
    }
}
