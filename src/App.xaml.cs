/*
 * Main creates the application, sets Window1.xaml as its startup window, then runs the message
 * loop until exit.
 */
using System;
using System.Windows;
using Telerik.Windows.Controls;

namespace TreeViewTriStateBinding
{
	public class App : Application
	{
		 public void InitializeComponent() 
        {
            this.StartupUri = new System.Uri("Window1.xaml", UriKind.Relative);
        }    
        [STAThreadAttribute()]
        public static void Main() 
        {
            App app = new App();
            app.InitializeComponent();
            app.Run();
        }
    }
}
